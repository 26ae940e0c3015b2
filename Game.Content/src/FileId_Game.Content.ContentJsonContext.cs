/*
 * Holds part of a System.Text.Json serializer context for the content definition types: JSON
 * property names encoded once up front, writers that emit SystemCompositionDefinition,
 * TargetClassDefinition and its array straight to a Utf8JsonWriter, and metadata that tells the
 * serializer how to build these types when reading. Each public type-info property caches what
 * Options.GetTypeInfo returns. The Create_ methods build object or array metadata and point it at
 * the matching writer, unless the options already supply a custom converter for that type. Types
 * whose members are init-only are filled through creator delegates, and the args index each
 * creator reads must equal the Position declared for that member.
 */
#nullable disable
namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Property names are encoded with JsonEncodedText once, in static fields, so each write
        /// skips escaping and transcoding. The writers below emit these exact spellings whatever
        /// naming policy the options carry, because they write the names themselves and never look
        /// one up. All the writers in this context share these fields.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nameKey = global::System.Text.Json.JsonEncodedText.Encode("nameKey");
        /// <summary>
        /// Written first by TargetClassDefinitionSerializeHandler, before "nameKey", so every
        /// object it writes has the shape {"id":…,"nameKey":…}.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
        /// <summary>
        /// Used with WriteNumber for the float member Clearance. It sits beside "placementAttempts"
        /// because those two are the only value-type members of SystemCompositionDefinition written
        /// here, and neither gets a null check.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_clearance = global::System.Text.Json.JsonEncodedText.Encode("clearance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_placementAttempts = global::System.Text.Json.JsonEncodedText.Encode("placementAttempts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_stars = global::System.Text.Json.JsonEncodedText.Encode("stars");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planets = global::System.Text.Json.JsonEncodedText.Encode("planets");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planetDiameter = global::System.Text.Json.JsonEncodedText.Encode("planetDiameter");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moons = global::System.Text.Json.JsonEncodedText.Encode("moons");
        /// <summary>
        /// This name and the next three belong to the collection-typed members. Each is written by
        /// WritePropertyName followed by a handler for that collection type, not by a single
        /// WriteString call.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_depositPlanetIds = global::System.Text.Json.JsonEncodedText.Encode("depositPlanetIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moonPlanetIds = global::System.Text.Json.JsonEncodedText.Encode("moonPlanetIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moonPlanetWeights = global::System.Text.Json.JsonEncodedText.Encode("moonPlanetWeights");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_settlementModelIds = global::System.Text.Json.JsonEncodedText.Encode("settlementModelIds");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_settlementDiameter = global::System.Text.Json.JsonEncodedText.Encode("settlementDiameter");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_settlementNameKey = global::System.Text.Json.JsonEncodedText.Encode("settlementNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_settlementDescriptionKey = global::System.Text.Json.JsonEncodedText.Encode("settlementDescriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_holdingsPerStellarHost = global::System.Text.Json.JsonEncodedText.Encode("holdingsPerStellarHost");
        /// <summary>
        /// Goes with the Dictionary&lt;int, float&gt; member, the one member whose value is written
        /// through JsonSerializer.Serialize and not through a direct handler.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_starCountWeights = global::System.Text.Json.JsonEncodedText.Encode("starCountWeights");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_starDistance = global::System.Text.Json.JsonEncodedText.Encode("starDistance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planetDistance = global::System.Text.Json.JsonEncodedText.Encode("planetDistance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_localPlanetDistance = global::System.Text.Json.JsonEncodedText.Encode("localPlanetDistance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moonDistance = global::System.Text.Json.JsonEncodedText.Encode("moonDistance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moonDiameter = global::System.Text.Json.JsonEncodedText.Encode("moonDiameter");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_orbitSpeed = global::System.Text.Json.JsonEncodedText.Encode("orbitSpeed");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_orbitEccentricity = global::System.Text.Json.JsonEncodedText.Encode("orbitEccentricity");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_orbitInclination = global::System.Text.Json.JsonEncodedText.Encode("orbitInclination");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planetOrbitInclination = global::System.Text.Json.JsonEncodedText.Encode("planetOrbitInclination");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_localPlanetOrbitInclination = global::System.Text.Json.JsonEncodedText.Encode("localPlanetOrbitInclination");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_structureDistance = global::System.Text.Json.JsonEncodedText.Encode("structureDistance");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_structureScale = global::System.Text.Json.JsonEncodedText.Encode("structureScale");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planetNameKey = global::System.Text.Json.JsonEncodedText.Encode("planetNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_planetDescriptionKey = global::System.Text.Json.JsonEncodedText.Encode("planetDescriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moonNameKey = global::System.Text.Json.JsonEncodedText.Encode("moonNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_moonDescriptionKey = global::System.Text.Json.JsonEncodedText.Encode("moonDescriptionKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_starNameKey = global::System.Text.Json.JsonEncodedText.Encode("starNameKey");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_starDescriptionKey = global::System.Text.Json.JsonEncodedText.Encode("starDescriptionKey");
        /// <summary>
        /// Writes one SystemCompositionDefinition as a JSON object with a fixed member order: the
        /// planet and moon id lists, then the settlement fields, the count ranges, the distance,
        /// diameter, orbit and structure ranges, the two numbers, and last the name and description
        /// keys. This order is not the order of the encoded-name fields or of the
        /// constructor-parameter list. Readers that match members by name do not depend on it.
        /// Every reference-typed member must be non-null, or a JsonException is thrown.
        /// </summary>
        private void SystemCompositionDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.SystemCompositionDefinition value)
        {
            // A null object as a whole becomes the literal null and does not throw. Only its
            // members are held to the non-null rule.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // From here on, any throw leaves an object open in the writer. The members already
            // written stay in its output, so a caller catching the exception must not use that
            // partial JSON.
            writer.WriteStartObject();

            {
                // Each member sits in its own block so the local name __value can be reused. The
                // string-to-string-array map is written by
                // DictionaryStringStringArraySerializeHandler, another writer in this context.
                global::System.Collections.Generic.Dictionary<string, string[]> __value = value.DepositPlanetIds;
                if (__value == null)
                {
                    // ThrowPropertyNullException always throws, so the WritePropertyName below is
                    // never reached for a null member. This keeps the output from ever holding a
                    // property name with no value after it.
                    ThrowPropertyNullException("depositPlanetIds");
                }

                writer.WritePropertyName(PropName_depositPlanetIds);
                DictionaryStringStringArraySerializeHandler(writer, __value);
            }

            {
                // A string array goes through StringArraySerializeHandler, the same writer used
                // for settlementModelIds further down.
                string[] __value = value.MoonPlanetIds;
                if (__value == null)
                {
                    ThrowPropertyNullException("moonPlanetIds");
                }

                writer.WritePropertyName(PropName_moonPlanetIds);
                StringArraySerializeHandler(writer, __value);
            }

            {
                // The weight map has float values. It is written by
                // DictionaryStringSingleSerializeHandler, so any number formatting rules live in
                // that writer and not here.
                global::System.Collections.Generic.Dictionary<string, float> __value = value.MoonPlanetWeights;
                if (__value == null)
                {
                    ThrowPropertyNullException("moonPlanetWeights");
                }

                writer.WritePropertyName(PropName_moonPlanetWeights);
                DictionaryStringSingleSerializeHandler(writer, __value);
            }

            {
                string[] __value = value.SettlementModelIds;
                if (__value == null)
                {
                    ThrowPropertyNullException("settlementModelIds");
                }

                writer.WritePropertyName(PropName_settlementModelIds);
                StringArraySerializeHandler(writer, __value);
            }

            {
                // A FloatRangeDefinition is written as a nested object by
                // FloatRangeDefinitionSerializeHandler. That writer is shared by
                // settlementDiameter and by every distance, diameter, orbit and structure range
                // below.
                global::Game.Content.FloatRangeDefinition __value = value.SettlementDiameter;
                if (__value == null)
                {
                    ThrowPropertyNullException("settlementDiameter");
                }

                writer.WritePropertyName(PropName_settlementDiameter);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                // The check comes before WriteString because Utf8JsonWriter writes a null string
                // as the JSON literal null. Without the check, a null key would pass silently and
                // not raise the exception that names the member.
                string __value = value.SettlementNameKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("settlementNameKey");
                }

                writer.WriteString(PropName_settlementNameKey, __value);
            }

            {
                string __value = value.SettlementDescriptionKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("settlementDescriptionKey");
                }

                writer.WriteString(PropName_settlementDescriptionKey, __value);
            }

            {
                // IntRangeDefinition members, this one and stars, planets and moons, share
                // IntRangeDefinitionSerializeHandler and the same null rule as the float ranges.
                global::Game.Content.IntRangeDefinition __value = value.HoldingsPerStellarHost;
                if (__value == null)
                {
                    ThrowPropertyNullException("holdingsPerStellarHost");
                }

                writer.WritePropertyName(PropName_holdingsPerStellarHost);
                IntRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.IntRangeDefinition __value = value.Stars;
                if (__value == null)
                {
                    ThrowPropertyNullException("stars");
                }

                writer.WritePropertyName(PropName_stars);
                IntRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                // This map has int keys, so it is handed to JsonSerializer.Serialize with the
                // DictionaryInt32Single type info and not to a direct handler. Integer keys come
                // out as JSON property-name strings, so a key of 3 with weight 0.5 is written as
                // "3": 0.5.
                global::System.Collections.Generic.Dictionary<int, float> __value = value.StarCountWeights;
                if (__value == null)
                {
                    ThrowPropertyNullException("starCountWeights");
                }

                writer.WritePropertyName(PropName_starCountWeights);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value, DictionaryInt32Single);
            }

            {
                // The planets range is written after starCountWeights. A reader that depends on
                // member order would need the same order.
                global::Game.Content.IntRangeDefinition __value = value.Planets;
                if (__value == null)
                {
                    ThrowPropertyNullException("planets");
                }

                writer.WritePropertyName(PropName_planets);
                IntRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.IntRangeDefinition __value = value.Moons;
                if (__value == null)
                {
                    ThrowPropertyNullException("moons");
                }

                writer.WritePropertyName(PropName_moons);
                IntRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                // The float-range members from here to structureScale all follow the same pattern:
                // read, null check, name, nested object.
                global::Game.Content.FloatRangeDefinition __value = value.StarDistance;
                if (__value == null)
                {
                    ThrowPropertyNullException("starDistance");
                }

                writer.WritePropertyName(PropName_starDistance);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.PlanetDistance;
                if (__value == null)
                {
                    ThrowPropertyNullException("planetDistance");
                }

                writer.WritePropertyName(PropName_planetDistance);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.LocalPlanetDistance;
                if (__value == null)
                {
                    ThrowPropertyNullException("localPlanetDistance");
                }

                writer.WritePropertyName(PropName_localPlanetDistance);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.MoonDistance;
                if (__value == null)
                {
                    ThrowPropertyNullException("moonDistance");
                }

                writer.WritePropertyName(PropName_moonDistance);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.PlanetDiameter;
                if (__value == null)
                {
                    ThrowPropertyNullException("planetDiameter");
                }

                writer.WritePropertyName(PropName_planetDiameter);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.MoonDiameter;
                if (__value == null)
                {
                    ThrowPropertyNullException("moonDiameter");
                }

                writer.WritePropertyName(PropName_moonDiameter);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.OrbitSpeed;
                if (__value == null)
                {
                    ThrowPropertyNullException("orbitSpeed");
                }

                writer.WritePropertyName(PropName_orbitSpeed);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.OrbitEccentricity;
                if (__value == null)
                {
                    ThrowPropertyNullException("orbitEccentricity");
                }

                writer.WritePropertyName(PropName_orbitEccentricity);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.OrbitInclination;
                if (__value == null)
                {
                    ThrowPropertyNullException("orbitInclination");
                }

                writer.WritePropertyName(PropName_orbitInclination);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                // Planet orbit inclination is kept apart from the general orbitInclination and
                // from the local-planet variant that follows. Each is written as its own range
                // object.
                global::Game.Content.FloatRangeDefinition __value = value.PlanetOrbitInclination;
                if (__value == null)
                {
                    ThrowPropertyNullException("planetOrbitInclination");
                }

                writer.WritePropertyName(PropName_planetOrbitInclination);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.LocalPlanetOrbitInclination;
                if (__value == null)
                {
                    ThrowPropertyNullException("localPlanetOrbitInclination");
                }

                writer.WritePropertyName(PropName_localPlanetOrbitInclination);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                // The structure distance and scale ranges are the last range-typed members written
                // before the two plain numbers.
                global::Game.Content.FloatRangeDefinition __value = value.StructureDistance;
                if (__value == null)
                {
                    ThrowPropertyNullException("structureDistance");
                }

                writer.WritePropertyName(PropName_structureDistance);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            {
                global::Game.Content.FloatRangeDefinition __value = value.StructureScale;
                if (__value == null)
                {
                    ThrowPropertyNullException("structureScale");
                }

                writer.WritePropertyName(PropName_structureScale);
                FloatRangeDefinitionSerializeHandler(writer, __value);
            }

            // PlacementAttempts and Clearance are value types, so they can't be null and are
            // written with no check. The options' NumberHandling is not consulted here. An int is
            // always written as a bare JSON number, and Utf8JsonWriter rejects a float that is not
            // finite.
            writer.WriteNumber(PropName_placementAttempts, value.PlacementAttempts);

            writer.WriteNumber(PropName_clearance, value.Clearance);

            {
                // The six localization keys are written as JSON strings, and each must be
                // non-null. An empty string passes the check and is written as "".
                string __value = value.PlanetNameKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("planetNameKey");
                }

                writer.WriteString(PropName_planetNameKey, __value);
            }

            {
                string __value = value.PlanetDescriptionKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("planetDescriptionKey");
                }

                writer.WriteString(PropName_planetDescriptionKey, __value);
            }

            {
                string __value = value.MoonNameKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("moonNameKey");
                }

                writer.WriteString(PropName_moonNameKey, __value);
            }

            {
                string __value = value.MoonDescriptionKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("moonDescriptionKey");
                }

                writer.WriteString(PropName_moonDescriptionKey, __value);
            }

            {
                // The star keys come last. After them the object is closed.
                string __value = value.StarNameKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("starNameKey");
                }

                writer.WriteString(PropName_starNameKey, __value);
            }

            {
                string __value = value.StarDescriptionKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("starDescriptionKey");
                }

                writer.WriteString(PropName_starDescriptionKey, __value);
            }

            // Reached only when every member passed its null check, so a finished call always
            // leaves exactly one balanced object in the writer.
            writer.WriteEndObject();

            // A static local function, so it captures nothing. The message names the JSON spelling
            // of the member and the CLR type, for example "moons" on SystemCompositionDefinition.
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'SystemCompositionDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
        }

        /// <summary>
        /// Describes the 31 members, positions 0 to 30, that the serializer collects into an
        /// argument array while reading and hands to a parameterized creator. IsMemberInitializer
        /// marks them as values set through an object initializer and not as true constructor
        /// parameters. MoonPlanetWeights and StarCountWeights are absent from this list, so they
        /// are not filled through that argument array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SystemCompositionDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name is the CLR member name, and Position is the index in the argument array
                // where the read value is stored. Reordering entries without changing Position has
                // no effect, but changing a Position moves the value to a different slot.
                Name = "DepositPlanetIds",
                ParameterType = typeof(global::System.Collections.Generic.Dictionary<string, string[]>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MoonPlanetIds",
                ParameterType = typeof(string[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SettlementModelIds",
                ParameterType = typeof(string[]),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SettlementDiameter",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SettlementNameKey",
                ParameterType = typeof(string),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SettlementDescriptionKey",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "HoldingsPerStellarHost",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 6,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Stars",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Planets",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 8,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Moons",
                ParameterType = typeof(global::Game.Content.IntRangeDefinition),
                Position = 9,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StarDistance",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 10,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlanetDistance",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LocalPlanetDistance",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MoonDistance",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 13,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlanetDiameter",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 14,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MoonDiameter",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 15,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OrbitSpeed",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 16,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OrbitEccentricity",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 17,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OrbitInclination",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 18,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlanetOrbitInclination",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 19,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LocalPlanetOrbitInclination",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 20,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StructureDistance",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 21,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StructureScale",
                ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
                Position = 22,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlacementAttempts",
                ParameterType = typeof(int),
                Position = 23,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Clearance",
                ParameterType = typeof(float),
                Position = 24,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlanetNameKey",
                ParameterType = typeof(string),
                Position = 25,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PlanetDescriptionKey",
                ParameterType = typeof(string),
                Position = 26,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MoonNameKey",
                ParameterType = typeof(string),
                Position = 27,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MoonDescriptionKey",
                ParameterType = typeof(string),
                Position = 28,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StarNameKey",
                ParameterType = typeof(string),
                Position = 29,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "StarDescriptionKey",
                ParameterType = typeof(string),
                Position = 30,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// Returns metadata for TargetClassDefinition and fetches it from Options.GetTypeInfo only
        /// on first access. The ??= stores the result in the cached field, so later reads cost
        /// nothing. The result is cast to the generic JsonTypeInfo form that typed Serialize and
        /// Deserialize overloads expect.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition> TargetClassDefinition
        {
            get => _TargetClassDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.TargetClassDefinition));
        }

        /// <summary>
        /// Builds the metadata for TargetClassDefinition. If the options hold a runtime custom
        /// converter for the type, TryGetTypeInfoForRuntimeCustomConverter returns metadata backed
        /// by that converter and the object description below is skipped. Either way this context
        /// is recorded as the resolver that produced the result.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition> Create_TargetClassDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.TargetClassDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.TargetClassDefinition>
                {
                    // With no parameterless creator, reading a TargetClassDefinition always goes
                    // through the parameterized creator. The serializer must gather Id and NameKey
                    // first and then build the object in one step, since both are init-only.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.TargetClassDefinition
                    {
                        // args[0] and args[1] line up with Positions 0 and 1 in
                        // TargetClassDefinitionCtorParamInit. If the two indices were swapped, the
                        // id text would land in NameKey and the name key in Id, with no error
                        // raised.
                        Id = ((string)args[0]),
                        NameKey = ((string)args[1])
                    }
                    ,
                    PropertyMetadataInitializer = _ => TargetClassDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = TargetClassDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.TargetClassDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = TargetClassDefinitionSerializeHandler
                };

                // NumberHandling is set to null, so no number rule is fixed for this type and the
                // options' setting, if any, applies.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.TargetClassDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so metadata that came from a custom converter is also tagged
            // as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two serializable properties of TargetClassDefinition. Both are init-only,
        /// so their setters throw InvalidOperationException, and values arrive only through the
        /// creator's argument array. Both are marked required, so reading JSON that lacks either
        /// one fails with a JsonException.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TargetClassDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // JsonPropertyName is null, so the JSON name comes from PropertyName "Id" after any
            // naming policy on the options. Under a camel-case policy it becomes "id", the same
            // spelling PropName_id writes.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.TargetClassDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.TargetClassDefinition)obj).Id
                ,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.")
                ,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.TargetClassDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            // The flags after creation carry the rules for this member. IsRequired makes reading
            // fail when the member is missing. IsGetNullable false means a null Id is rejected
            // when writing through this metadata. IsSetNullable false covers reading a JSON null.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Same layout as Id. The getter reads NameKey, and "NameKey" maps to "nameKey" under a
            // camel-case policy.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.TargetClassDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.TargetClassDefinition)obj).NameKey
                ,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.")
                ,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "NameKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.TargetClassDefinition).GetProperty("NameKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };
            // The same three flags as Id, so the two members follow identical null and presence
            // rules when read or written through this metadata.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // The array index of each entry is not what links it to the creator. The Name matched
            // against TargetClassDefinitionCtorParamInit does that.
            return properties;
        }

        /// <summary>
        /// Writes one TargetClassDefinition directly, id first and then nameKey. For example, Id
        /// "a" and NameKey "b" produce {"id":"a","nameKey":"b"}. A null object writes null. A null
        /// member throws a JsonException that names the member in its JSON spelling.
        /// </summary>
        private void TargetClassDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.TargetClassDefinition value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                // Checked before anything for this member is written, so a null Id leaves just the
                // opening brace in the writer.
                string __value = value.Id;
                if (__value == null)
                {
                    ThrowPropertyNullException("id");
                }

                writer.WriteString(PropName_id, __value);
            }

            {
                // NameKey is read only after id has been written, so a failure here leaves "id"
                // already in the output.
                string __value = value.NameKey;
                if (__value == null)
                {
                    ThrowPropertyNullException("nameKey");
                }

                writer.WriteString(PropName_nameKey, __value);
            }

            writer.WriteEndObject();

            // Same helper shape as in the SystemCompositionDefinition writer, but the message
            // names TargetClassDefinition.
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException($"The property or field '{propertyName}' on type 'TargetClassDefinition' doesn't allow getting null values. Consider updating its nullability annotation.");
        }

        /// <summary>
        /// Two entries for the init-only members: Id at 0 and NameKey at 1. Their positions must
        /// match the args indices that the creator in Create_TargetClassDefinition reads.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] TargetClassDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NameKey",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// Cached metadata for TargetClassDefinition[], fetched on first access and reused after
        /// that, just like the single-object property.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition[]> TargetClassDefinitionArray
        {
            get => _TargetClassDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.TargetClassDefinition[]));
        }

        /// <summary>
        /// Builds array metadata over TargetClassDefinition elements, unless the options hold a
        /// runtime custom converter for the array type. No creator is given because CreateArrayInfo
        /// builds the array itself when reading. Writing uses
        /// TargetClassDefinitionArraySerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition[]> Create_TargetClassDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.TargetClassDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TargetClassDefinition[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.TargetClassDefinition[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = TargetClassDefinitionArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.TargetClassDefinition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array as a JSON array, one element at a time, in index order. A null array
        /// writes null, and an empty array writes []. A null element does not throw; the element
        /// writer turns it into null, so [x, null] becomes [{…},null].
        /// </summary>
        private void TargetClassDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.TargetClassDefinition[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Each element goes straight to TargetClassDefinitionSerializeHandler without the
            // serializer resolving metadata per element. A null member inside any element aborts
            // the whole array, with earlier elements already written.
            for (int i = 0; i < value.Length; i++)
            {
                TargetClassDefinitionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached metadata for TextDocument. It is built once through Options.GetTypeInfo and then
        /// read back from the field.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TextDocument> TextDocument
        {
            get => _TextDocument ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TextDocument>)Options.GetTypeInfo(typeof(global::Game.Content.TextDocument));
        }

        /// <summary>
        /// Builds object metadata for TextDocument, unless a runtime custom converter covers the
        /// type. The object is again built only through a parameterized creator.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TextDocument> Create_TextDocument(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.TextDocument>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.TextDocument> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.TextDocument>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.TextDocument
                    {
                        // The creator reads only args[0] and unboxes it as int for SchemaVersion.
                        // That slot must therefore hold a boxed int, and the Position of
                        // SchemaVersion in TextDocumentCtorParamInit must be 0.
                        SchemaVersion = ((int)args[0])
                    }
                    ,
                    PropertyMetadataInitializer = _ => TextDocumentPropInit(options),
                    ConstructorParameterMetadataInitializer = TextDocumentCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.TextDocument).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = TextDocumentSerializeHandler
                };

                // No number rule is set for this type, so the options' NumberHandling applies when
                // reading SchemaVersion.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.TextDocument>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags the metadata with this context on both paths, as in the other Create_ methods,
            // and returns it to the caller that asked the options for TextDocument.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
