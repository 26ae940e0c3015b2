/*
 * Supplies System.Text.Json contract metadata and direct-write handlers for faction-creation
 * content: diplomacy settings, a holding, an array of holdings, and an officer role. Each public
 * type-info property resolves its JsonTypeInfo through the context's Options on first use and
 * caches it. The matching Create_ method builds that info, unless a custom converter registered in
 * the options takes over, and then marks this context as the resolver. Reading goes through a
 * creator lambda that takes values from an args array, ordered by the Position in each
 * constructor-parameter entry. Writing uses handlers that emit fixed camelCase keys and throw
 * JsonException on a null reference property, and the array handler reuses the single-object
 * handler for each element.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json.Nodes;
using System.Text.Json.Schema;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;
using Game.Battle;
using Game.Content;
using Game.Core.Mod;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Collections.Frozen;
using Engine;
using System.Security.Cryptography.X509Certificates;
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Describes the 13 values the diplomacy creator receives, all IntRangeDefinition, at
        /// positions 0 through 12. IsMemberInitializer marks each one as an object-initializer
        /// member rather than a real constructor argument. The deserializer places each value in
        /// args at its Position, so reordering these entries without changing the creator's indexes
        /// would assign ranges to the wrong properties.
        /// </summary>
        private static JsonParameterInfoValues[] FactionCreationDiplomacyCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // The name is matched against incoming JSON property names to decide which args
                // slot a value fills.
                Name = "PeacePaymentPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "AlliancePayment",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "AllianceMinimumStrengthPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "AllianceReachTurns",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TerritoryBuyingPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TerritorySellingPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TerritoryNearbyPremiumPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TerritoryProvincePremiumPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TerritoryResourcePremiumPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TerritoryReachTurns",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "AccessPayment",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MaterialBuyingPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MaterialSellingPercent",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        public JsonTypeInfo<global::Game.Content.FactionCreationHolding> FactionCreationHolding
        {
            // Resolves the type info once and keeps it in the backing field, so later reads skip
            // the options lookup. The `??=` is not atomic, so concurrent first reads may each call
            // GetTypeInfo before one result is stored.
            get => _FactionCreationHolding ??= (JsonTypeInfo<global::Game.Content.FactionCreationHolding>)Options.GetTypeInfo(typeof(global::Game.Content.FactionCreationHolding));
        }

        /// <summary>
        /// Builds the FactionCreationHolding contract that Options.GetTypeInfo returns through this
        /// context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        private JsonTypeInfo<global::Game.Content.FactionCreationHolding> Create_FactionCreationHolding(JsonSerializerOptions options)
        {
            // When the options hold a converter for FactionCreationHolding, that converter's type
            // info is used and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionCreationHolding>(options, out JsonTypeInfo<global::Game.Content.FactionCreationHolding>? jsonTypeInfo))
            {
                // Bundles the pieces used for reading (creator, property and parameter metadata)
                // and writing (SerializeHandler) into one description.
                JsonObjectInfoValues<global::Game.Content.FactionCreationHolding> objectInfo = new JsonObjectInfoValues<global::Game.Content.FactionCreationHolding>
                {
                    // No parameterless creator is given, so deserialization always goes through
                    // the parameterized creator below.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionCreationHolding()
                    {
                        // args[0] holds IncomePerTurn because FactionCreationHoldingCtorParamInit
                        // lists it at Position 0. The two string-array properties are not in args;
                        // they are assigned through their setters after the object is created.
                        IncomePerTurn = (global::Game.Content.IntRangeDefinition)args[0],
                    },
                    PropertyMetadataInitializer = _ => FactionCreationHoldingPropInit(options),
                    ConstructorParameterMetadataInitializer = FactionCreationHoldingCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationHolding).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FactionCreationHoldingSerializeHandler,
                };

                // Combines the description with the options to produce the finished type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionCreationHolding>(options, objectInfo);
                // Null leaves number handling to whatever the options specify instead of
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including the custom-converter path, so the info records which
            // resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for the three holding properties in a fixed order: IncomePerTurn,
        /// StartingBuildingIds, ResourceIds.
        /// </summary>
        private static JsonPropertyInfo[] FactionCreationHoldingPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition> info0 = new JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition>
            {
                // Marks the member as a public, non-virtual property rather than a field.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationHolding),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationHolding)obj).IncomePerTurn,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IncomePerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationHolding).GetProperty("IncomePerTurn", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Game.Content.IntRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Turns the raw values into a JsonPropertyInfo bound to these options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Only IncomePerTurn is required, so JSON without an incomePerTurn key fails to
            // deserialize. The two id arrays may be absent.
            properties[0].IsRequired = true;
            // Non-nullable on both sides, so options that respect nullable annotations reject a
            // JSON null here.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // StartingBuildingIds has a working setter, unlike IncomePerTurn, because it is
            // assigned after construction rather than through args.
            JsonPropertyInfoValues<string[]> info1 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationHolding),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationHolding)obj).StartingBuildingIds,
                Setter = static (obj, value) => ((global::Game.Content.FactionCreationHolding)obj).StartingBuildingIds = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StartingBuildingIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationHolding).GetProperty("StartingBuildingIds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Converts the StartingBuildingIds description into property metadata.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Declared non-nullable, but not required, so a missing key is allowed while an
            // explicit null can be rejected.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // ResourceIds follows the same pattern as StartingBuildingIds: settable, optional,
            // non-nullable.
            JsonPropertyInfoValues<string[]> info2 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.FactionCreationHolding),
                Converter = null,
                Getter = static obj => ((global::Game.Content.FactionCreationHolding)obj).ResourceIds,
                Setter = static (obj, value) => ((global::Game.Content.FactionCreationHolding)obj).ResourceIds = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ResourceIds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationHolding).GetProperty("ResourceIds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Converts the ResourceIds description into property metadata.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // The array order here is the order the property metadata is exposed in.
            return properties;
        }
        /// <summary>
        /// Writes a holding straight to the writer without going through property metadata, in the
        /// order incomePerTurn, startingBuildingIds, resourceIds.
        /// </summary>
        private void FactionCreationHoldingSerializeHandler(Utf8JsonWriter writer, global::Game.Content.FactionCreationHolding? value)
        {
            // A null holding becomes a JSON null instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object is opened before any property is checked, so a null property throws with
            // the object already started in the writer.
            writer.WriteStartObject();

            // Each property is read once into a local so the null check and the write see the same
            // value.
            var __value_incomePerTurn = ((global::Game.Content.FactionCreationHolding)value).IncomePerTurn;
            // Any null property throws here regardless of the options' null-handling settings.
            if (__value_incomePerTurn is null)
            {
                // The message uses the camelCase key, matching what appears in the JSON.
                ThrowPropertyNullException("incomePerTurn");
            }

            // Uses the precomputed encoded name so the key is not escaped again on every write.
            writer.WritePropertyName(PropName_incomePerTurn);
            // Delegates the range object to the IntRangeDefinition handler, which writes its value
            // after the key.
            IntRangeDefinitionSerializeHandler(writer, __value_incomePerTurn);


            // StartingBuildingIds is optional when reading but must be non-null when writing.
            var __value_startingBuildingIds = ((global::Game.Content.FactionCreationHolding)value).StartingBuildingIds;
            if (__value_startingBuildingIds is null)
            {
                ThrowPropertyNullException("startingBuildingIds");
            }

            // Writes the precomputed startingBuildingIds key.
            writer.WritePropertyName(PropName_startingBuildingIds);
            // Writes the id array through the shared string-array handler.
            StringArraySerializeHandler(writer, __value_startingBuildingIds);


            // ResourceIds is checked the same way before its key is written.
            var __value_resourceIds = ((global::Game.Content.FactionCreationHolding)value).ResourceIds;
            if (__value_resourceIds is null)
            {
                ThrowPropertyNullException("resourceIds");
            }

            // Writes the precomputed resourceIds key.
            writer.WritePropertyName(PropName_resourceIds);
            StringArraySerializeHandler(writer, __value_resourceIds);

            // Reached only when all three properties were non-null, giving for example
            // {"incomePerTurn":{...},"startingBuildingIds":[...],"resourceIds":[...]}.
            writer.WriteEndObject();

            // Local helper that keeps the throw out of the main write path. The type name in the
            // message is fixed text.
            void ThrowPropertyNullException(string propertyName)
            {
                // For example, a null ResourceIds gives "The property or field 'resourceIds' on
                // type 'FactionCreationHolding' doesn't allow getting null values...".
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "FactionCreationHolding"));
            }
        }

        /// <summary>
        /// Encoded once for the type's lifetime and reused by every write of the holding handler.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        private static readonly global::System.Text.Json.JsonEncodedText PropName_incomePerTurn = global::System.Text.Json.JsonEncodedText.Encode("incomePerTurn");

        /// <summary>
        /// Encoded key shared by all startingBuildingIds writes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        private static readonly global::System.Text.Json.JsonEncodedText PropName_startingBuildingIds = global::System.Text.Json.JsonEncodedText.Encode("startingBuildingIds");

        /// <summary>
        /// Encoded key shared by all resourceIds writes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        private static readonly global::System.Text.Json.JsonEncodedText PropName_resourceIds = global::System.Text.Json.JsonEncodedText.Encode("resourceIds");

        /// <summary>
        /// Lists IncomePerTurn as the only creator input, at Position 0, matching args[0] in the
        /// creator lambda.
        /// </summary>
        private static JsonParameterInfoValues[] FactionCreationHoldingCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Non-nullable member initializer, so options that respect nullable annotations
                // reject a null range here.
                Name = "IncomePerTurn",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        public JsonTypeInfo<global::Game.Content.FactionCreationHolding[]> FactionCreationHoldingArray
        {
            // Caches the array contract the same way as the single-holding property.
            get => _FactionCreationHoldingArray ??= (JsonTypeInfo<global::Game.Content.FactionCreationHolding[]>)Options.GetTypeInfo(typeof(global::Game.Content.FactionCreationHolding[]));
        }

        /// <summary>
        /// Builds the contract for FactionCreationHolding[] as a collection rather than an object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        private JsonTypeInfo<global::Game.Content.FactionCreationHolding[]> Create_FactionCreationHoldingArray(JsonSerializerOptions options)
        {
            // A converter registered in the options for the array type takes precedence over the
            // collection metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionCreationHolding[]>(options, out JsonTypeInfo<global::Game.Content.FactionCreationHolding[]>? jsonTypeInfo))
            {
                // Only creation and writing are described; element handling comes from the
                // FactionCreationHolding contract.
                JsonCollectionInfoValues<global::Game.Content.FactionCreationHolding[]> collectionInfo = new JsonCollectionInfoValues<global::Game.Content.FactionCreationHolding[]>
                {
                    // No creator is supplied; the array info built below handles building the
                    // array itself.
                    ObjectCreator = null,
                    SerializeHandler = FactionCreationHoldingArraySerializeHandler,
                };

                // Element type is FactionCreationHolding, so each element is read with that type's
                // contract.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Game.Content.FactionCreationHolding>(options, collectionInfo);
                // Leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes the array by calling the single-holding handler for each element, so the same
        /// null-property rules apply per element.
        /// </summary>
        private void FactionCreationHoldingArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.FactionCreationHolding[]? value)
        {
            // A null array is written as JSON null, not as [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // An empty array gives [] because the loop body never runs.
            writer.WriteStartArray();
            // Elements are written in index order, so for two holdings the output is
            // [{...},{...}].
            for (int i = 0; i < value.Length; i++)
            {
                // The `!` only silences the compiler; a null element still reaches the holding
                // handler, which writes it as null.
                FactionCreationHoldingSerializeHandler(writer, value[i]!);
            }

            // Closes the array after the last element.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        public JsonTypeInfo<global::Game.Content.FactionCreationOfficerRole> FactionCreationOfficerRole
        {
            // Lazily resolves and caches the officer-role contract through the options.
            get => _FactionCreationOfficerRole ??= (JsonTypeInfo<global::Game.Content.FactionCreationOfficerRole>)Options.GetTypeInfo(typeof(global::Game.Content.FactionCreationOfficerRole));
        }

        /// <summary>
        /// Builds the FactionCreationOfficerRole contract, following the same steps as the holding.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
        private JsonTypeInfo<global::Game.Content.FactionCreationOfficerRole> Create_FactionCreationOfficerRole(JsonSerializerOptions options)
        {
            // A converter registered for the type in the options replaces this metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.FactionCreationOfficerRole>(options, out JsonTypeInfo<global::Game.Content.FactionCreationOfficerRole>? jsonTypeInfo))
            {
                // Describes how to create, read and write an officer role.
                JsonObjectInfoValues<global::Game.Content.FactionCreationOfficerRole> objectInfo = new JsonObjectInfoValues<global::Game.Content.FactionCreationOfficerRole>
                {
                    // No parameterless creator, so reading always goes through the args-based
                    // creator.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.FactionCreationOfficerRole()
                    {
                        // The args are read by index, so the parameter metadata must list
                        // DescriptionKey at 0, AppointmentCost 1, SalaryPerTurn 2, StartingLoyalty
                        // 3, Governor 4, PreferredTaxId 5 and DislikedTaxId 6. The int casts unbox
                        // args[1] and args[2]. Governor is the only value cast to a nullable type.
                        DescriptionKey = (string)args[0],
                        AppointmentCost = (int)args[1],
                        SalaryPerTurn = (int)args[2],
                        StartingLoyalty = (global::Game.Content.IntRangeDefinition)args[3],
                        Governor = (global::Game.Content.GovernorAbilityDefinition?)args[4],
                        PreferredTaxId = (string)args[5],
                        DislikedTaxId = (string)args[6],
                    },
                    PropertyMetadataInitializer = _ => FactionCreationOfficerRolePropInit(options),
                    ConstructorParameterMetadataInitializer = FactionCreationOfficerRoleCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.FactionCreationOfficerRole).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FactionCreationOfficerRoleSerializeHandler,
                };

                // Combines the officer-role description with the options into the final type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Game.Content.FactionCreationOfficerRole>(options, objectInfo);
                // Number handling is inherited from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver, whichever path produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
