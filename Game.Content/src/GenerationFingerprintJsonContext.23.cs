#pragma warning disable

namespace Game.Content
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Object[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.VisualGenerationDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.PlanetDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.MapSceneDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModelDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.TextureFingerprint[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ModelModuleDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ShipKitDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.ShipSegmentCatalogDefinition[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Game.Content.FactionDesignFingerprint[]))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
    internal sealed partial class GenerationFingerprintJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {

        /// <summary>
        /// Returns a new array on every call, with no cached or shared state. Index 0 holds
        /// TerrainFrequency and index 25 holds CloudNormalSmoothing. The same options instance goes
        /// into every CreatePropertyInfo call, so each descriptor is bound to those options and
        /// takes its converters, naming policy and number handling from them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PlanetShaderDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized for exactly 26 entries, and each of slots 0 through 25 is filled below. To add
            // a member, raise this count and append the next index. Raising the count without
            // filling the new slot leaves a null entry, and writing slot 26 without raising it
            // throws IndexOutOfRangeException.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[26];
            // Describes TerrainFrequency, the first of the seven PositionDefinition-typed members.
            // The type argument here, the getter's return type and the type argument of the
            // matching CreatePropertyInfo call all have to agree; if they differ, the assignments
            // no longer type-check.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // These flags mark a public, non-virtual instance property, not a field. Converter
                // null means the converter for PositionDefinition is looked up in the options
                // instead of being fixed here. JsonPropertyName null makes the JSON key come from
                // PropertyName through the options' naming policy. With no policy the key is
                // "TerrainFrequency"; with a camel-case policy it is "terrainFrequency".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).TerrainFrequency,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TerrainFrequency",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("TerrainFrequency", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Combines info0 with the options into the JsonPropertyInfo kept in slot 0. The info
            // number and the slot number match throughout this method, which makes a mismatched
            // edit easy to spot.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info0);
            // A PlanetShaderDefinition JSON object that lacks the TerrainFrequency key makes
            // deserialization throw JsonException, rather than producing an object with that
            // member left at its default.
            properties[0].IsRequired = true;
            // Describes LatitudeFrequency, slot 1, also PositionDefinition-typed. It differs from
            // the TerrainFrequency block only in the getter, PropertyName and the name passed to
            // GetProperty. Renaming the C# property therefore means changing all three places
            // together.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // The Setter lambda ignores both arguments and always throws
                // InvalidOperationException, because the target is init-only and is not assigned
                // through a delegate here. Writing JSON uses only Getter, so serializing a
                // PlanetShaderDefinition still works. Any path that tries to assign through this
                // descriptor fails instead.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).LatitudeFrequency,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LatitudeFrequency",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("LatitudeFrequency", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 1 receives LatitudeFrequency. Its value is converted by whatever converter the
            // options resolve for PositionDefinition.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info1);
            // LatitudeFrequency must appear as a key whenever a PlanetShaderDefinition is read; a
            // missing key fails the read with JsonException.
            properties[1].IsRequired = true;
            // Describes CloudFlow, slot 2, the third PositionDefinition member in a row.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // AttributeProviderFactory is a lambda, so the reflection lookup runs only when
                // something asks for this property's attributes. GetProperty searches public and
                // non-public instance members named CloudFlow with type PositionDefinition and no
                // index parameters. If the property's type changes and this typeof is not updated
                // to match, the lookup returns null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CloudFlow,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CloudFlow",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CloudFlow", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 2 receives CloudFlow, bound to the same options as every other slot.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info2);
            // Omitting CloudFlow from the JSON object fails the read; the requirement is checked
            // per key, independently of the other 25 members.
            properties[2].IsRequired = true;
            // Describes CloudWarp, slot 3. The getter casts obj to PlanetShaderDefinition before
            // reading, so calling it with any other object type throws InvalidCastException.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // IgnoreCondition null leaves skipping decisions to the options. For example, a
                // global rule in the options that skips null or default values when writing
                // applies to CloudWarp as well, because no per-property condition here overrides
                // it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CloudWarp,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CloudWarp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CloudWarp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 3 receives CloudWarp.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info3);
            // CloudWarp is required like the three before it; a document that supplies only
            // TerrainFrequency, LatitudeFrequency and CloudFlow still fails here.
            properties[3].IsRequired = true;
            // Describes Waves, slot 4, the last of the first five PositionDefinition members.
            // Slots 5 through 7 switch to float, and IceColor and CityColor return to
            // PositionDefinition at slots 8 and 9.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // HasJsonInclude false means no JsonInclude attribute is recorded. IsExtensionData
                // false means Waves is an ordinary named member, so unknown JSON keys are not
                // gathered into it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).Waves,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Waves",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("Waves", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 4 receives Waves; at this point slots 0 through 4 are filled and 5 through 25
            // are still null.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info4);
            // Waves is required; the JSON object must carry a Waves key for the read to succeed.
            properties[4].IsRequired = true;
            // Describes DetailTiling, slot 5, the first float member. Both this
            // JsonPropertyInfoValues and the matching CreatePropertyInfo call use float, and the
            // getter returns the float directly.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // NumberHandling null hands number parsing to the options. With default options a
                // JSON number such as 2.5 is accepted for DetailTiling and a quoted "2.5" is
                // rejected. Options that allow reading numbers from strings accept both.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).DetailTiling,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DetailTiling",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("DetailTiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 5 receives DetailTiling.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);
            // Required, so a document that leaves out DetailTiling fails instead of producing 0.
            properties[5].IsRequired = true;
            // Describes PolarStart, slot 6, a float.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // With JsonPropertyName null, a camel-case naming policy in the options would
                // expect the key "polarStart"; without a policy the key is "PolarStart" exactly.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).PolarStart,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PolarStart",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("PolarStart", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 6 receives PolarStart.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);
            // PolarStart is required on its own; no relation to any other member is checked here.
            properties[6].IsRequired = true;
            // Describes PolarEnd, slot 7. Nothing in this metadata compares PolarEnd with
            // PolarStart, so any ordering between the two values is not checked when reading.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The flags match the other float blocks: a public, non-virtual property with the
                // converter and number handling taken from the options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).PolarEnd,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PolarEnd",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("PolarEnd", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 7 receives PolarEnd, completing the run of three floats at slots 5 through 7.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);
            // A missing PolarEnd key fails the read.
            properties[7].IsRequired = true;
            // Describes IceColor, slot 8, typed PositionDefinition. Its JSON value therefore has
            // the same shape and converter as TerrainFrequency's, not the plain number used by the
            // float members.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // Because Converter is null, any change to how PositionDefinition is converted in
                // the options changes how IceColor is read and written as well.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).IceColor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IceColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("IceColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 8 receives IceColor.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info8);
            // IceColor is required like every other entry.
            properties[8].IsRequired = true;
            // Describes CityColor, slot 9, the last PositionDefinition member. Every slot from 10
            // through 25 is float.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.PositionDefinition>
            {
                // The GetProperty call in this block looks for a CityColor property typed
                // PositionDefinition; if that type changes, this typeof has to change with it or
                // the lookup returns null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CityColor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CityColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CityColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Game.Content.PositionDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 9 receives CityColor; all seven PositionDefinition slots (0 to 4, 8 and 9) are
            // now filled.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Game.Content.PositionDefinition>(options, info9);
            // CityColor must be present in the JSON object.
            properties[9].IsRequired = true;
            // Describes RimPower, slot 10, the first of sixteen consecutive float members.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The getter only reads RimPower and the setter always throws; this descriptor
                // never changes an existing object.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).RimPower,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RimPower",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("RimPower", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 10 receives RimPower.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info10);
            // A missing RimPower key fails the read with JsonException.
            properties[10].IsRequired = true;
            // Describes ForwardScatterPower, slot 11, a float.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // JsonPropertyName null means that under a camel-case policy the expected key is
                // "forwardScatterPower".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).ForwardScatterPower,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ForwardScatterPower",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("ForwardScatterPower", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 11 receives ForwardScatterPower.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info11);
            // ForwardScatterPower is required.
            properties[11].IsRequired = true;
            // Describes PolarMaskPower, slot 12, a float. No range check on its value happens
            // here; any JSON number that the float converter in the options accepts is taken.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // Same flags as the other float blocks: no custom converter, no per-property
                // ignore rule and no extension data.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).PolarMaskPower,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PolarMaskPower",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("PolarMaskPower", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 12 receives PolarMaskPower.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info12);
            // PolarMaskPower must be present.
            properties[12].IsRequired = true;
            // Describes DetailStrength, slot 13, a float.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The getter casts obj to PlanetShaderDefinition; this works because every
                // descriptor in the array declares that type as DeclaringType.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).DetailStrength,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DetailStrength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("DetailStrength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 13 receives DetailStrength.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info13);
            // A JSON object without DetailStrength fails the read.
            properties[13].IsRequired = true;
            // Describes CoastlineSharpness, slot 14, a float.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The reflection lookup for CoastlineSharpness passes typeof(float), so changing
                // the property to double without updating this block makes the lookup return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CoastlineSharpness,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CoastlineSharpness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CoastlineSharpness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 14 receives CoastlineSharpness.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info14);
            // CoastlineSharpness is required.
            properties[14].IsRequired = true;
            // Describes WaterSmoothness, slot 15, a float.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // NumberHandling null again defers to the options. For example, named
                // floating-point literals such as "NaN" are accepted only if the options allow
                // them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).WaterSmoothness,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WaterSmoothness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("WaterSmoothness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 15 receives WaterSmoothness.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info15);
            // WaterSmoothness must be present.
            properties[15].IsRequired = true;
            // Describes IceSmoothness, slot 16, a float; it is read independently of
            // WaterSmoothness.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The flags are unchanged from the other float blocks.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).IceSmoothness,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IceSmoothness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("IceSmoothness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 16 receives IceSmoothness.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info16);
            // A missing IceSmoothness key fails the read.
            properties[16].IsRequired = true;
            // Describes CityDetailTiling, slot 17, a float, separate from DetailTiling at slot 5.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The key comes from PropertyName "CityDetailTiling" through the options' naming
                // policy, because JsonPropertyName is null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CityDetailTiling,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CityDetailTiling",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CityDetailTiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 17 receives CityDetailTiling.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info17);
            // CityDetailTiling is required.
            properties[17].IsRequired = true;
            // Describes CityLimbExponent, slot 18, a float.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The setter ignores its value argument and throws, so this member cannot be
                // assigned through the descriptor.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CityLimbExponent,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CityLimbExponent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CityLimbExponent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 18 receives CityLimbExponent.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info18);
            // CityLimbExponent must be present in the JSON object.
            properties[18].IsRequired = true;
            // Describes HabitationNightStrength, slot 19, a float.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // With a camel-case policy in the options, the expected key is
                // "habitationNightStrength".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).HabitationNightStrength,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HabitationNightStrength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("HabitationNightStrength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 19 receives HabitationNightStrength.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info19);
            // HabitationNightStrength is required.
            properties[19].IsRequired = true;
            // Describes CloudCoverageGain, slot 20, a float.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The flags match every other block: IsProperty and IsPublic are true and
                // IsVirtual is false.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CloudCoverageGain,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CloudCoverageGain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CloudCoverageGain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 20 receives CloudCoverageGain.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info20);
            // A missing CloudCoverageGain key fails the read.
            properties[20].IsRequired = true;
            // Describes CloudShadowDarkening, slot 21, a float.
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The reflection lookup includes non-public members in its flags, but IsPublic
                // above already records the property as public.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CloudShadowDarkening,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CloudShadowDarkening",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CloudShadowDarkening", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 21 receives CloudShadowDarkening.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info21);
            // CloudShadowDarkening is required.
            properties[21].IsRequired = true;
            // Describes RingShadowFloor, slot 22, a float.
            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // No clamp or minimum is applied to RingShadowFloor here; the value is read
                // exactly as the float converter parses it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).RingShadowFloor,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RingShadowFloor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("RingShadowFloor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 22 receives RingShadowFloor.
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info22);
            // RingShadowFloor must be present.
            properties[22].IsRequired = true;
            // Describes AtmosphereScatter, slot 23, a float.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The getter reads AtmosphereScatter from the cast object; the throwing setter
                // means values flow out of existing objects through this descriptor, never into
                // them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).AtmosphereScatter,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AtmosphereScatter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("AtmosphereScatter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 23 receives AtmosphereScatter.
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info23);
            // AtmosphereScatter is required.
            properties[23].IsRequired = true;
            // Describes CloudNormalStrength, slot 24, the second-to-last entry.
            var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // The flags and lookup pattern are the same as for the other floats; only the
                // names differ.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CloudNormalStrength,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CloudNormalStrength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CloudNormalStrength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 24 receives CloudNormalStrength.
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info24);
            // A missing CloudNormalStrength key fails the read.
            properties[24].IsRequired = true;
            // Describes CloudNormalSmoothing, slot 25, the last entry. A new member would follow
            // it at slot 26, once the array size above is raised to match.
            var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                // JsonPropertyName null: under a camel-case policy the expected key is
                // "cloudNormalSmoothing".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Content.PlanetShaderDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Content.PlanetShaderDefinition)obj).CloudNormalSmoothing,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CloudNormalSmoothing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Content.PlanetShaderDefinition).GetProperty("CloudNormalSmoothing", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Slot 25 receives CloudNormalSmoothing, which fills the last index of the 26-entry
            // array.
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info25);
            // CloudNormalSmoothing is required, which makes all 26 members required.
            properties[25].IsRequired = true;
            // Every slot is filled and marked required by this point, so the caller receives a
            // complete table with no null entries.
            return properties;
        }
    }
}
