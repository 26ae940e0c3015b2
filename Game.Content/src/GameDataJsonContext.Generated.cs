/*
 * Supplies System.Text.Json contract metadata for galaxy-size definitions, arrays of them, and
 * sandbox rules, inside a JsonSerializerContext that also acts as a type-info resolver. Each
 * Create_ method first defers to any runtime custom converter registered in the options. Otherwise
 * it builds object or array info from property initializers, a constructor-parameter table and a
 * direct serialize handler. Deserialization fills a positional argument array and builds the
 * object through an object initializer, because every property setter throws. Serialization writes
 * fixed camelCase names, the array handler passes each element to the object handler, and the
 * public properties cache the resolved type info after the first lookup through Options.
 */
#nullable disable annotations
#nullable enable warnings

namespace Game.Content
{
    /// <summary>
    /// Provides a concrete <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> implementation.
    /// This context handles serialization and deserialization for <see cref="global::Game.Content.ContentDocument"/>, <see cref="global::Game.Content.ModManifest"/>, <see cref="global::Game.Content.TextDocument"/>, <see cref="global::Game.Content.TextLanguageManifest"/>, <see cref="global::Game.Content.BattleControlKeysDefinition"/> and <see cref="global::Game.Content.ColorGradeFile"/> with
    /// source-generated metadata to optimize performance without reflection at runtime.
    /// </summary>
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each name is encoded once into escaped UTF-8, so each write copies bytes instead of
        /// escaping the string again. These camelCase spellings are used only by the direct
        /// serialize handler, so a naming policy in the options does not change what that handler
        /// writes.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        /// <summary>
        /// Radius is the only float member; every other member written as a number is an int.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_radius = global::System.Text.Json.JsonEncodedText.Encode("radius");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_systemCount = global::System.Text.Json.JsonEncodedText.Encode("systemCount");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_provinceCount = global::System.Text.Json.JsonEncodedText.Encode("provinceCount");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_defaultEmpires = global::System.Text.Json.JsonEncodedText.Encode("defaultEmpires");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_defaultFallenEmpires = global::System.Text.Json.JsonEncodedText.Encode("defaultFallenEmpires");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_defaultMarauders = global::System.Text.Json.JsonEncodedText.Encode("defaultMarauders");

