#pragma warning disable CS0618, CS0612, CS0162

namespace Game.Content
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ContentDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ModManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextDocument))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.TextLanguageManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.BattleControlKeysDefinition))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Game.Content.ColorGradeFile))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, RespectNullableAnnotations = true, AllowDuplicateProperties = false)]
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes one BattleEffectBurstDefinition as a JSON object, emitting members in a fixed
        /// order and passing nested values to the context's StringArray, IntRangeDefinition,
        /// FloatRangeDefinition and ColorDefinition handlers on the same writer. A non-nullable
        /// reference member is read into a local once and checked before its name is written, so a
        /// failure never leaves a property name without a value. The object itself is already open
        /// by then, so a thrown JsonException leaves the writer holding a partial object.
        /// </summary>
        private void BattleEffectBurstDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectBurstDefinition value)
        {
            // A null root or nested burst becomes the JSON literal null rather than an exception;
            // the null checks below apply only to its members.
            if (value == null)
            {
                // For a null value no object is opened and no member is written.
                writer.WriteNullValue();
                return;
            }

            // Always throws, naming the camelCase JSON member and this type, so the return that
            // follows each call is never reached.
            void ThrowPropertyNullException(string propertyName) { throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectBurstDefinition")); }

            // The opening brace is written before any member is validated, so nothing is rolled
            // back when a later guard throws.
            writer.WriteStartObject();
            // Reading the getter once into a local means the value that is checked is exactly the
            // value that is written, even if the getter computes a new result on each call.
            string[] valueSheetIds = value.SheetIds;
            if (valueSheetIds == null)
            {
                ThrowPropertyNullException("sheetIds");
                return;
            }
            // Names come from the PropName_ fields, and the error messages use the same camelCase
            // form, for example sheetIds for SheetIds.
            writer.WritePropertyName(PropName_sheetIds);
            this.StringArraySerializeHandler(writer, valueSheetIds);
            // The range handler writes the nested object immediately after WritePropertyName, so
            // the name and the handler call must stay adjacent and in this order.
            global::Game.Content.IntRangeDefinition valueFireballs = value.Fireballs;
            if (valueFireballs == null)
            {
                ThrowPropertyNullException("fireballs");
                return;
            }
            writer.WritePropertyName(PropName_fireballs);
            this.IntRangeDefinitionSerializeHandler(writer, valueFireballs);
            // Value-type members such as these floats need no null check and go straight out
            // through WriteNumber.
            writer.WriteNumber(PropName_fireballSpread, value.FireballSpread);
            writer.WriteNumber(PropName_fireballSize, value.FireballSize);
            string[] valuePuffTextureIds = value.PuffTextureIds;
            if (valuePuffTextureIds == null)
            {
                ThrowPropertyNullException("puffTextureIds");
                return;
            }
            writer.WritePropertyName(PropName_puffTextureIds);
            this.StringArraySerializeHandler(writer, valuePuffTextureIds);
            // Each IntRangeDefinition member written before Chunks (fireballs, puffs, sparks,
            // ringPuffs, pulseWaves, debris, smoke) gets this same guard before its name is
            // written.
            global::Game.Content.IntRangeDefinition valuePuffs = value.Puffs;
            if (valuePuffs == null)
            {
                ThrowPropertyNullException("puffs");
                return;
            }
            writer.WritePropertyName(PropName_puffs);
            this.IntRangeDefinitionSerializeHandler(writer, valuePuffs);
            writer.WriteNumber(PropName_puffSpread, value.PuffSpread);
            writer.WriteNumber(PropName_puffSize, value.PuffSize);
            writer.WriteNumber(PropName_puffSeconds, value.PuffSeconds);
            writer.WriteNumber(PropName_puffOpacity, value.PuffOpacity);
            writer.WriteNumber(PropName_puffSmokeOpacity, value.PuffSmokeOpacity);
            // FlashTextureId has no guard: the parameter metadata below marks it nullable, and
            // WriteString writes the JSON literal null for a null string.
            writer.WriteString(PropName_flashTextureId, value.FlashTextureId);
            writer.WriteNumber(PropName_flashSize, value.FlashSize);
            writer.WriteNumber(PropName_flashSeconds, value.FlashSeconds);
            // SparkTextureId, unlike FlashTextureId, is non-nullable, so a null here throws before
            // its name is written.
            string valueSparkTextureId = value.SparkTextureId;
            if (valueSparkTextureId == null)
            {
                ThrowPropertyNullException("sparkTextureId");
                return;
            }
            writer.WriteString(PropName_sparkTextureId, valueSparkTextureId);
            global::Game.Content.IntRangeDefinition valueSparks = value.Sparks;
            if (valueSparks == null)
            {
                ThrowPropertyNullException("sparks");
                return;
            }
            writer.WritePropertyName(PropName_sparks);
            this.IntRangeDefinitionSerializeHandler(writer, valueSparks);
            writer.WriteNumber(PropName_sparkSeconds, value.SparkSeconds);
            writer.WriteNumber(PropName_sparkWidth, value.SparkWidth);
            writer.WriteNumber(PropName_reach, value.Reach);
            // RingTextureId is nullable like FlashTextureId and may be written as JSON null.
            writer.WriteString(PropName_ringTextureId, value.RingTextureId);
            global::Game.Content.IntRangeDefinition valueRingPuffs = value.RingPuffs;
            if (valueRingPuffs == null)
            {
                ThrowPropertyNullException("ringPuffs");
                return;
            }
            writer.WritePropertyName(PropName_ringPuffs);
            this.IntRangeDefinitionSerializeHandler(writer, valueRingPuffs);
            writer.WriteNumber(PropName_ringSize, value.RingSize);
            writer.WriteNumber(PropName_ringSeconds, value.RingSeconds);
            writer.WriteNumber(PropName_ringBand, value.RingBand);
            global::Game.Content.IntRangeDefinition valuePulseWaves = value.PulseWaves;
            if (valuePulseWaves == null)
            {
                ThrowPropertyNullException("pulseWaves");
                return;
            }
            writer.WritePropertyName(PropName_pulseWaves);
            this.IntRangeDefinitionSerializeHandler(writer, valuePulseWaves);
            writer.WriteNumber(PropName_pulseSpacingSeconds, value.PulseSpacingSeconds);
            writer.WriteNumber(PropName_pulseWidth, value.PulseWidth);
            global::Game.Content.IntRangeDefinition valueDebris = value.Debris;
            if (valueDebris == null)
            {
                ThrowPropertyNullException("debris");
                return;
            }
            writer.WritePropertyName(PropName_debris);
            this.IntRangeDefinitionSerializeHandler(writer, valueDebris);
            // DebrisSize is the only FloatRangeDefinition member and uses its own handler after
            // the same guard.
            global::Game.Content.FloatRangeDefinition valueDebrisSize = value.DebrisSize;
            if (valueDebrisSize == null)
            {
                ThrowPropertyNullException("debrisSize");
                return;
            }
            writer.WritePropertyName(PropName_debrisSize);
            this.FloatRangeDefinitionSerializeHandler(writer, valueDebrisSize);
            writer.WriteNumber(PropName_debrisSeconds, value.DebrisSeconds);
            global::Game.Content.IntRangeDefinition valueSmoke = value.Smoke;
            if (valueSmoke == null)
            {
                ThrowPropertyNullException("smoke");
                return;
            }
            writer.WritePropertyName(PropName_smoke);
            this.IntRangeDefinitionSerializeHandler(writer, valueSmoke);
            writer.WriteNumber(PropName_smokeSize, value.SmokeSize);
            writer.WriteNumber(PropName_smokeSeconds, value.SmokeSeconds);
            writer.WriteNumber(PropName_smokeOpacity, value.SmokeOpacity);
            string[] valueSmokeTextureIds = value.SmokeTextureIds;
            if (valueSmokeTextureIds == null)
            {
                ThrowPropertyNullException("smokeTextureIds");
                return;
            }
            writer.WritePropertyName(PropName_smokeTextureIds);
            this.StringArraySerializeHandler(writer, valueSmokeTextureIds);
            // SmokeColor and LightColor are passed to the ColorDefinition handler with no null
            // guard here, so that handler alone decides what is written for them.
            writer.WritePropertyName(PropName_smokeColor);
            this.ColorDefinitionSerializeHandler(writer, value.SmokeColor);
            writer.WriteNumber(PropName_smokeSpread, value.SmokeSpread);
            writer.WriteNumber(PropName_lightGain, value.LightGain);
            writer.WriteNumber(PropName_lightSeconds, value.LightSeconds);
            writer.WriteNumber(PropName_lightReach, value.LightReach);
            writer.WritePropertyName(PropName_lightColor);
            this.ColorDefinitionSerializeHandler(writer, value.LightColor);
            // ChunkTextureIds is the last guarded member; from here to the end no further
            // JsonException comes from this method's own checks.
            string[] valueChunkTextureIds = value.ChunkTextureIds;
            if (valueChunkTextureIds == null)
            {
                ThrowPropertyNullException("chunkTextureIds");
                return;
            }
            writer.WritePropertyName(PropName_chunkTextureIds);
            this.StringArraySerializeHandler(writer, valueChunkTextureIds);
            // Chunks, Embers, Tails and Secondaries go to the range handler unguarded, and the
            // parameter metadata marks each of them nullable. EmberTextureId and GlintTextureId go
            // through WriteString, which writes null for a null string.
            writer.WritePropertyName(PropName_chunks);
            this.IntRangeDefinitionSerializeHandler(writer, value.Chunks);
            writer.WriteNumber(PropName_chunkSize, value.ChunkSize);
            writer.WriteNumber(PropName_chunkSeconds, value.ChunkSeconds);
            writer.WriteString(PropName_emberTextureId, value.EmberTextureId);
            writer.WritePropertyName(PropName_embers);
            this.IntRangeDefinitionSerializeHandler(writer, value.Embers);
            writer.WriteNumber(PropName_emberSize, value.EmberSize);
            writer.WriteNumber(PropName_emberSeconds, value.EmberSeconds);
            writer.WriteString(PropName_glintTextureId, value.GlintTextureId);
            writer.WriteNumber(PropName_glintSize, value.GlintSize);
            writer.WriteNumber(PropName_glintSeconds, value.GlintSeconds);
            // The six scalar tail settings follow Tails; the order of these calls sets the key
            // order of the output.
            writer.WritePropertyName(PropName_tails);
            this.IntRangeDefinitionSerializeHandler(writer, value.Tails);
            writer.WriteNumber(PropName_tailReach, value.TailReach);
            writer.WriteNumber(PropName_tailSeconds, value.TailSeconds);
            writer.WriteNumber(PropName_tailPuffs, value.TailPuffs);
            writer.WriteNumber(PropName_tailSize, value.TailSize);
            writer.WriteNumber(PropName_tailPuffSeconds, value.TailPuffSeconds);
            writer.WriteNumber(PropName_tailCurve, value.TailCurve);
            writer.WritePropertyName(PropName_secondaries);
            this.IntRangeDefinitionSerializeHandler(writer, value.Secondaries);
            writer.WriteNumber(PropName_secondarySeconds, value.SecondarySeconds);
            writer.WriteNumber(PropName_secondarySize, value.SecondarySize);
            // Closes the object opened above; execution reaches this line only when every guarded
            // member was non-null.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes, in Position order, the values the deserializer collects before it builds a
        /// BattleEffectBurstDefinition. Each Position is a slot in the args array handed to the
        /// creator; for example, Fireballs at Position 1 arrives as args[1]. IsMemberInitializer
        /// marks every entry as an init property set in an object initializer rather than a true
        /// constructor argument. IsNullable false on a reference type lets the library reject a
        /// JSON null for that member while nullable annotations are respected.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleEffectBurstDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // SheetIds takes slot 0. A string array is a reference type, so IsNullable false
                // has effect here, whereas on the float entries it cannot be otherwise.
                Name = "SheetIds",
                ParameterType = typeof(string[]),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Fireballs is the first of six IntRangeDefinition entries marked non-nullable
                // (Fireballs, Puffs, Sparks, RingPuffs, Debris, Smoke); the range entries from
                // Chunks onward are nullable.
                Name = "Fireballs",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "FireballSpread",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PuffTextureIds",
                ParameterType = typeof(string[]),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Puffs",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PuffSpread",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PuffSize",
                ParameterType = typeof(float),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PuffSeconds",
                ParameterType = typeof(float),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PuffOpacity",
                ParameterType = typeof(float),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PuffSmokeOpacity",
                ParameterType = typeof(float),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // FlashTextureId is the first nullable entry, which matches the unguarded
                // WriteString in the writer above.
                Name = "FlashTextureId",
                ParameterType = typeof(string),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "FlashSize",
                ParameterType = typeof(float),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "FlashSeconds",
                ParameterType = typeof(float),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // SparkTextureId is non-nullable, which matches the JsonException guard in the
                // writer.
                Name = "SparkTextureId",
                ParameterType = typeof(string),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Sparks",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SparkSeconds",
                ParameterType = typeof(float),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SparkWidth",
                ParameterType = typeof(float),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Reach",
                ParameterType = typeof(float),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // RingTextureId is nullable, like FlashTextureId.
                Name = "RingTextureId",
                ParameterType = typeof(string),
                Position = 18,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RingPuffs",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RingSize",
                ParameterType = typeof(float),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RingSeconds",
                ParameterType = typeof(float),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RingBand",
                ParameterType = typeof(float),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Debris",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // DebrisSize is the only FloatRangeDefinition entry.
                Name = "DebrisSize",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "DebrisSeconds",
                ParameterType = typeof(float),
                Position = 25,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Smoke",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 26,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SmokeSize",
                ParameterType = typeof(float),
                Position = 27,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SmokeSeconds",
                ParameterType = typeof(float),
                Position = 28,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SmokeOpacity",
                ParameterType = typeof(float),
                Position = 29,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LightGain",
                ParameterType = typeof(float),
                Position = 30,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LightSeconds",
                ParameterType = typeof(float),
                Position = 31,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LightReach",
                ParameterType = typeof(float),
                Position = 32,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // LightColor is a ColorDefinition entry marked non-nullable.
                Name = "LightColor",
                ParameterType = typeof(global::Game.Content.ColorDefinition),
                Position = 33,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Every entry from Chunks at 34 through Secondaries at 39 is nullable, which
                // matches the writer passing Chunks, Embers, Tails and Secondaries on without a
                // guard.
                Name = "Chunks",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 34,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "EmberTextureId",
                ParameterType = typeof(string),
                Position = 35,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Embers",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 36,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GlintTextureId",
                ParameterType = typeof(string),
                Position = 37,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Tails",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 38,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Secondaries is the last entry, so the list holds 40 entries at positions 0 to
                // 39.
                Name = "Secondaries",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 39,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Typed metadata for BattleEffectCraftTrailDefinition, fetched through Options.GetTypeInfo
        /// on the first read and kept in _BattleEffectCraftTrailDefinition. Later reads return the
        /// stored instance without another lookup, and callers pass it to JsonSerializer to read or
        /// write this type with the context's options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectCraftTrailDefinition> BattleEffectCraftTrailDefinition
        {
            // The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo. The ??=
            // operator keeps the first non-null result.
            get => _BattleEffectCraftTrailDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectCraftTrailDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleEffectCraftTrailDefinition));
        }

        /// <summary>
        /// Builds the JsonTypeInfo for BattleEffectCraftTrailDefinition against the given options.
        /// If TryGetTypeInfoForRuntimeCustomConverter yields a type info, that one is used as it
        /// is. Otherwise an object description is assembled from the creator, the property and
        /// parameter metadata and the serialize handler below, and JsonMetadataServices turns it
        /// into type info. On both paths the result is then stamped with this context as its
        /// resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectCraftTrailDefinition> Create_BattleEffectCraftTrailDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleEffectCraftTrailDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleEffectCraftTrailDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path. Reading collects
                // values into an args array and calls the parameterized creator once at the end,
                // because the properties are init-only and cannot be set afterwards.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleEffectCraftTrailDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleEffectCraftTrailDefinition()
                    {
                        // Each args slot is cast to its property type by position; for example,
                        // args[3] is unboxed as int into Points and args[5] as float into Opacity.
                        // These positions must agree with
                        // BattleEffectCraftTrailDefinitionCtorParamInit, or the unboxing casts
                        // throw InvalidCastException.
                        TextureId = (string)args[0],
                        Color = (global::Game.Content.ColorDefinition)args[1],
                        Seconds = (float)args[2],
                        Points = (int)args[3],
                        Width = (float)args[4],
                        Opacity = (float)args[5]
                    },
                    PropertyMetadataInitializer = _ => BattleEffectCraftTrailDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = BattleEffectCraftTrailDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = BattleEffectCraftTrailDefinitionSerializeHandler
                };

                // CreateObjectInfo turns the description into a JsonTypeInfo bound to these
                // options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves number handling for this type to whatever the
                // options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths so that the info reports this context as its source, including
            // when it came from the converter check.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds one JsonPropertyInfo per member, indexed 0 to 5 in the same order the serialize
        /// handler writes them. Every entry is a public, non-virtual property marked required, so a
        /// JSON object missing any of the six fails to deserialize. Each entry's setter throws
        /// InvalidOperationException, because values reach the object only through the
        /// parameterized creator.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleEffectCraftTrailDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // There is one slot for each of TextureId, Color, Seconds, Points, Width and Opacity.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // A null Converter means the converter for string comes from the options.
            // AttributeProviderFactory puts off the reflection lookup of the real property until
            // its attributes are requested.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectCraftTrailDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectCraftTrailDefinition)obj).TextureId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TextureId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetProperty("TextureId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
            };
            // TextureId is the only member here whose get and set nullability are both turned off,
            // so a null TextureId is rejected on read as well as on write.
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            property0.IsRequired = true;
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;
            properties[0] = property0;

            // Typing this entry as ColorDefinition makes the options supply the converter for that
            // type.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.ColorDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectCraftTrailDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectCraftTrailDefinition)obj).Color,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.ColorDefinition), global::System.Type.EmptyTypes, null)
            };
            // Color is required, but no nullability flags are set for it, so the values
            // CreatePropertyInfo chose stay in place.
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            property1.IsRequired = true;
            properties[1] = property1;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectCraftTrailDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectCraftTrailDefinition)obj).Seconds,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Seconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetProperty("Seconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Type.EmptyTypes, null)
            };
            // Seconds, Width and Opacity are floats and Points is an int; as value types they need
            // only the required flag.
            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            property2.IsRequired = true;
            properties[2] = property2;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectCraftTrailDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectCraftTrailDefinition)obj).Points,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Points",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetProperty("Points", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Type.EmptyTypes, null)
            };
            // Points is the only int member and corresponds to args[3] in the creator.
            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            property3.IsRequired = true;
            properties[3] = property3;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectCraftTrailDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectCraftTrailDefinition)obj).Width,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Width",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetProperty("Width", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Type.EmptyTypes, null)
            };
            var property4 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            property4.IsRequired = true;
            properties[4] = property4;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.BattleEffectCraftTrailDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.BattleEffectCraftTrailDefinition)obj).Opacity,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Opacity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.BattleEffectCraftTrailDefinition).GetProperty("Opacity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Type.EmptyTypes, null)
            };
            var property5 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            property5.IsRequired = true;
            properties[5] = property5;

            // PropertyMetadataInitializer ignores its argument and calls this method with the
            // captured options, so each call builds a fresh array.
            return properties;
        }

        /// <summary>
        /// Writes a BattleEffectCraftTrailDefinition as a six-member JSON object in the order
        /// TextureId, Color, Seconds, Points, Width, Opacity, and writes JSON null for a null
        /// value. Only TextureId is guarded: a null one throws JsonException after the opening
        /// brace is already written. Color goes to the ColorDefinition handler unchecked.
        /// </summary>
        private void BattleEffectCraftTrailDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleEffectCraftTrailDefinition value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Gives the same message as the burst writer's helper, but names this type.
            void ThrowPropertyNullException(string propertyName) { throw new global::System.Text.Json.JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectCraftTrailDefinition")); }

            writer.WriteStartObject();
            string valueTextureId = value.TextureId;
            if (valueTextureId == null)
            {
                ThrowPropertyNullException("textureId");
                return;
            }
            // WriteString runs only after TextureId is known to be non-null, matching the
            // IsGetNullable false flag in the property metadata.
            writer.WriteString(PropName_textureId, valueTextureId);
            writer.WritePropertyName(PropName_color);
            this.ColorDefinitionSerializeHandler(writer, value.Color);
            // The four numeric members follow with no checks, and the order of these calls sets
            // the key order of the output.
            writer.WriteNumber(PropName_seconds, value.Seconds);
            writer.WriteNumber(PropName_points, value.Points);
            writer.WriteNumber(PropName_width, value.Width);
            writer.WriteNumber(PropName_opacity, value.Opacity);
            // Closes the object; every member was written, since only TextureId could have stopped
            // the method early.
            writer.WriteEndObject();
        }
    }
}
