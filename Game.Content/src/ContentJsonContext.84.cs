/*
 * Describes to System.Text.Json how to read and write FactionTraitLinks and
 * FactionTransportDefinition, and gives cached access to the FactionTransportDefinition and
 * FactionVoiceDefinition metadata. Each public type-info property caches the result of
 * Options.GetTypeInfo in its backing field on first use. Create_FactionTransportDefinition builds
 * object metadata from three parts: a property initializer, a constructor-parameter initializer
 * and a serialize handler. The PropInit methods give the general metadata path getters, setters
 * and nullability for each property. The SerializeHandler methods skip that path and write JSON
 * straight to a Utf8JsonWriter, using the pre-encoded names stored in the static PropName fields.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    /// <inheritdoc />
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds metadata for the eleven FactionTraitLink-typed properties of FactionTraitLinks,
        /// one slot per property. PropertyName holds the CLR name and JsonPropertyName is null, so
        /// on this path the name used in JSON comes from the naming policy on options. The
        /// serialize handler below instead writes fixed camelCase names from the PropName fields,
        /// in the same order as this array.
        /// </summary>
        private static JsonPropertyInfo[] FactionTraitLinksPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of blocks below. Adding a property without
            // raising this count makes the extra index assignment throw IndexOutOfRangeException.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[11];

            // Getter and Setter cast the untyped object to FactionTraitLinks, so they accept only
            // that type. The value! in the setter only silences nullable warnings and adds no
            // runtime check. AttributeProviderFactory finds the property by reflection, by name
            // and by FactionTraitLink type with no index parameters, and runs only when attributes
            // are asked for.
            JsonPropertyInfoValues<FactionTraitLink> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).WeakSpot,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).WeakSpot = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "WeakSpot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("WeakSpot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Binds the description to these options and stores it in slot 0. Slot order sets the
            // position of the property in the metadata list.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info0);
            // Marks the property as not taking null when read or written. The handler below checks
            // the read side itself before writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Same pattern for AllySupport in slot 1; only the names in the getter, setter,
            // PropertyName and reflection lookup change.
            JsonPropertyInfoValues<FactionTraitLink> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).AllySupport,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).AllySupport = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AllySupport",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("AllySupport", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 1, matching the second property the serialize handler writes.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // AllyPlacePercent is declared as FactionTraitLink like the others, so it is
            // serialized as a nested object and not as a number.
            JsonPropertyInfoValues<FactionTraitLink> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).AllyPlacePercent,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).AllyPlacePercent = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AllyPlacePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("AllyPlacePercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 2, matching the third property the serialize handler writes.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // RecoveryFullPercent, also typed FactionTraitLink and filling slot 3.
            JsonPropertyInfoValues<FactionTraitLink> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).RecoveryFullPercent,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).RecoveryFullPercent = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RecoveryFullPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("RecoveryFullPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 3, matching the fourth property the serialize handler writes.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // SquadronRoom fills slot 4. The string in the reflection lookup must track any rename
            // of the property, or the lookup returns null.
            JsonPropertyInfoValues<FactionTraitLink> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).SquadronRoom,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).SquadronRoom = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SquadronRoom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("SquadronRoom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 4, matching the fifth property the serialize handler writes.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // FleetMerge fills slot 5.
            JsonPropertyInfoValues<FactionTraitLink> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).FleetMerge,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).FleetMerge = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FleetMerge",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("FleetMerge", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 5, matching the sixth property the serialize handler writes.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // Landmark fills slot 6.
            JsonPropertyInfoValues<FactionTraitLink> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).Landmark,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).Landmark = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Landmark",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("Landmark", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 6, matching the seventh property the serialize handler writes.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            // Specialisation fills slot 7. The spelling in PropertyName and in the lookup must
            // match the declared property exactly.
            JsonPropertyInfoValues<FactionTraitLink> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).Specialisation,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).Specialisation = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Specialisation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("Specialisation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 7, matching the eighth property the serialize handler writes.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // YardTier fills slot 8.
            JsonPropertyInfoValues<FactionTraitLink> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).YardTier,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).YardTier = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "YardTier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("YardTier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 8, matching the ninth property the serialize handler writes.
            properties[8] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // Redraw fills slot 9.
            JsonPropertyInfoValues<FactionTraitLink> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).Redraw,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).Redraw = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Redraw",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("Redraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 9, matching the tenth property the serialize handler writes.
            properties[9] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // Feature fills slot 10, the last index that an array of length 11 allows.
            JsonPropertyInfoValues<FactionTraitLink> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTraitLinks),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTraitLinks)obj).Feature,
                Setter = static (obj, value) => ((Game.Content.FactionTraitLinks)obj).Feature = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Feature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTraitLinks).GetProperty("Feature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Game.Content.FactionTraitLink), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last slot; after this every entry of the array is non-null.
            properties[10] = JsonMetadataServices.CreatePropertyInfo<FactionTraitLink>(options, info10);
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;

            // The caller gets the array ready to use and does no more ordering of its own.
            return properties;
        }

        /// <summary>
        /// These names are encoded once per process, so the writers pass ready-made UTF-8 names and
        /// do no per-call escaping. lengthMeters is used by the FactionTransportDefinition handler,
        /// and the other eleven by the FactionTraitLinks handler. The order of the fields has no
        /// effect on output.
        /// </summary>
        private static readonly JsonEncodedText PropName_lengthMeters = JsonEncodedText.Encode("lengthMeters");
        private static readonly JsonEncodedText PropName_allyPlacePercent = JsonEncodedText.Encode("allyPlacePercent");
        private static readonly JsonEncodedText PropName_recoveryFullPercent = JsonEncodedText.Encode("recoveryFullPercent");
        private static readonly JsonEncodedText PropName_weakSpot = JsonEncodedText.Encode("weakSpot");
        private static readonly JsonEncodedText PropName_allySupport = JsonEncodedText.Encode("allySupport");
        private static readonly JsonEncodedText PropName_squadronRoom = JsonEncodedText.Encode("squadronRoom");
        private static readonly JsonEncodedText PropName_fleetMerge = JsonEncodedText.Encode("fleetMerge");
        private static readonly JsonEncodedText PropName_landmark = JsonEncodedText.Encode("landmark");
        private static readonly JsonEncodedText PropName_specialisation = JsonEncodedText.Encode("specialisation");
        private static readonly JsonEncodedText PropName_yardTier = JsonEncodedText.Encode("yardTier");
        private static readonly JsonEncodedText PropName_redraw = JsonEncodedText.Encode("redraw");
        private static readonly JsonEncodedText PropName_feature = JsonEncodedText.Encode("feature");

        /// <summary>
        /// Writes one FactionTraitLinks as a JSON object with eleven members. The members always
        /// appear in the order weakSpot, allySupport, allyPlacePercent, recoveryFullPercent,
        /// squadronRoom, fleetMerge, landmark, specialisation, yardTier, redraw, feature, and each
        /// value is passed to the FactionTraitLink handler.
        /// </summary>
        private void FactionTraitLinksSerializeHandler(Utf8JsonWriter writer, Game.Content.FactionTraitLinks? value)
        {
            // Kept as a local helper so each null branch is a single call. The message gives the
            // camelCase JSON name and the fixed type name FactionTraitLinks.
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FactionTraitLinks"));
            }

            // A null root gives the JSON literal null with no object around it, and no member is
            // checked.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened before any member check. If a check throws partway, the members
            // already written stay in the writer and no closing brace follows.
            writer.WriteStartObject();

            // Each property is read once into a local, so the null check and the nested write see
            // the same value even if the getter returns a new value on each call.
            FactionTraitLink? value_WeakSpot = value.WeakSpot;
            if (value_WeakSpot is null)
            {
                // When this throws, the name weakSpot is never written, so an error here leaves
                // the object open with no members.
                ThrowPropertyNullException("weakSpot");
            }

            writer.WritePropertyName(PropName_weakSpot);
            // The nested handler writes the whole FactionTraitLink value right after its name;
            // nesting depth grows by one here.
            FactionTraitLinkSerializeHandler(writer, value_WeakSpot);

            FactionTraitLink? value_AllySupport = value.AllySupport;
            if (value_AllySupport is null)
            {
                // Same check for allySupport. If only AllySupport is null, output holds the
                // opening brace and the complete weakSpot member when the exception is thrown.
                ThrowPropertyNullException("allySupport");
            }

            writer.WritePropertyName(PropName_allySupport);
            FactionTraitLinkSerializeHandler(writer, value_AllySupport);

            FactionTraitLink? value_AllyPlacePercent = value.AllyPlacePercent;
            if (value_AllyPlacePercent is null)
            {
                ThrowPropertyNullException("allyPlacePercent");
            }

            writer.WritePropertyName(PropName_allyPlacePercent);
            // Third member, written only after the first two have passed their checks and been
            // written in full.
            FactionTraitLinkSerializeHandler(writer, value_AllyPlacePercent);

            FactionTraitLink? value_RecoveryFullPercent = value.RecoveryFullPercent;
            if (value_RecoveryFullPercent is null)
            {
                // Example: if only RecoveryFullPercent is null, three members (weakSpot,
                // allySupport, allyPlacePercent) are already written when this throws.
                ThrowPropertyNullException("recoveryFullPercent");
            }

            writer.WritePropertyName(PropName_recoveryFullPercent);
            FactionTraitLinkSerializeHandler(writer, value_RecoveryFullPercent);

            FactionTraitLink? value_SquadronRoom = value.SquadronRoom;
            if (value_SquadronRoom is null)
            {
                ThrowPropertyNullException("squadronRoom");
            }

            writer.WritePropertyName(PropName_squadronRoom);
            // Fifth member; like the others, its value goes through the nested handler and never
            // through a general converter lookup.
            FactionTraitLinkSerializeHandler(writer, value_SquadronRoom);

            FactionTraitLink? value_FleetMerge = value.FleetMerge;
            if (value_FleetMerge is null)
            {
                ThrowPropertyNullException("fleetMerge");
            }

            writer.WritePropertyName(PropName_fleetMerge);
            FactionTraitLinkSerializeHandler(writer, value_FleetMerge);

            FactionTraitLink? value_Landmark = value.Landmark;
            if (value_Landmark is null)
            {
                // Example: if only Landmark is null, six members (weakSpot through fleetMerge) are
                // already written when this throws with the name landmark.
                ThrowPropertyNullException("landmark");
            }

            writer.WritePropertyName(PropName_landmark);
            FactionTraitLinkSerializeHandler(writer, value_Landmark);

            FactionTraitLink? value_Specialisation = value.Specialisation;
            if (value_Specialisation is null)
            {
                ThrowPropertyNullException("specialisation");
            }

            writer.WritePropertyName(PropName_specialisation);
            // Eighth member. The encoded name and the name passed to the exception helper must be
            // kept in step by hand.
            FactionTraitLinkSerializeHandler(writer, value_Specialisation);

            FactionTraitLink? value_YardTier = value.YardTier;
            if (value_YardTier is null)
            {
                ThrowPropertyNullException("yardTier");
            }

            writer.WritePropertyName(PropName_yardTier);
            // Ninth member; yardTier is written as a nested object, not as a number.
            FactionTraitLinkSerializeHandler(writer, value_YardTier);

            FactionTraitLink? value_Redraw = value.Redraw;
            if (value_Redraw is null)
            {
                ThrowPropertyNullException("redraw");
            }

            writer.WritePropertyName(PropName_redraw);
            // Tenth member; only feature remains after this.
            FactionTraitLinkSerializeHandler(writer, value_Redraw);

            FactionTraitLink? value_Feature = value.Feature;
            if (value_Feature is null)
            {
                // The final check; an error here leaves ten complete members written and the
                // object still open.
                ThrowPropertyNullException("feature");
            }

            writer.WritePropertyName(PropName_feature);
            FactionTraitLinkSerializeHandler(writer, value_Feature);
            // Reached only when all eleven properties were non-null, which closes the object
            // opened above.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The JsonTypeInfo for <see cref="FactionTransportDefinition"/>.
        /// </summary>
        public JsonTypeInfo<FactionTransportDefinition> FactionTransportDefinition
        {
            // On first access, Options.GetTypeInfo resolves the metadata for the type, and the
            // result is cast and stored in the backing field by ??=. Later reads return the stored
            // instance. If two threads read it first at the same time, each may resolve, and
            // whichever value is assigned last is kept.
            get => _FactionTransportDefinition ??= (JsonTypeInfo<FactionTransportDefinition>)Options.GetTypeInfo(typeof(Game.Content.FactionTransportDefinition));
        }

        /// <summary>
        /// Builds the metadata that Options.GetTypeInfo asks for. Whichever branch is taken, the
        /// result is marked as coming from this context.
        /// </summary>
        private JsonTypeInfo<FactionTransportDefinition> Create_FactionTransportDefinition(JsonSerializerOptions options)
        {
            // When the helper returns true, its type info is used as it stands: the object
            // metadata below is not built, and only OriginatingResolver is set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<FactionTransportDefinition>(options, out JsonTypeInfo<FactionTransportDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so reading JSON always builds the instance through the
                // parameterized creator. That creator passes args[0] to the init-only LengthMeters
                // in an object initializer. Example: {"lengthMeters":12.5} puts 12.5f in args[0],
                // which gives new FactionTransportDefinition { LengthMeters = 12.5f }. The
                // constructor lookup asks for the parameterless constructor.
                JsonObjectInfoValues<FactionTransportDefinition> objectInfo = new JsonObjectInfoValues<FactionTransportDefinition>()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Game.Content.FactionTransportDefinition { LengthMeters = ((global::System.Single)args[0]) },
                    PropertyMetadataInitializer = _ => FactionTransportDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = FactionTransportDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Game.Content.FactionTransportDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FactionTransportDefinitionSerializeHandler
                };

                // Joins the property, parameter and handler descriptions into one JsonTypeInfo
                // bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Leaves number handling unset for the type, so the setting on options applies to
                // LengthMeters.
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the source of the info, including in the custom-converter
            // branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the one property, LengthMeters, as a float. Its setter always throws
        /// InvalidOperationException because the property is init-only; values get in only through
        /// the creator in Create_FactionTransportDefinition.
        /// </summary>
        private static JsonPropertyInfo[] FactionTransportDefinitionPropInit(JsonSerializerOptions options)
        {
            // Length 1 matches the single block below.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<float> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Game.Content.FactionTransportDefinition),
                Converter = null,
                Getter = static obj => ((Game.Content.FactionTransportDefinition)obj).LengthMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LengthMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Game.Content.FactionTransportDefinition).GetProperty("LengthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Binds the float property to the options in slot 0.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<float>(options, info0);
            // Marks lengthMeters as required when reading, so JSON without that member is rejected
            // instead of leaving the float at 0.
            properties[0].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Writes {"lengthMeters":&lt;value&gt;} directly. Example: a LengthMeters of 12.5 gives
        /// {"lengthMeters":12.5}. A null instance gives the literal null.
        /// </summary>
        private void FactionTransportDefinitionSerializeHandler(Utf8JsonWriter writer, Game.Content.FactionTransportDefinition? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // LengthMeters is a float, so there is no null check. Utf8JsonWriter.WriteNumber
            // throws ArgumentException for NaN or infinity, because JSON numbers cannot hold them.
            writer.WriteNumber(PropName_lengthMeters, value.LengthMeters);
            // Closes the one-member object, so every non-null instance gives exactly one member.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns the single parameter entry used by the parameterized creator. Reading fills args
        /// from the JSON by this description before the creator runs.
        /// </summary>
        private static JsonParameterInfoValues[] FactionTransportDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Position 0 must match the args[0] index in the creator. IsMemberInitializer
                // marks the value as set through an object initializer and not passed to a real
                // constructor argument.
                Name = "LengthMeters",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// The JsonTypeInfo for <see cref="FactionVoiceDefinition"/>.
        /// </summary>
        public JsonTypeInfo<FactionVoiceDefinition> FactionVoiceDefinition
        {
            // Same lazy caching as FactionTransportDefinition: the first read resolves through
            // Options.GetTypeInfo, and later reads return the stored instance.
            get => _FactionVoiceDefinition ??= (JsonTypeInfo<FactionVoiceDefinition>)Options.GetTypeInfo(typeof(Game.Content.FactionVoiceDefinition));
        }
    }
}
