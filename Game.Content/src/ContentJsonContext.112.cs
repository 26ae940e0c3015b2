/*
 * Supplies System.Text.Json metadata and direct writers for ship content: ship definitions, design
 * choices, the handling enum, hull proportions and arrays of the first two. Each public type-info
 * property caches what Options.GetTypeInfo returns, and each Create_ method either takes a
 * converter the options provide at run time or builds metadata around the writer methods here.
 * Array writers loop over elements and call the element writer, so nulls and missing required
 * values behave the same inside and outside arrays. Reading builds objects through argument-list
 * creators, because the property setters shown throw instead of assigning init-only properties.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each JSON key is encoded once and reused by the writers below, so keys are not escaped
        /// again on every write; changing an output key means changing it here.
        /// </summary>
        private static readonly JsonEncodedText PropName_role = JsonEncodedText.Encode("role");
        private static readonly JsonEncodedText PropName_nameKey = JsonEncodedText.Encode("nameKey");
        private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
        private static readonly JsonEncodedText PropName_turnDegreesPerSecond = JsonEncodedText.Encode("turnDegreesPerSecond");
        private static readonly JsonEncodedText PropName_shieldTypeId = JsonEncodedText.Encode("shieldTypeId");
        private static readonly JsonEncodedText PropName_damagePercent = JsonEncodedText.Encode("damagePercent");
        private static readonly JsonEncodedText PropName_lengthMeters = JsonEncodedText.Encode("lengthMeters");
        private static readonly JsonEncodedText PropName_modelId = JsonEncodedText.Encode("modelId");
        private static readonly JsonEncodedText PropName_weaponId = JsonEncodedText.Encode("weaponId");
        private static readonly JsonEncodedText PropName_seed = JsonEncodedText.Encode("seed");
        private static readonly JsonEncodedText PropName_modelVariantIds = JsonEncodedText.Encode("modelVariantIds");
        private static readonly JsonEncodedText PropName_speedMetersPerSecond = JsonEncodedText.Encode("speedMetersPerSecond");
        private static readonly JsonEncodedText PropName_hullPoints = JsonEncodedText.Encode("hullPoints");
        private static readonly JsonEncodedText PropName_armourClassId = JsonEncodedText.Encode("armourClassId");
        private static readonly JsonEncodedText PropName_targetClassId = JsonEncodedText.Encode("targetClassId");
        private static readonly JsonEncodedText PropName_shieldPoints = JsonEncodedText.Encode("shieldPoints");
        private static readonly JsonEncodedText PropName_shieldRegenPerSecond = JsonEncodedText.Encode("shieldRegenPerSecond");
        private static readonly JsonEncodedText PropName_accelerationSeconds = JsonEncodedText.Encode("accelerationSeconds");
        private static readonly JsonEncodedText PropName_handling = JsonEncodedText.Encode("handling");
        private static readonly JsonEncodedText PropName_hardpoints = JsonEncodedText.Encode("hardpoints");
        private static readonly JsonEncodedText PropName_abilityIds = JsonEncodedText.Encode("abilityIds");
        private static readonly JsonEncodedText PropName_shipId = JsonEncodedText.Encode("shipId");
        private static readonly JsonEncodedText PropName_kitId = JsonEncodedText.Encode("kitId");

        /// <summary>
        /// Writes one ship definition as a JSON object with its keys in a fixed order: identity
        /// strings first, then role and variants, numeric stats, handling, and finally hardpoints
        /// and abilities. References that must not be null are checked just before they are
        /// written, so a failure can leave some keys already in the writer.
        /// </summary>
        private void ShipDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ShipDefinition? value)
        {
            // The throw sits in a local function so each null check stays a compare and a call;
            // the message names the camelCase key and the type "ShipDefinition".
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipDefinition"));
            }

            // A null ship becomes the JSON literal null rather than an error, so a null array
            // element comes out as null.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every path that does not throw reaches the matching WriteEndObject below; if a
            // required member is null the object is left open and the exception carries the
            // failure out.
            writer.WriteStartObject();

            string valueId = value.Id;
            if (valueId == null)
            {
                ThrowPropertyNullException("id");
            }
            writer.WriteString(PropName_id, valueId);

            string valueNameKey = value.NameKey;
            if (valueNameKey == null)
            {
                ThrowPropertyNullException("nameKey");
            }
            writer.WriteString(PropName_nameKey, valueNameKey);

            string valueModelId = value.ModelId;
            if (valueModelId == null)
            {
                ThrowPropertyNullException("modelId");
            }
            writer.WriteString(PropName_modelId, valueModelId);

            // The key has to be written first because JsonSerializer.Serialize only writes a
            // value; how Role appears depends on the ShipRole metadata passed in, not on this
            // method.
            writer.WritePropertyName(PropName_role);
            JsonSerializer.Serialize(writer, value.Role, ShipRole);

            string[] valueModelVariantIds = value.ModelVariantIds;
            if (valueModelVariantIds == null)
            {
                ThrowPropertyNullException("modelVariantIds");
            }
            writer.WritePropertyName(PropName_modelVariantIds);
            // Variant ids are written as a nested JSON array; an empty array gives [] and passes
            // the null check.
            StringArraySerializeHandler(writer, valueModelVariantIds);

            // Floats go out as JSON numbers with no naming or formatting step, for example a
            // length of 120.5 becomes "lengthMeters":120.5.
            writer.WriteNumber(PropName_lengthMeters, value.LengthMeters);

            writer.WriteNumber(PropName_speedMetersPerSecond, value.SpeedMetersPerSecond);

            // WeaponId is written without a null check because Utf8JsonWriter.WriteString writes
            // JSON null for a null string; its constructor entry below is the one that marks it
            // nullable.
            writer.WriteString(PropName_weaponId, value.WeaponId);
            writer.WriteNumber(PropName_hullPoints, value.HullPoints);

            string valueArmourClassId = value.ArmourClassId;
            if (valueArmourClassId == null)
            {
                ThrowPropertyNullException("armourClassId");
            }
            writer.WriteString(PropName_armourClassId, valueArmourClassId);

            string valueTargetClassId = value.TargetClassId;
            if (valueTargetClassId == null)
            {
                ThrowPropertyNullException("targetClassId");
            }
            writer.WriteString(PropName_targetClassId, valueTargetClassId);
            // ShieldTypeId is also written unchecked, so a ship with no shield type comes out as
            // "shieldTypeId":null.
            writer.WriteString(PropName_shieldTypeId, value.ShieldTypeId);

            writer.WriteNumber(PropName_shieldPoints, value.ShieldPoints);

            writer.WriteNumber(PropName_shieldRegenPerSecond, value.ShieldRegenPerSecond);

            writer.WriteNumber(PropName_damagePercent, value.DamagePercent);

            writer.WriteNumber(PropName_turnDegreesPerSecond, value.TurnDegreesPerSecond);

            writer.WriteNumber(PropName_accelerationSeconds, value.AccelerationSeconds);

            writer.WritePropertyName(PropName_handling);
            // Handling goes through the ShipHandling metadata, which Create_ShipHandling builds
            // around a string enum converter, so it is written as the member's name and not as its
            // number.
            JsonSerializer.Serialize(writer, value.Handling, ShipHandling);

            global::Game.Content.HardpointDefinition[] valueHardpoints = value.Hardpoints;
            if (valueHardpoints == null)
            {
                ThrowPropertyNullException("hardpoints");
            }
            writer.WritePropertyName(PropName_hardpoints);
            // Hardpoints are checked for null here and then handed to the hardpoint array writer,
            // which writes the nested objects.
            HardpointDefinitionArraySerializeHandler(writer, valueHardpoints);

            string[] valueAbilityIds = value.AbilityIds;
            if (valueAbilityIds == null)
            {
                ThrowPropertyNullException("abilityIds");
            }
            writer.WritePropertyName(PropName_abilityIds);
            // Ability ids come last; once they are written the object is closed.
            StringArraySerializeHandler(writer, valueAbilityIds);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the 15 values a reader collects into an argument list when building a
        /// ShipDefinition; Position is the index into that list, so "LengthMeters" at 4 is read
        /// from args[4]. IsMemberInitializer marks each value as set through an object initializer
        /// rather than a real constructor parameter. WeaponId and ShieldTypeId are the only entries
        /// with IsNullable true. Members not listed, such as ModelVariantIds, DamagePercent,
        /// Handling, Hardpoints and AbilityIds, are not filled from this list.
        /// </summary>
        private static JsonParameterInfoValues[] ShipDefinitionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ModelId",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Role",
                ParameterType = typeof(global::Game.Content.ShipRole),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "LengthMeters",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "SpeedMetersPerSecond",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "WeaponId",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "HullPoints",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ArmourClassId",
                ParameterType = typeof(string),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "TargetClassId",
                ParameterType = typeof(string),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ShieldTypeId",
                ParameterType = typeof(string),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ShieldPoints",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "ShieldRegenPerSecond",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "TurnDegreesPerSecond",
                ParameterType = typeof(float),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "AccelerationSeconds",
                ParameterType = typeof(float),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// The first read asks Options for the metadata and caches it in the field; later reads
        /// return the field. Two threads reading at the same time may both call GetTypeInfo, and
        /// the later assignment wins.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.ShipDefinition[]> ShipDefinitionArray
        {
            get => _ShipDefinitionArray ?? (_ShipDefinitionArray = (JsonTypeInfo<global::Game.Content.ShipDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipDefinition[])));
        }

        /// <summary>
        /// When the options carry a converter for ShipDefinition[] added at run time, that
        /// converter's metadata is used as is. Otherwise array metadata is built with only a write
        /// handler, and null NumberHandling leaves number handling to the options. In both cases
        /// OriginatingResolver is set, so the metadata is tied to this context.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.ShipDefinition[]> Create_ShipDefinitionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipDefinition[]>(options, out JsonTypeInfo<global::Game.Content.ShipDefinition[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.ShipDefinition[]> objectInfo = new JsonCollectionInfoValues<global::Game.Content.ShipDefinition[]>
                {
                    // ObjectCreator is null because the array is never created through a
                    // parameterless constructor.
                    ObjectCreator = null,
                    SerializeHandler = ShipDefinitionArraySerializeHandler,
                };
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Null input writes null. Otherwise each element goes through
        /// ShipDefinitionSerializeHandler, so a bad element throws partway through and leaves the
        /// array open.
        /// </summary>
        private void ShipDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.ShipDefinition[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ShipDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Same lazy caching as ShipDefinitionArray, for a single design choice.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.ShipDesignChoice> ShipDesignChoice
        {
            get => _ShipDesignChoice ?? (_ShipDesignChoice = (JsonTypeInfo<global::Game.Content.ShipDesignChoice>)Options.GetTypeInfo(typeof(global::Game.Content.ShipDesignChoice)));
        }

        /// <summary>
        /// A design choice is built from three arguments because its properties cannot be assigned
        /// once the object exists. The property metadata initializer ignores its argument and uses
        /// the captured options instead. The attribute provider looks up the parameterless instance
        /// constructor, public or not.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.ShipDesignChoice> Create_ShipDesignChoice(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipDesignChoice>(options, out JsonTypeInfo<global::Game.Content.ShipDesignChoice> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.ShipDesignChoice> objectInfo = new JsonObjectInfoValues<global::Game.Content.ShipDesignChoice>
                {
                    // With ObjectCreator null there is no create-then-assign path, so the
                    // argument-list creator below is the only way to build a design choice.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.ShipDesignChoice
                    {
                        // The casts unbox, so args[0] and args[1] must hold strings and args[2] a
                        // boxed int, in the positions given by ShipDesignChoiceCtorParamInit.
                        ShipId = (string)args[0],
                        KitId = (string)args[1],
                        Seed = (int)args[2]
                    },
                    PropertyMetadataInitializer = (_) => ShipDesignChoicePropInit(options),
                    ConstructorParameterMetadataInitializer = ShipDesignChoiceCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipDesignChoice).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ShipDesignChoiceSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for the three properties in the same order as the argument positions.
        /// Each getter reads the property; each setter throws, so values only arrive through the
        /// creator.
        /// </summary>
        private static JsonPropertyInfo[] ShipDesignChoicePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
            JsonPropertyInfoValues<string> objectInfo0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipDesignChoice),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.ShipDesignChoice)obj).ShipId,
                // Property has init accessor; unsupported in source generation.
                Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "ShipId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipDesignChoice).GetProperty("ShipId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo0);
            // Marking ShipId required means JSON without this key fails to read instead of leaving
            // the id null.
            properties[0].IsRequired = true;
            // Both flags false mark ShipId as a non-nullable reference for reading and writing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            JsonPropertyInfoValues<string> objectInfo1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipDesignChoice),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.ShipDesignChoice)obj).KitId,
                // Property has init accessor; unsupported in source generation.
                Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "KitId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipDesignChoice).GetProperty("KitId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo1);
            // KitId gets the same rules as ShipId: required, and not nullable in either direction.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            JsonPropertyInfoValues<int> objectInfo2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.ShipDesignChoice),
                Converter = null,
                Getter = static (obj) => ((global::Game.Content.ShipDesignChoice)obj).Seed,
                // Property has init accessor; unsupported in source generation.
                Setter = static (_, _) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Seed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.ShipDesignChoice).GetProperty("Seed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo2);
            // Seed is an int, so only the required flag applies; without it a missing key would
            // silently leave 0, and here it makes reading fail.
            properties[2].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Writes a design choice as three keys in order; for example ShipId "a", KitId "b" and
        /// Seed 7 give {"shipId":"a","kitId":"b","seed":7}. A null ShipId or KitId throws a
        /// JsonException naming the key after the object has been opened.
        /// </summary>
        private void ShipDesignChoiceSerializeHandler(Utf8JsonWriter writer, global::Game.Content.ShipDesignChoice? value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ShipDesignChoice"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string valueShipId = value.ShipId;
            if (valueShipId == null)
            {
                ThrowPropertyNullException("shipId");
            }
            writer.WriteString(PropName_shipId, valueShipId);

            string valueKitId = value.KitId;
            if (valueKitId == null)
            {
                ThrowPropertyNullException("kitId");
            }
            writer.WriteString(PropName_kitId, valueKitId);

            // Seed needs no null check because it is a value type.
            writer.WriteNumber(PropName_seed, value.Seed);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions 0 to 2 match args[0] to args[2] in the creator above; reordering one without
        /// the other would put values into the wrong properties or make the unboxing casts fail.
        /// </summary>
        private static JsonParameterInfoValues[] ShipDesignChoiceCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "ShipId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "KitId",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Seed",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Cached the same way as the single design choice metadata, for arrays of choices.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.ShipDesignChoice[]> ShipDesignChoiceArray
        {
            get => _ShipDesignChoiceArray ?? (_ShipDesignChoiceArray = (JsonTypeInfo<global::Game.Content.ShipDesignChoice[]>)Options.GetTypeInfo(typeof(global::Game.Content.ShipDesignChoice[])));
        }

        /// <summary>
        /// Follows the same steps as Create_ShipDefinitionArray: use a converter found at run time
        /// if there is one, otherwise build array metadata around the write handler below.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.ShipDesignChoice[]> Create_ShipDesignChoiceArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipDesignChoice[]>(options, out JsonTypeInfo<global::Game.Content.ShipDesignChoice[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Game.Content.ShipDesignChoice[]> objectInfo = new JsonCollectionInfoValues<global::Game.Content.ShipDesignChoice[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = ShipDesignChoiceArraySerializeHandler,
                };
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Null input writes null; each element, including a null one, goes through
        /// ShipDesignChoiceSerializeHandler in index order.
        /// </summary>
        private void ShipDesignChoiceArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.ShipDesignChoice[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ShipDesignChoiceSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached metadata for the handling enum, which ShipDefinition's writer also uses for its
        /// handling key.
        /// </summary>
        public JsonTypeInfo<global::Game.Content.ShipHandling> ShipHandling
        {
            get => _ShipHandling ?? (_ShipHandling = (JsonTypeInfo<global::Game.Content.ShipHandling>)Options.GetTypeInfo(typeof(global::Game.Content.ShipHandling)));
        }

        private JsonTypeInfo<global::Game.Content.ShipHandling> Create_ShipHandling(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipHandling>(options, out JsonTypeInfo<global::Game.Content.ShipHandling> jsonTypeInfo))
            {
                // JsonStringEnumConverter<T> reads and writes enum members by name;
                // ExpandConverter fits it to the ShipHandling type under these options before it
                // is wrapped.
                JsonConverter converter = ExpandConverter(typeof(global::Game.Content.ShipHandling), new JsonStringEnumConverter<global::Game.Content.ShipHandling>(), options, true);
                // Value metadata has no property list: the converter alone reads and writes the
                // whole value.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.ShipHandling>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::Game.Content.ShipHullProportion> ShipHullProportion
        {
            get => _ShipHullProportion ?? (_ShipHullProportion = (JsonTypeInfo<global::Game.Content.ShipHullProportion>)Options.GetTypeInfo(typeof(global::Game.Content.ShipHullProportion)));
        }

        /// <summary>
        /// Hull proportions are built like design choices, from an argument list through an object
        /// initializer, with property and parameter metadata taken from the two initializer methods
        /// named here.
        /// </summary>
        private JsonTypeInfo<global::Game.Content.ShipHullProportion> Create_ShipHullProportion(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.ShipHullProportion>(options, out JsonTypeInfo<global::Game.Content.ShipHullProportion> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Game.Content.ShipHullProportion> objectInfo = new JsonObjectInfoValues<global::Game.Content.ShipHullProportion>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.ShipHullProportion
                    {
                        // Arguments 0 to 2 are unboxed as floats and 3 and 4 as ints, so
                        // ShipHullProportionCtorParamInit must declare the same types at the same
                        // positions or the cast throws InvalidCastException.
                        LengthBreadthRatio = (float)args[0],
                        HeightLengthRatio = (float)args[1],
                        HullFootprintFraction = (float)args[2],
                        StructureParts = (int)args[3],
                        HullParts = (int)args[4]
                    },
                    PropertyMetadataInitializer = (_) => ShipHullProportionPropInit(options),
                    ConstructorParameterMetadataInitializer = ShipHullProportionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.ShipHullProportion).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ShipHullProportionSerializeHandler
                };
                // The finished object metadata has the number handling left to the options and is
                // linked back to this context just below, as in every other Create_ method.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
