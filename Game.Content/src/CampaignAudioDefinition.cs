/*
 * Describes campaign audio content: a required identifier and cue list, plus optional music tracks
 * and gain, ambience entries, an ambient voice count and cue variants, each defaulting when
 * omitted.
 */
namespace Game.Content;

using Engine.Files;
using System.Text.Json;
using System.Text.Json.Serialization;

public sealed record CampaignAudioDefinition : IContentDefinition
{
	public required string Id { get; init; }
	public required CampaignSoundDefinition[] Cues { get; init; }
	public string[] MusicPaths { get; set; } = [];
	public float MusicGain { get; set; } = 0.45f;
	public CampaignAmbienceDefinition[] Ambience { get; set; } = [];
	public int AmbientVoices { get; set; } = 3;
	public SoundCueVariantsDefinition[] Variants { get; set; } = [];
}
