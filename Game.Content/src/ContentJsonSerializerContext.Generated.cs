/*
 * Converts battle-scenery content definitions to and from JSON through a System.Text.Json
 * serializer context. The hulk writer emits one JSON object per value in a fixed property order.
 * It hands nested integer and float ranges to their own serialize handlers and refuses to write
 * null for any range property. Construction metadata describes every hulk property as an
 * initializer slot whose position must line up with the argument array a creator reads. The mix
 * definition's type info is resolved lazily through the options, built here from a creator,
 * metadata initializers and a serialize handler unless a runtime converter supplies it, and then
 * tagged with this context.
 */
#pragma warning disable CS9113 // Parameter is unread.

#nullable enable annotations
#nullable disable warnings
#pragma warning disable CA1050, CA1852, CA1860, CA1861, CA2252, CS0162, CS0219, CS0618, CS0649, CS1591, CS1734, CS8981, IDE0004, IDE0011, IDE0060, SA1111, SA1119, SA1137, SA1502, SA1649

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a BattleSceneryHulkDefinition as a JSON object whose key order is the order of
        /// the write calls below: count, factions, designs, the thirteen float ranges from
        /// classLengthMeters to firePulseSeconds, then clearanceMeters and placementAttempts. A
        /// null value becomes a JSON null instead of an object.
        /// </summary>
        private void BattleSceneryHulkDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleSceneryHulkDefinition? value)
        {
            // Local helper that always throws, so a null range property stops serialization before
            // its name is written. The writer may already hold the opening brace and earlier
            // properties when this happens, leaving partial output behind.
            void ThrowPropertyNullException(string propertyName)
            {
                // Example: a hulk with FireHeat unset produces "The property or field 'fireHeat'
                // on type 'BattleSceneryHulkDefinition' doesn't allow getting null values...". The
                // first placeholder takes the JSON name passed by the caller, not the property
                // name.
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleSceneryHulkDefinition"));
            }

            // The null check comes before WriteStartObject, so a null hulk is written as a bare
            // null with no braces.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every property write from here on belongs to this object, and the matching
            // WriteEndObject at the end closes it. Any throw in between leaves the object
            // unclosed.
            writer.WriteStartObject();

            {
                // Reads the property once into a local so the null check and the nested write see
                // the same reference. Each block below follows this pattern: read, reject null,
                // write the name, then delegate to the range handler.
                global::Game.Content.IntRangeDefinition? __value_Count = value.Count;
                if (__value_Count is null)
                {
                    // ThrowPropertyNullException never returns, so the name and nested handler
                    // below only run for a non-null range.
                    ThrowPropertyNullException("count");
                }
                // Writes the pre-encoded key, so the escaped bytes are reused rather than escaped
                // again on each call.
                writer.WritePropertyName(PropName_count);
                // The nested handler writes the range value itself directly after the key. The key
                // and value must be written back to back or the writer's object state breaks.
                IntRangeDefinitionSerializeHandler(writer, __value_Count);
            }

            {
                global::Game.Content.IntRangeDefinition? __value_Factions = value.Factions;
                if (__value_Factions is null)
                {
                    ThrowPropertyNullException("factions");
                }
                writer.WritePropertyName(PropName_factions);
                IntRangeDefinitionSerializeHandler(writer, __value_Factions);
            }

            // Designs is an int, so it is written inline as a JSON number with no null check.
            writer.WriteNumber(PropName_designs, value.Designs);

            {
                // The float-range properties from here to firePulseSeconds share one pattern and
                // differ only in the property read, the JSON key and the name passed to the throw
                // helper. Those three must stay consistent when one of them is changed.
                global::Game.Content.FloatRangeDefinition? __value_ClassLengthMeters = value.ClassLengthMeters;
                if (__value_ClassLengthMeters is null)
                {
                    ThrowPropertyNullException("classLengthMeters");
                }
                writer.WritePropertyName(PropName_classLengthMeters);
                FloatRangeDefinitionSerializeHandler(writer, __value_ClassLengthMeters);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_LengthMeters = value.LengthMeters;
                if (__value_LengthMeters is null)
                {
                    ThrowPropertyNullException("lengthMeters");
                }
                writer.WritePropertyName(PropName_lengthMeters);
                FloatRangeDefinitionSerializeHandler(writer, __value_LengthMeters);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_KeptShare = value.KeptShare;
                if (__value_KeptShare is null)
                {
                    ThrowPropertyNullException("keptShare");
                }
                writer.WritePropertyName(PropName_keptShare);
                FloatRangeDefinitionSerializeHandler(writer, __value_KeptShare);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_BodyWidthRatio = value.BodyWidthRatio;
                if (__value_BodyWidthRatio is null)
                {
                    ThrowPropertyNullException("bodyWidthRatio");
                }
                writer.WritePropertyName(PropName_bodyWidthRatio);
                FloatRangeDefinitionSerializeHandler(writer, __value_BodyWidthRatio);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_LateralMeters = value.LateralMeters;
                if (__value_LateralMeters is null)
                {
                    ThrowPropertyNullException("lateralMeters");
                }
                writer.WritePropertyName(PropName_lateralMeters);
                FloatRangeDefinitionSerializeHandler(writer, __value_LateralMeters);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_AlongRatio = value.AlongRatio;
                if (__value_AlongRatio is null)
                {
                    ThrowPropertyNullException("alongRatio");
                }
                writer.WritePropertyName(PropName_alongRatio);
                FloatRangeDefinitionSerializeHandler(writer, __value_AlongRatio);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_HeightMeters = value.HeightMeters;
                if (__value_HeightMeters is null)
                {
                    ThrowPropertyNullException("heightMeters");
                }
                writer.WritePropertyName(PropName_heightMeters);
                FloatRangeDefinitionSerializeHandler(writer, __value_HeightMeters);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_PitchRadians = value.PitchRadians;
                if (__value_PitchRadians is null)
                {
                    ThrowPropertyNullException("pitchRadians");
                }
                writer.WritePropertyName(PropName_pitchRadians);
                FloatRangeDefinitionSerializeHandler(writer, __value_PitchRadians);
            }

            {
                // Rotation speed is stored as a float range like the other tuning values. Only its
                // key and error name set it apart.
                global::Game.Content.FloatRangeDefinition? __value_RollRadiansPerSecond = value.RollRadiansPerSecond;
                if (__value_RollRadiansPerSecond is null)
                {
                    ThrowPropertyNullException("rollRadiansPerSecond");
                }
                writer.WritePropertyName(PropName_rollRadiansPerSecond);
                FloatRangeDefinitionSerializeHandler(writer, __value_RollRadiansPerSecond);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_Brightness = value.Brightness;
                if (__value_Brightness is null)
                {
                    ThrowPropertyNullException("brightness");
                }
                writer.WritePropertyName(PropName_brightness);
                FloatRangeDefinitionSerializeHandler(writer, __value_Brightness);
            }

            {
                // fireShare, fireHeat and firePulseSeconds are written in sequence, so the three
                // fire settings appear next to one another in the output.
                global::Game.Content.FloatRangeDefinition? __value_FireShare = value.FireShare;
                if (__value_FireShare is null)
                {
                    ThrowPropertyNullException("fireShare");
                }
                writer.WritePropertyName(PropName_fireShare);
                FloatRangeDefinitionSerializeHandler(writer, __value_FireShare);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_FireHeat = value.FireHeat;
                if (__value_FireHeat is null)
                {
                    ThrowPropertyNullException("fireHeat");
                }
                writer.WritePropertyName(PropName_fireHeat);
                FloatRangeDefinitionSerializeHandler(writer, __value_FireHeat);
            }

            {
                global::Game.Content.FloatRangeDefinition? __value_FirePulseSeconds = value.FirePulseSeconds;
                if (__value_FirePulseSeconds is null)
                {
                    ThrowPropertyNullException("firePulseSeconds");
                }
                writer.WritePropertyName(PropName_firePulseSeconds);
                FloatRangeDefinitionSerializeHandler(writer, __value_FirePulseSeconds);
            }

            // ClearanceMeters is a float and PlacementAttempts an int, so both are written as
            // plain numbers after every range property.
            writer.WriteNumber(PropName_clearanceMeters, value.ClearanceMeters);
            writer.WriteNumber(PropName_placementAttempts, value.PlacementAttempts);

            // Closes the object opened before the first property and is reached only if no range
            // property was null.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the eighteen hulk members as creator arguments. Position is the index into the
        /// argument array, from Count at 0 to PlacementAttempts at 17. IsMemberInitializer marks
        /// each one as a property assigned in an object initializer rather than a real constructor
        /// parameter. IsNullable false records that none of them is declared nullable.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleSceneryHulkDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name holds the property name in its declared casing. The camelCase JSON keys are
                // kept separately in the PropName fields used by the writer.
                Name = "Count",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Factions",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Designs",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ClassLengthMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LengthMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "KeptShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "BodyWidthRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LateralMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AlongRatio",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "HeightMeters",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PitchRadians",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RollRadiansPerSecond",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Brightness",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FireShare",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FireHeat",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FirePulseSeconds",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ClearanceMeters",
                ParameterType = typeof(float),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlacementAttempts",
                ParameterType = typeof(int),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryMixDefinition> BattleSceneryMixDefinition
        {
            // Resolves the mix definition's type info through the options on first access and
            // caches it in the backing field. Later reads return the cached instance, while a null
            // field triggers another resolve.
            get => _BattleSceneryMixDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryMixDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleSceneryMixDefinition));
        }

        /// <summary>
        /// Builds the type info for BattleSceneryMixDefinition for the given options. The object
        /// creator, property metadata, parameter metadata and serialize handler are combined into
        /// one JsonObjectInfoValues and passed to the library factory.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryMixDefinition> Create_BattleSceneryMixDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper returns true, its jsonTypeInfo is used as returned and only gets the
            // resolver tag below. Otherwise, the metadata is built from the members of this
            // context.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSceneryMixDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryMixDefinition> jsonTypeInfo))
            {
                // Every delegate in this initializer refers to a member named after
                // BattleSceneryMixDefinition. Renaming or reordering the type's properties means
                // keeping the creator indices and the CtorParamInit positions in step.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleSceneryMixDefinition>
                {
                    // No parameterless creator is set, so instances come only from the lambda on
                    // the next line. The lambda assigns eleven properties from args by position:
                    // Asteroids 0, IceChance 1, IceMinimumColor 2, IceMaximumColor 3, Wrecks 4,
                    // DeepFields 5, BeltChance 6, Hulks 7, Derelicts 8, GasClouds 9, Hazes 10. The
                    // float slots are unboxed with a direct cast, so an entry of another type at
                    // index 1 or 6 throws InvalidCastException.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleSceneryMixDefinition { Asteroids = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[0])!, IceChance = ((float)args[1])!, IceMinimumColor = ((global::Game.Content.PositionDefinition?)args[2])!, IceMaximumColor = ((global::Game.Content.PositionDefinition?)args[3])!, Wrecks = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[4])!, DeepFields = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[5])!, BeltChance = ((float)args[6])!, Hulks = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[7])!, Derelicts = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[8])!, GasClouds = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[9])!, Hazes = ((global::Game.Content.BattleSceneryFeatureDefinition?)args[10])! },
                    PropertyMetadataInitializer = _ => BattleSceneryMixDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleSceneryMixDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryMixDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = BattleSceneryMixDefinitionSerializeHandler
                };
                // The library factory combines the options with the collected values into the
                // final type info. The delegates are stored on it rather than run at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.BattleSceneryMixDefinition>(options, objectInfo);
                // A null NumberHandling sets no per-type rule, so the number handling configured
                // on the options applies to this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the type info with this context on both paths, including the one where the
            // runtime-converter helper supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Property names are encoded once into static fields and shared by every serialize call.
        /// Their declaration order has no effect; the order of the WritePropertyName calls decides
        /// the JSON key order.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_placementAttempts = global::System.Text.Json.JsonEncodedText.Encode("placementAttempts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_clearanceMeters = global::System.Text.Json.JsonEncodedText.Encode("clearanceMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_brightness = global::System.Text.Json.JsonEncodedText.Encode("brightness");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_count = global::System.Text.Json.JsonEncodedText.Encode("count");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_fireShare = global::System.Text.Json.JsonEncodedText.Encode("fireShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_lengthMeters = global::System.Text.Json.JsonEncodedText.Encode("lengthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_lateralMeters = global::System.Text.Json.JsonEncodedText.Encode("lateralMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_alongRatio = global::System.Text.Json.JsonEncodedText.Encode("alongRatio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_heightMeters = global::System.Text.Json.JsonEncodedText.Encode("heightMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_factions = global::System.Text.Json.JsonEncodedText.Encode("factions");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_designs = global::System.Text.Json.JsonEncodedText.Encode("designs");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_classLengthMeters = global::System.Text.Json.JsonEncodedText.Encode("classLengthMeters");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_keptShare = global::System.Text.Json.JsonEncodedText.Encode("keptShare");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_bodyWidthRatio = global::System.Text.Json.JsonEncodedText.Encode("bodyWidthRatio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_pitchRadians = global::System.Text.Json.JsonEncodedText.Encode("pitchRadians");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rollRadiansPerSecond = global::System.Text.Json.JsonEncodedText.Encode("rollRadiansPerSecond");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_fireHeat = global::System.Text.Json.JsonEncodedText.Encode("fireHeat");
        /// <summary>
        /// Each key here is camelCase and must match the string given to ThrowPropertyNullException
        /// for the same property, so the error names the key actually written.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_firePulseSeconds = global::System.Text.Json.JsonEncodedText.Encode("firePulseSeconds");
#pragma warning restore CS9113 // Parameter is unread.
#pragma warning restore CA1050, CA1852, CA1860, CA1861, CA2252, CS0162, CS0219, CS0618, CS0649, CS1591, CS1734, CS8981, IDE0004, IDE0011, IDE0060, SA1111, SA1119, SA1137, SA1502, SA1649
    }
}
