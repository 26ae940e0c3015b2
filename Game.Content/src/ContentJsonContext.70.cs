#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8604, CS8605, CS8631, CS8765, CS8766, CS8767, CS8769

namespace Game.Content {
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver {

        /// <summary>
        /// Describes the three values that CampaignWreckFireDefinition construction takes from its
        /// argument array: the flame texture id array in slot 0, the ember texture id in slot 1 and
        /// the secondary chance in slot 2. IsMemberInitializer marks each one as set through an
        /// object initializer rather than a real constructor parameter. IsNullable false declares
        /// that none of the three accepts null. Position is the index into the argument array, so
        /// reordering entries without renumbering would hand values to the wrong members.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CampaignWreckFireDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name is the PascalCase member name, while the write handler emits the camelCase
                // JSON name flameTextureIds.
                Name = "FlameTextureIds",
                ParameterType = typeof(string[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EmberTextureId",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SecondaryChance",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Public typed metadata for CharacterDefinition. The first read resolves it through
        /// Options and stores the result, so later reads return the same instance without another
        /// lookup. The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition> CharacterDefinition
        {
            // The ??= lookup runs only while the cached field is still null.
            get => _CharacterDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CharacterDefinition));
        }

        /// <summary>
        /// Builds CharacterDefinition metadata for the given options. If the options hold a
        /// converter for this type, it returns converter-backed metadata. Otherwise it returns
        /// object metadata whose reads go through a parameterized creator and whose writes can use
        /// CharacterDefinitionSerializeHandler. Both results are tagged with this context as the
        /// originating resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition> Create_CharacterDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Looks for a converter registered on the options for CharacterDefinition. When one is
            // found, jsonTypeInfo already wraps it, and the whole property, creator and handler
            // setup below is skipped, so such a converter overrides everything in this method.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CharacterDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CharacterDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so no instance is built before reading; every read goes
                // through the parameterized creator. The reader fills args by the positions from
                // CharacterDefinitionCtorParamInit. For example, "salaryPerTurn": 3 ends up in
                // args[6] and becomes SalaryPerTurn = 3. A slot with no JSON value holds its
                // default, so a missing candidate gives false in args[11]. PolicyPreferences has
                // no slot because it has a working setter and is assigned after construction. The
                // casts such as (int)args[5] unbox, so each slot must hold the exact type listed.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CharacterDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.CharacterDefinition() { Id = (string)args[0], NameKey = (string)args[1], DescriptionKey = (string)args[2], FactionId = (string)args[3], PortraitSprite = (string)args[4], AppointmentCost = (int)args[5], SalaryPerTurn = (int)args[6], StartingLoyalty = (int)args[7], Governor = (global::Game.Content.GovernorAbilityDefinition)args[8], PreferredTaxId = (string)args[9], DislikedTaxId = (string)args[10], Candidate = (bool)args[11] },
                    PropertyMetadataInitializer = (_) => CharacterDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = CharacterDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CharacterDefinitionSerializeHandler
                };

                // Combines the options with the values above into typed metadata. The property and
                // parameter initializer delegates are handed over to the metadata system and are
                // not called here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Leaves number handling unset at the type level, so the options decide, for
                // example, whether a quoted "5" is accepted for appointmentCost.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set after the branch, so it applies to converter-backed metadata and object metadata
            // alike.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes all thirteen CharacterDefinition members; the array order is the order in
        /// which the metadata lists them. Each entry gives a getter, a setter and a reflection hook
        /// for attribute lookup, and flags set after each CreatePropertyInfo call add required and
        /// nullability rules. Twelve setters throw, because those init-only members receive values
        /// only through the creator's argument array. Only PolicyPreferences, index 9, has a
        /// working setter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CharacterDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size, 13, must match the entries filled below, or a slot would be left null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];

