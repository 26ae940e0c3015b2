/*
 * Supplies cached System.Text.Json type metadata for the nebula scenery content types, so they can
 * be read and written without reflection-based serialization. Each public property builds its
 * JsonTypeInfo from the context's Options on first read and returns the cached instance
 * afterwards. The class-level options apply to every type here: camelCase property names,
 * rejection of unknown JSON members and duplicate properties, and enforcement of nullable
 * reference annotations. For BattleSceneryNebulaDefinition, the build either takes converter-based
 * metadata or assembles object metadata from a creator delegate, property and
 * constructor-parameter initializers, and a serialize handler.
 */
namespace Game.Content;



/// <summary>
/// Provides source-generated JSON metadata for content model types.
/// </summary>
[global::System.Text.Json.Serialization.JsonSourceGenerationOptions(
    PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
    UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow,
    AllowDuplicateProperties = false,
    RespectNullableAnnotations = true)]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ContentDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ModManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(TextDocument))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(TextLanguageManifest))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(BattleControlKeysDefinition))]
[global::System.Text.Json.Serialization.JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// The C# field keyword backs this property, and ??= builds the metadata only while that field
    /// is still null.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryNebulaDefinition> BattleSceneryNebulaDefinition
    {
        get => field ??= Create_BattleSceneryNebulaDefinition(Options);
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryNebulaDefinition> Create_BattleSceneryNebulaDefinition(global::System.Text.Json.JsonSerializerOptions options)
    {
        // If the options resolve a custom converter for this type at run time, the converter-based
        // metadata from that call is used and the object description below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleSceneryNebulaDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryNebulaDefinition> jsonTypeInfo))
        {
            // ObjectCreator is null, so deserialization goes through the parameterized creator,
            // which builds the object once all values are read. Its args slots 0 to 31 are cast
            // positionally to each property's type, so their order must match the parameter list
            // from BattleSceneryNebulaDefinitionCtorParamInit. For example, args[1] becomes
            // DensityVariants as an int, and args[31] becomes Gas. The attribute provider looks up
            // the type's parameterless instance constructor, public or not.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.BattleSceneryNebulaDefinition> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.BattleSceneryNebulaDefinition() { Sources = (global::Game.Content.BattleSceneryNebulaSourceDefinition[])args[0], DensityVariants = (int)args[1], MinimumPixels = (float)args[2], BackdropCount = (global::Game.Content.IntRangeDefinition)args[3], BackdropDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[4], BackdropDistanceMeters = (global::Game.Content.FloatRangeDefinition)args[5], BackdropElevationRadians = (global::Game.Content.FloatRangeDefinition)args[6], BackdropParallax = (global::Game.Content.FloatRangeDefinition)args[7], BackdropHeightRatio = (global::Game.Content.FloatRangeDefinition)args[8], BackdropDepthRatio = (global::Game.Content.FloatRangeDefinition)args[9], BackdropOpacity = (global::Game.Content.FloatRangeDefinition)args[10], BackdropBrightness = (global::Game.Content.FloatRangeDefinition)args[11], MinimumColor = (global::Game.Content.PositionDefinition)args[12], MaximumColor = (global::Game.Content.PositionDefinition)args[13], GasCloudCount = (global::Game.Content.IntRangeDefinition)args[14], GasCloudDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[15], GasCloudHeightRatio = (global::Game.Content.FloatRangeDefinition)args[16], GasCloudSpreadMeters = (global::Game.Content.FloatRangeDefinition)args[17], GasCloudDepthMeters = (global::Game.Content.FloatRangeDefinition)args[18], GasCloudOpacity = (global::Game.Content.FloatRangeDefinition)args[19], GasCloudBrightness = (global::Game.Content.FloatRangeDefinition)args[20], GasCloudGiantChance = (float)args[21], GasCloudGiantDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[22], HazeCount = (global::Game.Content.IntRangeDefinition)args[23], HazeDiameterMeters = (global::Game.Content.FloatRangeDefinition)args[24], HazeThicknessMeters = (global::Game.Content.FloatRangeDefinition)args[25], HazeHeightMeters = (global::Game.Content.FloatRangeDefinition)args[26], HazeSpreadMeters = (global::Game.Content.FloatRangeDefinition)args[27], HazeOpacity = (global::Game.Content.FloatRangeDefinition)args[28], HazeMinimumColor = (global::Game.Content.PositionDefinition)args[29], HazeMaximumColor = (global::Game.Content.PositionDefinition)args[30], Gas = (global::Game.Content.NebulaGasDefinition)args[31] },
                PropertyMetadataInitializer = _ => BattleSceneryNebulaDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = BattleSceneryNebulaDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleSceneryNebulaDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null)!,
                SerializeHandler = BattleSceneryNebulaDefinitionSerializeHandler,
            };
            // CreateObjectInfo combines the creator, initializers and serialize handler with the
            // given options into one metadata object.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null value sets no type-level number handling, so the number handling in the
            // options is used instead.
            jsonTypeInfo.NumberHandling = null;
        }

        // This runs on both paths, so converter-based metadata and object-built metadata alike
        // record this context as their source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// These remaining properties follow the same rule: the first read calls the matching Create_
    /// method with Options and caches the result in the property's backing field.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.BattleSceneryNebulaSourceDefinition> BattleSceneryNebulaSourceDefinition
    {
        get => field ??= Create_BattleSceneryNebulaSourceDefinition(Options);
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.FloatRangeDefinition> FloatRangeDefinition
    {
        get => field ??= Create_FloatRangeDefinition(Options);
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.IntRangeDefinition> IntRangeDefinition
    {
        get => field ??= Create_IntRangeDefinition(Options);
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.NebulaGasDefinition> NebulaGasDefinition
    {
        get => field ??= Create_NebulaGasDefinition(Options);
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.PositionDefinition> PositionDefinition
    {
        get => field ??= Create_PositionDefinition(Options);
    }
}
