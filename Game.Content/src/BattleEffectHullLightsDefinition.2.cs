/*
 * Immutable settings for battle hull lights and thrusters: textures, size limits, blink timing,
 * colors, intensity and opacity.
 */
using System.Diagnostics.CodeAnalysis;


namespace Game.Content;


/// <summary>
/// As a positional record, its values are set only at construction, and equality compares every
/// field.
/// </summary>
public sealed record BattleEffectHullLightsDefinition 
(
	string TextureId,

	float MinimumLengthMeters,	
	float MinimumPixels,
	float LightSizeRatio,
	float MinimumMeters,

	float BlinkSeconds,
	float BlinkShare,

	ColorDefinition PortColor,
	ColorDefinition StarboardColor,
	ColorDefinition StrobeColor,
	float LightIntensity,

	string ThrusterTextureId,

	float ThrusterTurnDegreesPerSecond,
	float ThrusterSizeRatio,
	float ThrusterSeconds,
	ColorDefinition ThrusterColor,
	float ThrusterOpacity
);
