/*
 * Settings for growing module assemblies, checked by Validate before use. Validate throws
 * InvalidDataException, prefixed with the given source, at the first rule that fails. The optional
 * ranges are checked only when they are present.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
namespace Game.Content;
public sealed record AssemblyGrowthDefinition {
    public required FloatRangeDefinition ModuleCountFactor { get; init; }
    public required int Attempts { get; init; }
    public required float RequiredGroupWeight { get; init; }
    public required float JointToleranceMeters { get; init; }
    public int StationVariantsPerFamily { get; set; } = 64;
    public FloatRangeDefinition? Symmetry { get; init; }
    public FloatRangeDefinition? EndModuleWeight { get; init; }
    public FloatRangeDefinition? EndModuleChance { get; init; }
    internal void Validate(string source) {
        ModuleCountFactor.Validate(source, "assemblies.moduleCountFactor", .1f, 1f);
        Symmetry?.Validate(source, "assemblies.symmetry", 0f, 1f);
        EndModuleWeight?.Validate(source, "assemblies.endModuleWeight", 0f, 1f);
        // The end-module chance stops at 0.99, unlike the other optional ranges, which run up to
        // 1.
        EndModuleChance?.Validate(source, "assemblies.endModuleChance", 0f, .99f);
        // The default of 64 passes this check, while 0 or 1025 would throw.
        if (StationVariantsPerFamily is < 1 or > 1024) throw new InvalidDataException(source + ": assemblies.stationVariantsPerFamily must be between 1 and 1024.");
        // The float.IsFinite checks keep NaN out: NaN makes both the < and the > pattern false, so
        // the range checks alone would let it through.
        if (Attempts is < 1 or > 1024 || !float.IsFinite(RequiredGroupWeight) || RequiredGroupWeight is < 1f or > 100f || !float.IsFinite(JointToleranceMeters) || JointToleranceMeters is < 0f or > .1f)
            throw new InvalidDataException(source + ": assemblies needs 1–1024 attempts, requiredGroupWeight from 1–100, and jointToleranceMeters from 0–0.1.");
    }
}