            // JsonPropertyName is null, so no attribute overrides the name, and the JSON name is
            // derived from PropertyName by the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The throwing setter is not reached when reading Id, because Id's value goes to
                // the creator instead; it would throw only if something assigned the property
                // after construction.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The returned property info is then adjusted in place by the following flag
            // assignments.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required: reading a CharacterDefinition whose JSON lacks id fails with a
            // JsonException instead of leaving Id null.
            properties[0].IsRequired = true;
            // Declares that Id must not be null when read or written; the write handler also
            // checks this itself before writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // NameKey, DescriptionKey and FactionId, at indexes 1 to 3, get the same required and
            // non-null rules as Id.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("DescriptionKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).FactionId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FactionId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("FactionId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsRequired = true;
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).PortraitSprite,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PortraitSprite",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("PortraitSprite", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // PortraitSprite has no required flag and keeps the default nullability. The JSON may
            // omit it or give null, and args[4] then holds null.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).AppointmentCost,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AppointmentCost",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("AppointmentCost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The int members have no nullability flags because an int cannot be null.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info5);
            // Required even though it is a number, so a missing appointmentCost fails instead of
            // quietly becoming 0.
            properties[5].IsRequired = true;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).SalaryPerTurn,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SalaryPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("SalaryPerTurn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // SalaryPerTurn, index 6, follows the same required rule.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);
            properties[6].IsRequired = true;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).StartingLoyalty,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StartingLoyalty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("StartingLoyalty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // StartingLoyalty, index 7, follows the same required rule.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
            properties[7].IsRequired = true;

            // Governor is a nested object; its fields are described by GovernorAbilityDefinition's
            // own metadata, not here.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.GovernorAbilityDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).Governor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Governor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("Governor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.GovernorAbilityDefinition), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Governor must be present and must not be null.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.GovernorAbilityDefinition>(options, info8);
            properties[8].IsRequired = true;
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // PolicyPreferences is the only entry with a working setter. After the creator runs, a
            // deserialized array is assigned through it.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PolicyPreferenceDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).PolicyPreferences,
                Setter = static (obj, value) => ((global::Game.Content.CharacterDefinition)obj).PolicyPreferences = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PolicyPreferences",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("PolicyPreferences", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.PolicyPreferenceDefinition[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Not marked required, so omitting policyPreferences is allowed and leaves the value
            // the object had after construction.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PolicyPreferenceDefinition[]>(options, info9);
            // Still non-nullable: null is refused on read, and the write handler throws if the
            // property is null.
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).PreferredTaxId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PreferredTaxId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("PreferredTaxId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // PreferredTaxId and, at index 11, DislikedTaxId are optional and nullable; when unset
            // they are written as JSON null.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).DislikedTaxId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DislikedTaxId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("DislikedTaxId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.CharacterDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.CharacterDefinition)obj).Candidate,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Candidate",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.CharacterDefinition).GetProperty("Candidate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Candidate is optional, so an absent value gives false.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);

            return properties;
        }

        /// <summary>
        /// Writes a CharacterDefinition straight to the writer without going through per-property
        /// metadata. Members are emitted in a fixed order under the names held in the PropName_
        /// fields, and nested values go to the sibling handlers for their types. A null in any
        /// member declared non-nullable raises a JsonException.
        /// </summary>
        private void CharacterDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CharacterDefinition value)
        {
            // Takes the JSON property name, so a message reads, for example, that 'nameKey' on
            // type 'CharacterDefinition' doesn't allow getting null values.
            static void ThrowPropertyNullException(string propertyName)
                => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CharacterDefinition"));

            // A null root value is written as the literal null rather than an object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The null checks below run after the object has been opened, so a throw leaves a
            // partly written object in the writer. A caller that catches the JsonException should
            // discard that output.
            writer.WriteStartObject();

            // Each checked member is read into a local once, so its getter runs only once for the
            // check and the write.
            var __value_Id = value.Id;
            if (__value_Id is null) ThrowPropertyNullException("id");
            writer.WriteString(PropName_id, __value_Id);

            var __value_NameKey = value.NameKey;
            if (__value_NameKey is null) ThrowPropertyNullException("nameKey");
            writer.WriteString(PropName_nameKey, __value_NameKey);

            var __value_DescriptionKey = value.DescriptionKey;
            if (__value_DescriptionKey is null) ThrowPropertyNullException("descriptionKey");
            writer.WriteString(PropName_descriptionKey, __value_DescriptionKey);

            var __value_FactionId = value.FactionId;
            if (__value_FactionId is null) ThrowPropertyNullException("factionId");
            writer.WriteString(PropName_factionId, __value_FactionId);

            // Written without a check: WriteString emits JSON null for a null string, so
            // PortraitSprite may be null.
            writer.WriteString(PropName_portraitSprite, value.PortraitSprite);
            // The three int members are written directly as JSON numbers.
            writer.WriteNumber(PropName_appointmentCost, value.AppointmentCost);
            writer.WriteNumber(PropName_salaryPerTurn, value.SalaryPerTurn);
            writer.WriteNumber(PropName_startingLoyalty, value.StartingLoyalty);

            var __value_Governor = value.Governor;
            if (__value_Governor is null) ThrowPropertyNullException("governor");
            // The name is written first, then the nested handler writes the value object under it.
            writer.WritePropertyName(PropName_governor);
            GovernorAbilityDefinitionSerializeHandler(writer, __value_Governor);

            var __value_PolicyPreferences = value.PolicyPreferences;
            if (__value_PolicyPreferences is null) ThrowPropertyNullException("policyPreferences");
            writer.WritePropertyName(PropName_policyPreferences);
            // The array handler writes the elements of the array that has just been checked for
            // null.
            PolicyPreferenceDefinitionArraySerializeHandler(writer, __value_PolicyPreferences);
            // As with PortraitSprite, a null tax id is written as JSON null, not rejected.
            writer.WriteString(PropName_preferredTaxId, value.PreferredTaxId);
            writer.WriteString(PropName_dislikedTaxId, value.DislikedTaxId);
            writer.WriteBoolean(PropName_candidate, value.Candidate);
            // Output order is always id through candidate, as listed above.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes a CampaignWreckFireDefinition with the same pattern: a null root becomes JSON
        /// null, and null non-nullable members throw after the object has been opened. Nested
        /// values go through the string array, int range, color and float range handlers.
        /// </summary>
        private void CampaignWreckFireDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CampaignWreckFireDefinition value)
        {
            static void ThrowPropertyNullException(string propertyName)
                => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CampaignWreckFireDefinition"));

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The flame texture id array is null-checked and then written through the string array
            // handler.
            var __value_FlameTextureIds = value.FlameTextureIds;
            if (__value_FlameTextureIds is null) ThrowPropertyNullException("flameTextureIds");
            writer.WritePropertyName(PropName_flameTextureIds);
            StringArraySerializeHandler(writer, __value_FlameTextureIds);
            // The numeric scalars are written as plain JSON numbers between the nested values.
            writer.WriteNumber(PropName_minimumFlameSeconds, value.MinimumFlameSeconds);
            writer.WriteNumber(PropName_maximumFlameSeconds, value.MaximumFlameSeconds);
            writer.WriteNumber(PropName_burningShare, value.BurningShare);

            // Flames and Embers share the int range handler, and each is checked for null before
            // its name is written.
            var __value_Flames = value.Flames;
            if (__value_Flames is null) ThrowPropertyNullException("flames");
            writer.WritePropertyName(PropName_flames);
            IntRangeDefinitionSerializeHandler(writer, __value_Flames);
            writer.WriteNumber(PropName_flameSize, value.FlameSize);

            var __value_Embers = value.Embers;
            if (__value_Embers is null) ThrowPropertyNullException("embers");
            writer.WritePropertyName(PropName_embers);
            IntRangeDefinitionSerializeHandler(writer, __value_Embers);

            // The ember texture id is the only string member of CampaignWreckFireDefinition
            // written here, and it is checked for null.
            var __value_EmberTextureId = value.EmberTextureId;
            if (__value_EmberTextureId is null) ThrowPropertyNullException("emberTextureId");
            writer.WriteString(PropName_emberTextureId, __value_EmberTextureId);
            writer.WriteNumber(PropName_emberSeconds, value.EmberSeconds);
            writer.WriteNumber(PropName_opacity, value.Opacity);
            writer.WriteNumber(PropName_lightGain, value.LightGain);
            writer.WriteNumber(PropName_lightReach, value.LightReach);
            // Unlike the other nested values, LightColor is passed to
            // ColorDefinitionSerializeHandler with no null check here.
            writer.WritePropertyName(PropName_lightColor);
            ColorDefinitionSerializeHandler(writer, value.LightColor);
            writer.WriteNumber(PropName_minimumPixels, value.MinimumPixels);
            writer.WriteNumber(PropName_secondaryChance, value.SecondaryChance);

            // SecondaryIntervalSeconds is checked, then written as a float range object.
            var __value_SecondaryIntervalSeconds = value.SecondaryIntervalSeconds;
            if (__value_SecondaryIntervalSeconds is null) ThrowPropertyNullException("secondaryIntervalSeconds");
            writer.WritePropertyName(PropName_secondaryIntervalSeconds);
            FloatRangeDefinitionSerializeHandler(writer, __value_SecondaryIntervalSeconds);
            writer.WriteNumber(PropName_secondarySeconds, value.SecondarySeconds);
            // Closes the object after secondarySeconds, the last member written.
            writer.WriteEndObject();
        }
    }
}
