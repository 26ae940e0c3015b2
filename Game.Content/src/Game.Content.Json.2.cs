/*
 * Builds the System.Text.Json metadata that lets the content context read and write
 * SkirmishLayoutDefinition. Deserialization gathers the JSON values into an argument array and
 * builds the object in one step through an initializer. Serialization uses a dedicated handler. A
 * converter registered at runtime takes precedence over this metadata.
 */
namespace Game.Content;

using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>Source-generated <see cref="System.Text.Json"/> serializer context for Content types.</summary>
internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver {
	/// <summary>Builds the type info for <see cref="SkirmishLayoutDefinition"/>.</summary>
	/// <param name="options">The serializer options the type info belongs to.</param>
	private JsonTypeInfo<SkirmishLayoutDefinition> Create_SkirmishLayoutDefinition(JsonSerializerOptions options) {
		// When the options carry a runtime converter for this type, that converter's type info is
		// used and the object metadata below is skipped.
		if (!TryGetTypeInfoForRuntimeCustomConverter<SkirmishLayoutDefinition>(options, out JsonTypeInfo<SkirmishLayoutDefinition> typeInfo)) {
			// The creator reads args by position, so each index must match the order of the
			// constructor parameter metadata; a mismatch fails on the casts, e.g. args[3] to
			// SkirmishLayoutShape.
			var objectInfo = new JsonObjectInfoValues<SkirmishLayoutDefinition> {
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new SkirmishLayoutDefinition {
					Id = (string)args[0],
					NameKey = (string)args[1],
					DescriptionKey = (string)args[2],
					Shape = (SkirmishLayoutShape)args[3],
					Teams = (IntRangeDefinition)args[4],
					Players = (IntRangeDefinition)args[5],
					Weight = (float)args[6],
					Spacing = (FloatRangeDefinition)args[7],
					RowPlayers = (IntRangeDefinition)args[8],
					Gaps = (IntRangeDefinition)args[9],
					GapWidthRatio = (FloatRangeDefinition)args[10],
					WallThickness = (FloatRangeDefinition)args[11],
					Jitter = (FloatRangeDefinition)args[12],
					HomePointsPerPlayer = (FloatRangeDefinition)args[13],
					ContestedPointsPerPlayer = (FloatRangeDefinition)args[14],
					PrizePointsPerPlayer = (FloatRangeDefinition)args[15],
					PrizePoints = (IntRangeDefinition)args[16],
					PadChance = (float)args[17],
					GuardedPrizeChance = (float)args[18],
					GuardedGapChance = (float)args[19],
					Fairness = (float)args[20],
				},
				PropertyMetadataInitializer = _ => SkirmishLayoutDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = SkirmishLayoutDefinitionCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(SkirmishLayoutDefinition).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
				SerializeHandler = SkirmishLayoutDefinitionSerializeHandler,
			};
			typeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// Null defers number handling to the options.
			typeInfo.NumberHandling = null;
		}
		// Set on both paths, including the converter path.
		typeInfo.OriginatingResolver = this;
		return typeInfo;
	}
}
