/*
 * Describes one dust volume in content data and checks an array of them before use. Validate walks
 * the array in order and throws InvalidDataException at the first bad entry, with the source and
 * index in the message. Position and color go through shared rule helpers, while size, rotation
 * and the three scalar settings are checked inline.
 */
using System.IO;

namespace Game.Content;

public sealed record DustVolumeDefinition
{
    public required PositionDefinition Position { get; init; }
    public required QuaternionDefinition Rotation { get; init; }
    public required PositionDefinition Size { get; init; }
    public required PositionDefinition Color { get; init; }
    public required PositionDefinition WarmColor { get; init; }
    public required float Density { get; init; }
    public required float NoiseScale { get; init; }
    public required float DensityThreshold { get; init; }
    internal static void Validate(DustVolumeDefinition[] volumes, string source)
    {
        // A null array fails with the same message as one longer than 512; an empty array passes.
        if (volumes is null || volumes.Length > 512) { throw new InvalidDataException($"{source}: dustVolumes must contain at most 512 volumes."); }
        for (var i = 0; i < volumes.Length; i++)
        {
            var at = $"{source}: dustVolumes[{i}]";
            var volume = volumes[i]; if (volume is null) { throw new InvalidDataException($"{at} cannot be null."); }
            ContentRules.RequirePosition(volume.Position, source, $"dustVolumes[{i}].position");
            ContentRules.RequirePosition(volume.Size, source, $"dustVolumes[{i}].size");
            if (volume.Size.X <= 0 || volume.Size.Y <= 0 || volume.Size.Z <= 0) { throw new InvalidDataException($"{at}.size must contain positive dimensions."); }
            // The squared length must lie within 0.999 to 1.001: (0,0,0,1) gives 1 and passes,
            // while (0,0,0,2) gives 4 and fails.
            var lengthSquared = volume.Rotation.X * volume.Rotation.X + volume.Rotation.Y * volume.Rotation.Y + volume.Rotation.Z * volume.Rotation.Z + volume.Rotation.W * volume.Rotation.W;
            if (!float.IsFinite(lengthSquared) || lengthSquared < 0.999f || lengthSquared > 1.001f) { throw new InvalidDataException($"{at}.rotation must be a unit quaternion."); }
            VisualGenerationRules.Color(volume.Color, volume.Color, source, $"dustVolumes[{i}].color");
            VisualGenerationRules.Color(volume.WarmColor, volume.WarmColor, source, $"dustVolumes[{i}].warmColor");
            // The IsFinite tests are needed because every comparison with NaN is false, so a NaN
            // would otherwise pass the range checks.
            if (!float.IsFinite(volume.Density) || volume.Density < 0 || volume.Density > 3 || !float.IsFinite(volume.NoiseScale) || volume.NoiseScale < 100 || volume.NoiseScale > 10000 || !float.IsFinite(volume.DensityThreshold) || volume.DensityThreshold < 0.05f || volume.DensityThreshold > 0.8f) { throw new InvalidDataException($"{at} needs density 0–3, noiseScale 100–10000, and densityThreshold 0.05–0.8."); }
        }
    }
}
