using Game.Content.Templates;
using Game.UI.Modding;

using System.Text.Json.Serialization;

using ModManifest = Game.Content.Mods.ModManifest;
using ModPropDefinition = Game.Content.Mods.ModPropDefinition;
using ModPropPatchDefinition = Game.Content.Mods.ModPropPatchDefinition;
using ModPhotoModeShotDefinition = Game.Content.Mods.ModPhotoModeShotDefinition;
using ModPhotoModeCameraDefinition = Game.Content.Mods.ModPhotoModeCameraDefinition;
using ModPhotoModeDefinition = Game.Content.Mods.ModPhotoModeDefinition;
using ModFocusDefinition = Game.Content.Mods.ModFocusDefinition;
using ModCollisionPolygon = Game.Content.Mods.ModCollisionPolygon;
using ModCollisionMask = Game.Content.Mods.ModCollisionMask;
using ModCollisionMaskPatch = Game.Content.Mods.ModCollisionMaskPatch;
using ModFrameDefinition = Game.Content.Mods.ModFrameDefinition;
using ModFrameItemDefinition = Game.Content.Mods.ModFrameItemDefinition;
using ModAnimationDefinition = Game.Content.Mods.ModAnimationDefinition;
using ModUniformDefinition = Game.Content.Mods.ModUniformDefinition;
using ModInterpolationDefinition = Game.Content.Mods.ModInterpolationDefinition;
using ModAllowanceDefinition = Game.Content.Mods.ModAllowanceDefinition;
using ModRegistryDefinition = Game.Content.Mods.ModRegistryDefinition;
using ModRegistryFieldDefinition = Game.Content.Mods.ModRegistryFieldDefinition;
using TextDocument = Game.Content.Text.TextDocument;
using TextLanguageManifest = Game.Content.Text.TextLanguageManifest;
using ObjectiveRuleDefinition = Game.Content.Campaigns.ObjectiveRuleDefinition;
using CampaignAgentDefinition = Game.Content.Campaigns.CampaignAgentDefinition;
using CampaignObjectiveDefinition = Game.Content.Campaigns.CampaignObjectiveDefinition;
using FactionEntryDefinition = Game.UI.Modding.FactionEntryDefinition;
using FactionControlDefinition = Game.UI.Modding.FactionControlDefinition;
using ToastDefinition = Game.UI.Modding.ToastDefinition;
using InputActionDefinition = Game.UI.Modding.InputActionDefinition;
using InputBindingDefinition = Game.UI.Modding.InputBindingDefinition;
using AxisInputBindingDefinition = Game.UI.Modding.AxisInputBindingDefinition;
using ContentBundleDefinition = Game.Content.Campaigns.ContentBundleDefinition;
using BattleControlKeysDefinition = Game.UI.Modding.BattleControlKeysDefinition;
using ColorComponentDefinition = Game.Content.Colors.ColorComponentDefinition;
using ColorGradeFile = Game.Content.Colors.ColorGradeFile;
using ColorGradeDefinition = Game.Content.Colors.ColorGradeDefinition;
using ColorGradeCurveDefinition = Game.Content.Colors.ColorGradeCurveDefinition;
using ColorGradeGradientDefinition = Game.Content.Colors.ColorGradeGradientDefinition;
using ColorGradeGradientStopDefinition = Game.Content.Colors.ColorGradeGradientStopDefinition;
using BattleActionCameraDefinition = Game.Content.Actions.BattleActionCameraDefinition;
using BattleActionSagaDefinition = Game.Content.Actions.BattleActionSagaDefinition;
using BattleActionLensDefinition = Game.Content.Actions.BattleActionLensDefinition;
using BattleActionFocusDefinition = Game.Content.Actions.BattleActionFocusDefinition;
using BattleActionReactionDefinition = Game.Content.Actions.BattleActionReactionDefinition;
using BattleActionDirectorDefinition = Game.Content.Actions.BattleActionDirectorDefinition;

namespace Game.Content
{
	[JsonSourceGenerationOptions(
		PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
		UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
		AllowDuplicateProperties = false,
		RespectNullableAnnotations = true)]
	[JsonSerializable(typeof(ContentDocument))]
	[JsonSerializable(typeof(ModManifest))]
	[JsonSerializable(typeof(TextDocument))]
	[JsonSerializable(typeof(TextLanguageManifest))]
	[JsonSerializable(typeof(BattleControlKeysDefinition))]
	[JsonSerializable(typeof(ColorGradeFile))]
	internal sealed partial class ContentJsonContext : JsonSerializerContext
	{
	}
}
