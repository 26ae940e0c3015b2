/*
 * Supplies System.Text.Json contract metadata for two content types: a cached accessor and factory
 * for BattleControlCameraDefinition, and a property table, constructor-parameter table and direct
 * writer for BattleCapturesDefinition. Reading goes through the metadata. Init-only members are
 * gathered by position into an argument array that a creator turns into an object initializer.
 * Settable members are assigned afterwards through their Setter delegates. Writing can go through
 * the serialize handler, which emits members in a fixed order with pre-encoded camel-case names
 * and throws JsonException when a non-nullable reference member is null. The property array, the
 * parameter table and the creator's argument indexes must stay aligned by name and position.
 */
#nullable disable annotations
#nullable enable warnings

#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // unused variables
#pragma warning disable CS0618 // 'JsonSerializerOptions.IgnoreNullValues' is obsolete
#pragma warning disable IDE0060 // unused parameters

namespace Game.Content
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class ContentJsonContext
        : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.BattleControlCameraDefinition> BattleControlCameraDefinition
        {
            // Returns the cached metadata for BattleControlCameraDefinition. On first use it
            // resolves the metadata through Options and stores it in
            // _BattleControlCameraDefinition. The cast relies on the options returning typed
            // metadata for exactly this type. The ??= is not atomic, so concurrent first reads can
            // each resolve before one result is kept.
            get => _BattleControlCameraDefinition ??= (JsonTypeInfo<global::Game.Content.BattleControlCameraDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleControlCameraDefinition));
        }

        /// <summary>
        /// Builds the eleven JsonPropertyInfo entries for BattleCapturesDefinition against the
        /// given options. Array order is the order the members appear in the metadata. Each entry
        /// names its CLR property, how to read it and how, if at all, to assign it.
        /// </summary>
        private static JsonPropertyInfo[] BattleCapturesDefinitionPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below (indexes 0 to 10); an
            // unfilled slot would stay null.
            var properties = new JsonPropertyInfo[11];
            // HarbourSquadronId is init-only, so its Setter throws if it is ever invoked; during
            // reading its value arrives through constructor parameter 0 and the object initializer
            // instead. A null Converter lets the options supply the default string converter.
            // AttributeProviderFactory looks the property up by reflection only when attributes
            // are requested.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).HarbourSquadronId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HarbourSquadronId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("HarbourSquadronId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Binds the raw description to these options, producing the property metadata used
            // while reading and writing.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required: when reading, a JSON object that lacks this member fails with
            // JsonException instead of leaving the property unset.
            properties[0].IsRequired = true;
            // Marks the getter as non-nullable for the serializer's nullability checks; the
            // serialize handler below enforces the same rule by throwing on null.
            properties[0].IsGetNullable = false;
            // Marks the setter side as non-nullable, so the serializer's nullability checks treat
            // a JSON null for this member as a contract violation.
            properties[0].IsSetNullable = false;

            // CivilSquadronId follows the same pattern as HarbourSquadronId: init-only, required,
            // non-nullable both ways, and supplied through constructor parameter 1.
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).CivilSquadronId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CivilSquadronId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("CivilSquadronId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Buildings is the first of two members with a real setter. It is absent from the
            // constructor-parameter table, so during reading the Setter assigns it after the
            // object has been created.
            var info2 = new JsonPropertyInfoValues<global::Game.Content.BattleCaptureBuildingDefinition[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).Buildings,
                Setter = static (obj, value) => ((global::Game.Content.BattleCapturesDefinition)obj).Buildings = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Buildings",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("Buildings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.BattleCaptureBuildingDefinition[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Buildings is not marked required, so a missing member leaves whatever value the
            // instance had after creation. The nullability flags still mark it non-nullable, and
            // the writer throws on a null array.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleCaptureBuildingDefinition[]>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // HarbourLaunches is the second settable member; it is assigned through its Setter
            // after creation and is not listed among the constructor parameters.
            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).HarbourLaunches,
                Setter = static (obj, value) => ((global::Game.Content.BattleCapturesDefinition)obj).HarbourLaunches = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HarbourLaunches",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("HarbourLaunches", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // As a bool it needs no nullability flags and is not required, so an object without
            // this member keeps the value it had after creation.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            // RadiusMeters and the next three FloatRangeDefinition members are init-only. Each
            // reaches the instance through its constructor-parameter position (2 to 5) rather than
            // through its Setter.
            var info4 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).RadiusMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RadiusMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("RadiusMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Required and non-nullable: reading needs this member to be present as an object, and
            // the writer throws if the instance holds null.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info4);
            properties[4].IsRequired = true;
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).CaptureSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CaptureSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("CaptureSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // HarbourCaptureSeconds is handled exactly like CaptureSeconds, but as its own member
            // at constructor parameter 4.
            var info6 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).HarbourCaptureSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HarbourCaptureSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("HarbourCaptureSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info6);
            properties[6].IsRequired = true;
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            // LaunchSeconds takes constructor parameter 5 and is again required and non-nullable.
            var info7 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).LaunchSeconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LaunchSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("LaunchSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info7);
            properties[7].IsRequired = true;
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            // LaunchReferenceMeters is a float at constructor parameter 6; as a value type it
            // carries no nullability flags.
            var info8 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).LaunchReferenceMeters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LaunchReferenceMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("LaunchReferenceMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<float>(options, info8);
            // Required even though it is a value type, so an object without this member fails to
            // read.
            properties[8].IsRequired = true;

            // LaunchesPerKilometre is a FloatRangeDefinition at constructor parameter 7.
            var info9 = new JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).LaunchesPerKilometre,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LaunchesPerKilometre",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("LaunchesPerKilometre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.FloatRangeDefinition>(options, info9);
            properties[9].IsRequired = true;
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            // Ai nests a BattleCapturesAiDefinition object at constructor parameter 8, the last
            // position in the parameter table.
            var info10 = new JsonPropertyInfoValues<global::Game.Content.BattleCapturesAiDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleCapturesDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleCapturesDefinition)obj).Ai,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Ai",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleCapturesDefinition).GetProperty("Ai", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.BattleCapturesAiDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Game.Content.BattleCapturesAiDefinition>(options, info10);
            properties[10].IsRequired = true;
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;

            // The caller receives the entries in this order; adding a member means raising the
            // array size and the index together.
            return properties;
        }

        /// <summary>
        /// These property names are encoded once when the type initialises, so each write copies
        /// ready-escaped UTF-8 instead of escaping the string again. The serialize handler emits
        /// these camel-case spellings regardless of the PascalCase PropertyName values above.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_harbourSquadronId = global::System.Text.Json.JsonEncodedText.Encode("harbourSquadronId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_civilSquadronId = global::System.Text.Json.JsonEncodedText.Encode("civilSquadronId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_buildings = global::System.Text.Json.JsonEncodedText.Encode("buildings");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_harbourLaunches = global::System.Text.Json.JsonEncodedText.Encode("harbourLaunches");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_radiusMeters = global::System.Text.Json.JsonEncodedText.Encode("radiusMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_captureSeconds = global::System.Text.Json.JsonEncodedText.Encode("captureSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_harbourCaptureSeconds = global::System.Text.Json.JsonEncodedText.Encode("harbourCaptureSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_launchSeconds = global::System.Text.Json.JsonEncodedText.Encode("launchSeconds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_launchReferenceMeters = global::System.Text.Json.JsonEncodedText.Encode("launchReferenceMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_launchesPerKilometre = global::System.Text.Json.JsonEncodedText.Encode("launchesPerKilometre");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ai = global::System.Text.Json.JsonEncodedText.Encode("ai");

        /// <summary>
        /// Writes a BattleCapturesDefinition straight to the writer, in the same member order as
        /// the property array, without consulting per-property metadata. Nested values go to the
        /// matching handlers for the building array, FloatRangeDefinition and
        /// BattleCapturesAiDefinition, so changing a member's type means changing its handler call
        /// too.
        /// </summary>
        private void BattleCapturesDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.BattleCapturesDefinition? value)
        {
            // This static local helper keeps each null check to a single call. Its message uses
            // the camel-case JSON name and the fixed type name.
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type '{"BattleCapturesDefinition"}' doesn't allow getting null values. Consider updating its nullability annotation.");
            }

            // A null instance becomes a JSON null literal rather than an empty object.
            if ((object?)value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // From here on, a JsonException from a null member leaves the writer holding an
            // unfinished object with every member written before it.
            writer.WriteStartObject();

            // Each reference member is read into a local once, so the null check and the write see
            // the same value even if the getter computes it.
            var __value_HarbourSquadronId = value.HarbourSquadronId;
            if (__value_HarbourSquadronId is null)
            {
                // The throw happens before anything is written for this member, so no property
                // name is left without a value.
                ThrowPropertyNullException("harbourSquadronId");
            }
            writer.WriteString(PropName_harbourSquadronId, __value_HarbourSquadronId);

            var __value_CivilSquadronId = value.CivilSquadronId;
            if (__value_CivilSquadronId is null)
            {
                ThrowPropertyNullException("civilSquadronId");
            }
            writer.WriteString(PropName_civilSquadronId, __value_CivilSquadronId);

            // Buildings is written as a JSON array by its handler; an empty array is written as
            // [], since only null is rejected.
            global::Game.Content.BattleCaptureBuildingDefinition[] __value_Buildings = value.Buildings;
            if (__value_Buildings is null)
            {
                ThrowPropertyNullException("buildings");
            }
            // The name is written first and the nested handler then writes the value, so the
            // handler must emit exactly one JSON value.
            writer.WritePropertyName(PropName_buildings);
            BattleCaptureBuildingDefinitionArraySerializeHandler(writer, __value_Buildings);

            // Value-type members skip the null check and are written in a single call with their
            // pre-encoded name.
            writer.WriteBoolean(PropName_harbourLaunches, value.HarbourLaunches);

            // The four FloatRangeDefinition members share one handler, each preceded by its own
            // name. For example, captureSeconds is written after radiusMeters and before
            // harbourCaptureSeconds, matching property-array indexes 4, 5 and 6.
            global::Game.Content.FloatRangeDefinition __value_RadiusMeters = value.RadiusMeters;
            if (__value_RadiusMeters is null)
            {
                ThrowPropertyNullException("radiusMeters");
            }
            writer.WritePropertyName(PropName_radiusMeters);
            FloatRangeDefinitionSerializeHandler(writer, __value_RadiusMeters);

            global::Game.Content.FloatRangeDefinition __value_CaptureSeconds = value.CaptureSeconds;
            if (__value_CaptureSeconds is null)
            {
                ThrowPropertyNullException("captureSeconds");
            }
            writer.WritePropertyName(PropName_captureSeconds);
            FloatRangeDefinitionSerializeHandler(writer, __value_CaptureSeconds);

            global::Game.Content.FloatRangeDefinition __value_HarbourCaptureSeconds = value.HarbourCaptureSeconds;
            if (__value_HarbourCaptureSeconds is null)
            {
                ThrowPropertyNullException("harbourCaptureSeconds");
            }
            writer.WritePropertyName(PropName_harbourCaptureSeconds);
            FloatRangeDefinitionSerializeHandler(writer, __value_HarbourCaptureSeconds);

            global::Game.Content.FloatRangeDefinition __value_LaunchSeconds = value.LaunchSeconds;
            if (__value_LaunchSeconds is null)
            {
                ThrowPropertyNullException("launchSeconds");
            }
            writer.WritePropertyName(PropName_launchSeconds);
            FloatRangeDefinitionSerializeHandler(writer, __value_LaunchSeconds);

            // LaunchReferenceMeters is written as a plain JSON number between launchSeconds and
            // launchesPerKilometre, matching its index 8 in the property array.
            writer.WriteNumber(PropName_launchReferenceMeters, value.LaunchReferenceMeters);

            global::Game.Content.FloatRangeDefinition __value_LaunchesPerKilometre = value.LaunchesPerKilometre;
            if (__value_LaunchesPerKilometre is null)
            {
                ThrowPropertyNullException("launchesPerKilometre");
            }
            writer.WritePropertyName(PropName_launchesPerKilometre);
            FloatRangeDefinitionSerializeHandler(writer, __value_LaunchesPerKilometre);

            // Ai comes last, both here and at index 10 of the property array.
            global::Game.Content.BattleCapturesAiDefinition __value_Ai = value.Ai;
            if (__value_Ai is null)
            {
                ThrowPropertyNullException("ai");
            }
            writer.WritePropertyName(PropName_ai);
            BattleCapturesAiDefinitionSerializeHandler(writer, __value_Ai);

            // The object is closed only after every member has been written without a null
            // failure.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the members that are fed through the creator's argument array. IsMemberInitializer
        /// means each entry is an object-initializer member rather than a real constructor
        /// parameter, and Position is its index in that array. Buildings and HarbourLaunches are
        /// absent because their Setters assign them after creation. Each Name matches the
        /// PascalCase property name so the parameter pairs with its property.
        /// </summary>
        private static JsonParameterInfoValues[] BattleCapturesDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Position 0: a harbourSquadronId value read from JSON is placed in argument slot
                // 0 before the instance is built.
                Name = "HarbourSquadronId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CivilSquadronId",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "RadiusMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CaptureSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "HarbourCaptureSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LaunchSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LaunchReferenceMeters",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LaunchesPerKilometre",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Ai",
                ParameterType = typeof(global::Game.Content.BattleCapturesAiDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Builds the metadata for BattleControlCameraDefinition against the given options,
        /// deferring to a runtime-registered converter when one exists.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.BattleControlCameraDefinition> Create_BattleControlCameraDefinition(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for this type, that converter's metadata is
            // used and the object description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleControlCameraDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleControlCameraDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Game.Content.BattleControlCameraDefinition>
                {
                    // With no ObjectCreator the serializer cannot create an empty instance first,
                    // so every instance is built in one step from the collected arguments.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleControlCameraDefinition
                    {
                        // Each args slot is unboxed to float by position, so
                        // BattleControlCameraDefinitionCtorParamInit must list all 38 members at
                        // the same positions 0 to 37. For example, the value read for position 3
                        // becomes FocusMeters. A slot holding anything other than a boxed float
                        // would throw InvalidCastException.
                        ClosestMeters = (float)args[0],
                        FarthestMeters = (float)args[1],
                        StartMeters = (float)args[2],
                        FocusMeters = (float)args[3],
                        ZoomStepPercent = (float)args[4],
                        KeyZoomStepsPerSecond = (float)args[5],
                        SmoothingSeconds = (float)args[6],
                        PanDistancesPerSecond = (float)args[7],
                        FastPanMultiplier = (float)args[8],
                        EdgePanDp = (float)args[9],
                        RotateDegreesPerSecond = (float)args[10],
                        DragRotateDegreesPerDp = (float)args[11],
                        DragTiltDegreesPerDp = (float)args[12],
                        ClosestPitchDegrees = (float)args[13],
                        FarthestPitchDegrees = (float)args[14],
                        PitchCurve = (float)args[15],
                        ClearanceMeters = (float)args[16],
                        LowestPitchDegrees = (float)args[17],
                        ZoomPitchShare = (float)args[18],
                        SquadViewMeters = (float)args[19],
                        SquadViewTargetShare = (float)args[20],
                        SquadViewSeconds = (float)args[21],
                        ShoulderPitchDegrees = (float)args[22],
                        NearPanShare = (float)args[23],
                        LookHeightMeters = (float)args[24],
                        HighestPitchDegrees = (float)args[25],
                        FieldOfViewDegrees = (float)args[26],
                        NearPlanePercent = (float)args[27],
                        FarPlaneMeters = (float)args[28],
                        TacticalIconMeters = (float)args[29],
                        BoundsMarginMeters = (float)args[30],
                        IntroSeconds = (float)args[31],
                        IntroDistanceRatio = (float)args[32],
                        IntroYawDegrees = (float)args[33],
                        ShakeSeconds = (float)args[34],
                        ShakeRatio = (float)args[35],
                        ShakeRadiusMeters = (float)args[36],
                        ShakeReachMeters = (float)args[37],
                    },
                    PropertyMetadataInitializer = _ => BattleControlCameraDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleControlCameraDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleControlCameraDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BattleControlCameraDefinitionSerializeHandler
                };

                // Combines the creator, the property and parameter initializers and the serialize
                // handler into typed metadata bound to the options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleControlCameraDefinition>(options, objectInfo);
                // Null means the type sets no number handling of its own, so the setting from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            
            // Runs on both paths and records this context as the resolver that produced the
            // metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