        /// <summary>
        /// Builds the contract for a single galaxy-size definition from the options being resolved.
        /// The result is stamped with this context as its originating resolver, whether it came
        /// from a custom converter or from the metadata below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySizeDefinition> Create_SandboxGalaxySizeDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a custom converter for this type, the call returns a type info
            // bound to that converter and all metadata below is skipped, so the converter alone
            // decides the JSON shape.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SandboxGalaxySizeDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySizeDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null and a parameterized creator is given, so reading collects
                // values into an args array indexed by the Position values in
                // SandboxGalaxySizeDefinitionCtorParamInit. It then sets all eight init-only
                // properties in one initializer; for example args[4] must hold a float and becomes
                // Radius. Property metadata is built lazily from the captured options. The
                // parameterless constructor is looked up by reflection only when its attributes
                // are requested.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SandboxGalaxySizeDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SandboxGalaxySizeDefinition { Id = (string)args[0], NameKey = (string)args[1], SystemCount = (int)args[2], ProvinceCount = (int)args[3], Radius = (float)args[4], DefaultEmpires = (int)args[5], DefaultFallenEmpires = (int)args[6], DefaultMarauders = (int)args[7] },
                    PropertyMetadataInitializer = _ => SandboxGalaxySizeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SandboxGalaxySizeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SandboxGalaxySizeDefinitionSerializeHandler
                };

                // CreateObjectInfo combines these values into a JsonTypeInfo bound to the options.
                // The serialize handler given above may be used as a direct path when the options
                // are compatible with this context.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SandboxGalaxySizeDefinition>(options, objectInfo);
                // A null NumberHandling on the type defers to the options' own NumberHandling
                // setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches, so a converter-backed type info also reports this context
            // as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one JsonPropertyInfo per member, in slot order 0 to 7. The metadata path reads
        /// and writes members in this order.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SandboxGalaxySizeDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized to eight because exactly the indexes 0 through 7 are assigned below. Adding a
            // member means growing this array and filling the next slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Id is a string with no custom converter and no JSON name override. Its JSON name
            // therefore comes from PropertyName under whatever naming policy the options use.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> idPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // The setter throws because Id is init-only, so on the read path Id only reaches
                // the object through the creator as args[0]. The getter casts the boxed object
                // back to the definition type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatePropertyInfo binds the values to the options. The flags below are then set on
            // the resulting info.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, idPropInfo);
            // A required property makes deserialization fail with a JsonException when the
            // incoming object omits Id, instead of leaving it unset.
            properties[0].IsRequired = true;
            // Both nullability flags record that Id is declared non-nullable. When
            // nullable-annotation checks are enabled in the options, a JSON null for Id is
            // rejected on read and a null Id is rejected on write.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // NameKey repeats the Id pattern: a required, non-nullable, init-only string passed to
            // the creator as args[1].
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> nameKeyPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, nameKeyPropInfo);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // SystemCount is an int value type, so no nullability flags are needed. It is still
            // required, and a missing value or a JSON null fails instead of defaulting to 0; it
            // reaches the creator as args[2].
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> systemCountPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).SystemCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SystemCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("SystemCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, systemCountPropInfo);
            properties[2].IsRequired = true;

            // ProvinceCount reaches the creator as args[3] and is required in the same way as
            // SystemCount.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> provinceCountPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).ProvinceCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProvinceCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("ProvinceCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, provinceCountPropInfo);
            properties[3].IsRequired = true;

            // Radius reaches the creator as args[4]. With NumberHandling null here and on the
            // type, a quoted number such as "12.5" is accepted only if the options allow reading
            // numbers from strings.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> radiusPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).Radius,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Radius",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("Radius", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, radiusPropInfo);
            properties[4].IsRequired = true;

            // DefaultEmpires at slot 5 starts the last three int members, which fill args[5]
            // through args[7] and are each required.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> defaultEmpiresPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).DefaultEmpires,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefaultEmpires",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("DefaultEmpires", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, defaultEmpiresPropInfo);
            properties[5].IsRequired = true;

            // DefaultFallenEmpires at slot 6 maps to args[6].
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> defaultFallenEmpiresPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).DefaultFallenEmpires,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefaultFallenEmpires",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("DefaultFallenEmpires", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, defaultFallenEmpiresPropInfo);
            properties[6].IsRequired = true;

            // DefaultMarauders at slot 7 maps to args[7], the last creator argument.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> defaultMaraudersPropInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.SandboxGalaxySizeDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.SandboxGalaxySizeDefinition)obj).DefaultMarauders,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefaultMarauders",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.SandboxGalaxySizeDefinition).GetProperty("DefaultMarauders", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, defaultMaraudersPropInfo);
            properties[7].IsRequired = true;

            // Slot order matches the write order in SandboxGalaxySizeDefinitionSerializeHandler,
            // so the metadata path and the direct handler emit members in the same sequence.
            return properties;
        }

        /// <summary>
        /// Writes a definition straight to the writer. For example, Id "small", NameKey "k",
        /// SystemCount 200, ProvinceCount 20, Radius 150 and defaults 6, 1 and 2 produce
        /// {"id":"small","nameKey":"k","systemCount":200,"provinceCount":20,"radius":150,"defaultEmpires":6,"defaultFallenEmpires":1,"defaultMarauders":2}.
        /// </summary>
        private void SandboxGalaxySizeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SandboxGalaxySizeDefinition value)
        {
            // A null definition becomes a JSON null rather than an error. The array handler relies
            // on this for null elements.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each string is read into a local once, then checked and written, so its getter runs
            // a single time. A null Id throws after the start-object token is already on the
            // writer, and that output remains there when the exception propagates.
            string __valueId = value.Id;
            if (__valueId is null)
            {
                // The message uses the JSON name "id", not the C# property name.
                ThrowPropertyNullException("id");
            }

            writer.WriteString(PropName_id, __valueId);

            string __valueNameKey = value.NameKey;
            if (__valueNameKey is null)
            {
                ThrowPropertyNullException("nameKey");
            }

            writer.WriteString(PropName_nameKey, __valueNameKey);

            // Value-type members need no null check and are written in the same slot order as the
            // property metadata.
            writer.WriteNumber(PropName_systemCount, value.SystemCount);

            writer.WriteNumber(PropName_provinceCount, value.ProvinceCount);

            writer.WriteNumber(PropName_radius, value.Radius);

            writer.WriteNumber(PropName_defaultEmpires, value.DefaultEmpires);

            writer.WriteNumber(PropName_defaultFallenEmpires, value.DefaultFallenEmpires);

            writer.WriteNumber(PropName_defaultMarauders, value.DefaultMarauders);

            // The object is closed only after all eight members are written.
            writer.WriteEndObject();

            // Builds the JsonException message from the JSON name and the type name. The message
            // tells the caller to revisit the member's nullability annotation.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, nameof(global::Game.Content.SandboxGalaxySizeDefinition)));
            }
        }

        /// <summary>
        /// Describes the eight creator arguments. Each Position must equal the index the creator
        /// lambda reads from args, and each ParameterType must match the cast there; for example,
        /// Position 4 is float because the lambda casts args[4] to float for Radius.
        /// IsMemberInitializer marks them as object-initializer members rather than true
        /// constructor parameters, which matches the parameterless constructor the creator calls.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SandboxGalaxySizeDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name equals the property name, so the argument binds to the Id member's JSON
                // value. IsNullable false records its non-nullable string declaration.
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "SystemCount",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ProvinceCount",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Radius",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DefaultEmpires",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DefaultFallenEmpires",
                ParameterType = typeof(int),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "DefaultMarauders",
                ParameterType = typeof(int),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySizeDefinition[]> SandboxGalaxySizeDefinitionArray
        {
            // The first read resolves the array contract through Options.GetTypeInfo and stores it
            // in the backing field; later reads return the cached instance. Because the lookup
            // goes through the options, any resolver chain or custom converter configured there
            // takes effect.
            get => _SandboxGalaxySizeDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySizeDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.SandboxGalaxySizeDefinition[]));
        }

        /// <summary>
        /// Builds the contract for arrays of galaxy-size definitions. Like the element contract, it
        /// yields to a runtime custom converter when the options register one for the array type.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySizeDefinition[]> Create_SandboxGalaxySizeDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SandboxGalaxySizeDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxGalaxySizeDefinition[]> jsonTypeInfo))
            {
                // ObjectCreator is null because an array is not filled in place: the library
                // collects the elements and creates the array itself. On read, each element
                // resolves its own contract from the same options.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.SandboxGalaxySizeDefinition[]> arrayInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = SandboxGalaxySizeDefinitionArraySerializeHandler
                };

                // CreateArrayInfo takes the element type as its type argument, so the element
                // contract is resolved separately from the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.SandboxGalaxySizeDefinition>(options, arrayInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches, as for the element type.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes an array by passing each element to the object handler, so null elements and
        /// null-string checks behave as for a single definition. For example, an array holding one
        /// definition and one null writes [{...},null]. A null array writes null, and an empty
        /// array writes [].
        /// </summary>
        private void SandboxGalaxySizeDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SandboxGalaxySizeDefinition[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteStartArray();

                // An element with a null Id or NameKey throws partway through, after the earlier
                // elements are already on the writer.
                for (int i = 0; i < value.Length; i++)
                {
                    SandboxGalaxySizeDefinitionSerializeHandler(writer, value[i]);
                }

                writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxRulesDefinition> SandboxRulesDefinition
        {
            // Follows the same caching pattern as the array property: the first read resolves the
            // rules contract through Options and stores it.
            get => _SandboxRulesDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxRulesDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.SandboxRulesDefinition));
        }

        /// <summary>
        /// Builds the contract for the sandbox rules object. That object holds the size and shape
        /// arrays, default ids, integer range settings, one int percent and several text keys.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxRulesDefinition> Create_SandboxRulesDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As with the size definition, a custom converter for the rules type in the options
            // replaces all of this metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.SandboxRulesDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.SandboxRulesDefinition> jsonTypeInfo))
            {
                // Fifteen init-only members are set from args[0] to args[14] in one initializer,
                // so the constructor-parameter table for this type must use the same indexes and
                // types. For example, args[4] must be an IntRangeDefinition assigned to
                // EmpireCount, and args[8] an int assigned to AuthoredFactionPercent. Sizes at
                // args[0] is read through the SandboxGalaxySizeDefinition[] contract resolved from
                // the same options.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.SandboxRulesDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.SandboxRulesDefinition { Sizes = (global::Game.Content.SandboxGalaxySizeDefinition[])args[0], Shapes = (global::Game.Content.SandboxGalaxyShapeDefinition[])args[1], DefaultSizeId = (string)args[2], DefaultShapeId = (string)args[3], EmpireCount = (global::Game.Content.IntRangeDefinition)args[4], ResourcePercent = (global::Game.Content.IntRangeDefinition)args[5], ResearchCostPercent = (global::Game.Content.IntRangeDefinition)args[6], StartingCreditsPercent = (global::Game.Content.IntRangeDefinition)args[7], AuthoredFactionPercent = (int)args[8], NameSetId = (string)args[9], EmpireDescriptionKey = (string)args[10], FallenEmpireDescriptionKey = (string)args[11], MarauderDescriptionKey = (string)args[12], CrisisDescriptionKey = (string)args[13], SecondFleetNameKey = (string)args[14] },
                    PropertyMetadataInitializer = _ => SandboxRulesDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = SandboxRulesDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.SandboxRulesDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SandboxRulesDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.SandboxRulesDefinition>(options, objectInfo);
                // A null NumberHandling on the rules type defers to the options' setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches, so a converter-backed rules contract also reports this
            // context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable restore
