/*
 * Supplies System.Text.Json metadata and direct writers for SettlementTaxDefinition,
 * ShieldTypeDefinition, their arrays and ShipCompositionDefinition inside the partial
 * ContentJsonContext. The public type-info properties cache whatever Options.GetTypeInfo returns.
 * The Create_ methods build object or array metadata unless the options hold a runtime custom
 * converter for that type. For the two definition types, property setters always throw, so reads
 * collect values first and then build the instance through an object-initializer creator whose
 * argument slots follow the constructor-parameter lists. The serialize handlers write camelCase
 * JSON straight to a Utf8JsonWriter, and each array handler reuses its element handler.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Property names are encoded once and shared by every handler in this class, so writes do
        /// not re-escape them. The handlers write these exact camelCase names, while the metadata
        /// records the PascalCase CLR names; id and nameKey are reused by both definition types.
        /// </summary>
        private static readonly JsonEncodedText PropName_damageMultipliers = JsonEncodedText.Encode("damageMultipliers");
        private static readonly JsonEncodedText PropName_descriptionKey = JsonEncodedText.Encode("descriptionKey");
        private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        private static readonly JsonEncodedText PropName_growthPerTurn = JsonEncodedText.Encode("growthPerTurn");
        private static readonly JsonEncodedText PropName_incomePercent = JsonEncodedText.Encode("incomePercent");
        private static readonly JsonEncodedText PropName_stabilityPerTurn = JsonEncodedText.Encode("stabilityPerTurn");

        /// <summary>
        /// Builds five property descriptors, whose indexes 0 to 4 follow the order of
        /// SettlementTaxDefinitionCtorParamInit. Every setter throws because the members are
        /// init-only, so reads cannot assign them one by one and must fill them through the
        /// constructor-parameter path. Each property is marked required, so JSON missing any of the
        /// five names fails to deserialize.
        /// </summary>
        private static JsonPropertyInfo[] SettlementTaxDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SettlementTaxDefinition),
                Converter = null,
                Getter = static (obj) => ((SettlementTaxDefinition)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(SettlementTaxDefinition).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to the given options, so one options
            // instance gets its own property objects.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // A required property makes a JSON object without "Id" fail with a JsonException on
            // read rather than leaving Id unset.
            properties[0].IsRequired = true;
            // Turning off both nullability flags rejects a JSON null for Id on read and a null Id
            // on write, matching the handler's explicit null check.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SettlementTaxDefinition),
                Converter = null,
                Getter = static (obj) => ((SettlementTaxDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(SettlementTaxDefinition).GetProperty("NameKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            // IncomePercent is an int, so only IsRequired is set below; a value type needs no
            // nullability flags.
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SettlementTaxDefinition),
                Converter = null,
                Getter = static (obj) => ((SettlementTaxDefinition)obj).IncomePercent,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncomePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(SettlementTaxDefinition).GetProperty("IncomePercent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SettlementTaxDefinition),
                Converter = null,
                Getter = static (obj) => ((SettlementTaxDefinition)obj).GrowthPerTurn,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GrowthPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(SettlementTaxDefinition).GetProperty("GrowthPerTurn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            // GrowthPerTurn follows the same int pattern: required, with no nullability settings.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            var info4 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SettlementTaxDefinition),
                Converter = null,
                Getter = static (obj) => ((SettlementTaxDefinition)obj).StabilityPerTurn,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StabilityPerTurn",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(SettlementTaxDefinition).GetProperty("StabilityPerTurn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
            };
            // StabilityPerTurn, the last slot, is also required; the array now holds all five
            // entries for the caller.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Writes one SettlementTaxDefinition in a fixed order without consulting property
        /// metadata. For Id "low", NameKey "tax.low", IncomePercent 5, GrowthPerTurn 1 and
        /// StabilityPerTurn -2 the output is
        /// {"id":"low","nameKey":"tax.low","incomePercent":5,"growthPerTurn":1,"stabilityPerTurn":-2}.
        /// A null instance becomes a JSON null.
        /// </summary>
        private void SettlementTaxDefinitionSerializeHandler(Utf8JsonWriter writer, SettlementTaxDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // The object is opened before the null checks, so a throw below leaves the writer
            // partway through an unfinished object.
            writer.WriteStartObject();
            
            // Id is read once into a local so that the null check and the write see the same
            // value.
            string? idValue = value.Id;
            if (idValue == null)
            {
                // A null Id aborts the write with a JsonException, keeping the output in line with
                // the non-nullable metadata.
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, idValue);
            
            string? nameKeyValue = value.NameKey;
            if (nameKeyValue == null)
            {
                ThrowPropertyNullException("nameKey");
            }
            writer.WriteString(PropName_nameKey, nameKeyValue);
            // The three int members cannot be null, so they are written with no checks.
            writer.WriteNumber(PropName_incomePercent, value.IncomePercent);
            writer.WriteNumber(PropName_growthPerTurn, value.GrowthPerTurn);
            writer.WriteNumber(PropName_stabilityPerTurn, value.StabilityPerTurn);
            writer.WriteEndObject();

            // The local helper names the member by its JSON name and the type by a fixed literal
            // in the exception message.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", (object)propertyName, (object)"SettlementTaxDefinition"));
            }
        }

        /// <summary>
        /// Describes the five values the parameterized creator receives, with Position matching the
        /// args index it casts. IsMemberInitializer marks them as init-only members set by an
        /// object initializer rather than true constructor parameters, and IsNullable false rejects
        /// null for every slot.
        /// </summary>
        private static JsonParameterInfoValues[] SettlementTaxDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "NameKey",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "IncomePercent",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "GrowthPerTurn",
            ParameterType = typeof(int),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "StabilityPerTurn",
            ParameterType = typeof(int),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// The first access asks Options for the array metadata and stores it in the backing field;
        /// later accesses return the stored value without another lookup.
        /// </summary>
        public JsonTypeInfo<SettlementTaxDefinition[]> SettlementTaxDefinitionArray => _SettlementTaxDefinitionArray ?? (_SettlementTaxDefinitionArray = (JsonTypeInfo<SettlementTaxDefinition[]>)(Options.GetTypeInfo(typeof(SettlementTaxDefinition[])) ?? null));

        /// <summary>
        /// A custom converter for SettlementTaxDefinition[] found in the options replaces the built
        /// metadata entirely. Otherwise the array info has no ObjectCreator, so the library builds
        /// the array itself, and the serialize handler below is the fast write path.
        /// </summary>
        private JsonTypeInfo<SettlementTaxDefinition[]> Create_SettlementTaxDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SettlementTaxDefinition[]>(options, out JsonTypeInfo<SettlementTaxDefinition[]> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<SettlementTaxDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = SettlementTaxDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<SettlementTaxDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // The context is recorded as the originating resolver on both paths, including when a
            // custom converter supplied the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a JSON array by calling the element handler for each item in index order. An
        /// empty array yields [], a null array yields null, and a null element becomes null through
        /// the element handler.
        /// </summary>
        private void SettlementTaxDefinitionArraySerializeHandler(Utf8JsonWriter writer, SettlementTaxDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                SettlementTaxDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Lazily caches the ShieldTypeDefinition metadata from Options in the same way as the
        /// array property.
        /// </summary>
        public JsonTypeInfo<ShieldTypeDefinition> ShieldTypeDefinition => _ShieldTypeDefinition ?? (_ShieldTypeDefinition = (JsonTypeInfo<ShieldTypeDefinition>)(Options.GetTypeInfo(typeof(ShieldTypeDefinition)) ?? null));

        /// <summary>
        /// Builds object metadata for ShieldTypeDefinition unless the options hold a runtime custom
        /// converter for it.
        /// </summary>
        private JsonTypeInfo<ShieldTypeDefinition> Create_ShieldTypeDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ShieldTypeDefinition>(options, out JsonTypeInfo<ShieldTypeDefinition> jsonTypeInfo))
            {
                // With ObjectCreator null, reads must gather all four values before construction;
                // the parameterized creator then casts args[0] to args[3] into Id, NameKey,
                // DescriptionKey and DamageMultipliers. The property initializer ignores its
                // argument and uses the captured options.
                var objectInfo = new JsonObjectInfoValues<ShieldTypeDefinition>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (object[] args) => new ShieldTypeDefinition { Id = (string)args[0], NameKey = (string)args[1], DescriptionKey = (string)args[2], DamageMultipliers = (Dictionary<string, float>)args[3] },
                    PropertyMetadataInitializer = (_) => ShieldTypeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ShieldTypeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = ()=> typeof(ShieldTypeDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = ShieldTypeDefinitionSerializeHandler
                };

                // CreateObjectInfo ties the creator, the two metadata initializers and the write
                // handler together for these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds four descriptors, indexed 0 to 3 in the same order as
        /// ShieldTypeDefinitionCtorParamInit. All four are required and non-nullable, and every
        /// setter throws, so values reach the object only through the creator's initializer.
        /// </summary>
        private static JsonPropertyInfo[] ShieldTypeDefinitionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShieldTypeDefinition),
                Converter = null,
                Getter = static (obj) => ((ShieldTypeDefinition)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(ShieldTypeDefinition).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShieldTypeDefinition),
                Converter = null,
                Getter = static (obj) => ((ShieldTypeDefinition)obj).NameKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(ShieldTypeDefinition).GetProperty("NameKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShieldTypeDefinition),
                Converter = null,
                Getter = static (obj) => ((ShieldTypeDefinition)obj).DescriptionKey,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DescriptionKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(ShieldTypeDefinition).GetProperty("DescriptionKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            // DescriptionKey gets the same rules as Id and NameKey: required, with null rejected
            // on both read and write.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            // DamageMultipliers maps string keys to float values; the descriptor covers only the
            // dictionary reference, not its entries.
            var info3 = new JsonPropertyInfoValues<Dictionary<string,float>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ShieldTypeDefinition),
                Converter = null,
                Getter = static (obj) => ((ShieldTypeDefinition)obj).DamageMultipliers,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DamageMultipliers",
                JsonPropertyName = null,
                AttributeProviderFactory = static ()=> typeof(ShieldTypeDefinition).GetProperty("DamageMultipliers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Dictionary<string,float>), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            // Non-nullable here means the whole map must be present and not null; an empty map {}
            // still passes.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Writes one ShieldTypeDefinition in the order id, nameKey, descriptionKey,
        /// damageMultipliers. Each reference member is null-checked before it is written. For a map
        /// holding one entry the output looks like
        /// {"id":"s1","nameKey":"n","descriptionKey":"d","damageMultipliers":{"kinetic":0.5}}.
        /// </summary>
        private void ShieldTypeDefinitionSerializeHandler(Utf8JsonWriter writer, ShieldTypeDefinition? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            
            // Each string is read into a local once, so the null check and the write use the same
            // value.
            string? idValue = value.Id;
            if (idValue == null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, idValue);
            
            string? nameKeyValue = value.NameKey;
            if (nameKeyValue == null)
            {
                ThrowPropertyNullException("nameKey");
            }
            writer.WriteString(PropName_nameKey, nameKeyValue);
            
            string? descriptionKeyValue = value.DescriptionKey;
            if (descriptionKeyValue == null)
            {
                // A null DescriptionKey throws even though the id and nameKey properties have
                // already gone to the writer.
                ThrowPropertyNullException("descriptionKey");
            }
            writer.WriteString(PropName_descriptionKey, descriptionKeyValue);
            
            // The dictionary is null-checked like the strings, because its metadata is
            // non-nullable.
            Dictionary<string, float> damageMultipliersValue = value.DamageMultipliers;
            if (damageMultipliersValue == null)
            {
                ThrowPropertyNullException("damageMultipliers");
            }
            // The property name is written first, and DictionaryStringSingleSerializeHandler then
            // writes the map as the property's value.
            writer.WritePropertyName(PropName_damageMultipliers);
            DictionaryStringSingleSerializeHandler(writer, damageMultipliersValue);
            writer.WriteEndObject();

            // Same local helper as in the settlement writer, with the type literal changed to
            // ShieldTypeDefinition.
            void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", (object)propertyName, (object)"ShieldTypeDefinition"));
            }
        }
        /// <summary>
        /// The four slots line up with args[0] to args[3] in the parameterized creator; changing an
        /// order here without changing it there would cast the wrong value.
        /// </summary>
        private static JsonParameterInfoValues[] ShieldTypeDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "NameKey",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "DescriptionKey",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
            Name = "DamageMultipliers",
            ParameterType = typeof(Dictionary<string,float>),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Caches the ShieldTypeDefinition[] metadata on first access, like the other lazy
        /// properties.
        /// </summary>
        public JsonTypeInfo<ShieldTypeDefinition[]> ShieldTypeDefinitionArray => _ShieldTypeDefinitionArray ?? (_ShieldTypeDefinitionArray = (JsonTypeInfo<ShieldTypeDefinition[]>)(Options.GetTypeInfo(typeof(ShieldTypeDefinition[])) ?? null));

        /// <summary>
        /// Mirrors the settlement array setup: a runtime custom converter for the array type takes
        /// precedence; otherwise the library creates the array and writes go through the handler
        /// below.
        /// </summary>
        private JsonTypeInfo<ShieldTypeDefinition[]> Create_ShieldTypeDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ShieldTypeDefinition[]>(options, out JsonTypeInfo<ShieldTypeDefinition[]> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<ShieldTypeDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ShieldTypeDefinitionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<ShieldTypeDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Opens an array, writes each shield through the element handler in index order, then
        /// closes it; a null array becomes a JSON null.
        /// </summary>
        private void ShieldTypeDefinitionArraySerializeHandler(Utf8JsonWriter writer, ShieldTypeDefinition[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ShieldTypeDefinitionSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Caches the ShipCompositionDefinition metadata from Options on first access.
        /// </summary>
        public JsonTypeInfo<ShipCompositionDefinition> ShipCompositionDefinition => _ShipCompositionDefinition ?? (_ShipCompositionDefinition = (JsonTypeInfo<ShipCompositionDefinition>)(Options.GetTypeInfo(typeof(ShipCompositionDefinition)) ?? null));

        /// <summary>
        /// Unlike the two definition types, ShipCompositionDefinition is created with its
        /// parameterless constructor and has no parameterized creator. On read, the instance
        /// therefore exists before its members are filled through the property metadata that
        /// ShipCompositionDefinitionPropInit supplies for the captured options.
        /// </summary>
        private JsonTypeInfo<ShipCompositionDefinition> Create_ShipCompositionDefinition(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ShipCompositionDefinition>(options, out JsonTypeInfo<ShipCompositionDefinition> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<ShipCompositionDefinition>
                {
                    ObjectCreator = static () => new ShipCompositionDefinition(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => ShipCompositionDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = ()=> typeof(ShipCompositionDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = ShipCompositionDefinitionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
