/*
 * Places modules of a model assembly in world space and then flattens the placed modules into one
 * plain model definition. Place computes each module's position and rotation from its parent's
 * socket and its own incoming socket, plus axis-aligned boxes for its bounds and work berths.
 * Overlaps compares those boxes between instances, and IsAncestor walks the Parent indices.
 * Flatten takes the list of placed instances and writes every part, berth and engine into model
 * coordinates.
 */
using System.Collections.Concurrent;
using System.Buffers;
using System.Numerics;
using Engine.Files;
using Engine.Math;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;

internal static class ModelAssemblyGeometry
{
    /// <summary>
    /// With both sockets set, the module is turned so its incoming socket faces along the parent's
    /// socket, then shifted so the two socket points meet; otherwise it sits at the origin with
    /// identity rotation. Scratch arrays must hold at least as many entries as the module defines,
    /// and the returned instance keeps references to them.
    /// </summary>
    internal static ModelAssemblyInstance Place(
        ModelModuleDefinition module,
        string slotId,
        int parent,
        ModelAssemblyInstance previous,
        ModelSocketDefinition? socket,
        ModelSocketDefinition? incoming,
        ModelAssemblyBounds[]? scratchBounds = null,
        ModelAssemblyBounds[]? scratchWorkBounds = null)
    {
        Vector3 position = Vector3.Zero;
        Quaternion rotation = Quaternion.Identity;
        if (socket is not null && incoming is not null)
        {
            // Concatenate applies the first rotation and then the second, so this is the socket's
            // local turn followed by the parent's rotation.
            Quaternion direction = Quaternion.Normalize(Quaternion.Concatenate(Orientation(socket.Rotation), previous.Rotation));
            rotation = Quaternion.Normalize(Quaternion.Concatenate(Quaternion.Inverse(Orientation(incoming.Rotation)), direction));
            position = previous.Position + Vector3.Transform(Vector(socket.Position), previous.Rotation) - Vector3.Transform(Vector(incoming.Position), rotation);
        }
        ModelAssemblyBounds[] bounds = scratchBounds ?? new ModelAssemblyBounds[module.Bounds.Length];
        for (int index = 0; index < module.Bounds.Length; index++)
        {
            ModelBoundsDefinition value = module.Bounds[index];
            Vector3 half = (Vector(value.Maximum) - Vector(value.Minimum)) * 0.5f;
            Vector3 center = position + Vector3.Transform((Vector(value.Maximum) + Vector(value.Minimum)) * 0.5f, rotation);
            // Summing the absolute rotated axes scaled by half sizes gives the half size of the
            // box enclosing the rotated box; e.g. a 90° turn about Z with half (2,1,0.5) maps X to
            // (0,1,0) and Y to (-1,0,0), giving extent (1,2,0.5).
            Vector3 extent = Vector3.Abs(Vector3.Transform(Vector3.UnitX, rotation)) * half.X + Vector3.Abs(Vector3.Transform(Vector3.UnitY, rotation)) * half.Y + Vector3.Abs(Vector3.Transform(Vector3.UnitZ, rotation)) * half.Z;
            bounds[index] = new(center - extent, center + extent);
        }
        ModelAssemblyBounds[] workBounds = scratchWorkBounds ?? new ModelAssemblyBounds[module.WorkBerths.Length];
        for (int index = 0; index < module.WorkBerths.Length; index++)
        {
            ModelWorkBerthDefinition value = module.WorkBerths[index];
            // Berths carry their own orientation, so the box uses the combined rotation, while the
            // berth's centre only uses the module rotation.
            Quaternion transformed = Quaternion.Normalize(Quaternion.Concatenate(Orientation(value.Rotation), rotation));
            Vector3 center = position + Vector3.Transform(Vector(value.Position), rotation);
            Vector3 half = Vector(value.Size) * 0.5f;
            Vector3 extent = Vector3.Abs(Vector3.Transform(Vector3.UnitX, transformed)) * half.X + Vector3.Abs(Vector3.Transform(Vector3.UnitY, transformed)) * half.Y + Vector3.Abs(Vector3.Transform(Vector3.UnitZ, transformed)) * half.Z;
            workBounds[index] = new(center - extent, center + extent);
        }
        // Slicing hides any spare entries in larger scratch arrays.
        return new(slotId, parent, module, position, rotation, bounds.AsMemory(0, module.Bounds.Length), workBounds.AsMemory(0, module.WorkBerths.Length));
    }

    /// <summary>
    /// Assembly must be non-null. Source ids fall back from part to module and can then be remapped
    /// by the assembly's overrides.
    /// </summary>
    internal static ModelDefinition Flatten(ModelDefinition model, List<ModelAssemblyInstance> instances)
    {
        List<ModelPartDefinition> parts = [];
        List<ModelWorkBerthDefinition> berths = [];
        List<ModelEngineDefinition> engines = [];
        foreach (ModelAssemblyInstance instance in instances)
        {
            foreach (ModelPartDefinition part in instance.Module.Parts)
            {
                string source = part.SourceModelId ?? instance.Module.SourceModelId;
                if (model.Assembly!.SourceOverrides.TryGetValue(source, out string? overridden)) source = overridden;
                parts.Add(part with { SourceModelId = source, IndividualVariation = part.IndividualVariation is { } individual ? individual with { Anchor = Position(instance.Position + Vector3.Transform(Vector(individual.Anchor), instance.Rotation)) } : null, Position = Position(instance.Position + Vector3.Transform(Vector(part.Position), instance.Rotation)), Rotation = Rotation(Quaternion.Normalize(Quaternion.Concatenate(Orientation(part.Rotation), instance.Rotation))) });
            }
            foreach (ModelWorkBerthDefinition berth in instance.Module.WorkBerths)
                berths.Add(berth with { Position = Position(instance.Position + Vector3.Transform(Vector(berth.Position), instance.Rotation)), Rotation = Rotation(Quaternion.Normalize(Quaternion.Concatenate(Orientation(berth.Rotation), instance.Rotation))) });
            foreach (ModelEngineDefinition engine in instance.Module.Engines)
                engines.Add(engine with { Position = Position(instance.Position + Vector3.Transform(Vector(engine.Position), instance.Rotation)), Direction = Position(Vector3.Transform(Vector(engine.Direction), instance.Rotation)) });
        }
        // Clearing Assembly and Flatten marks the result as an ordinary, already-flattened model.
        return model with { Assembly = null, Parts = [.. parts], WorkBerths = [.. berths], Engines = [.. engines], Flatten = false };
    }

    /// <summary>
    /// Per axis, the box intersection size is the smaller maximum minus the larger minimum. It
    /// counts as an overlap only if all three exceed the tolerance; e.g. with tolerance 0.1, boxes
    /// sharing 0.05 along X do not overlap.
    /// </summary>
    internal static bool Overlaps(ReadOnlyMemory<ModelAssemblyBounds> first, ReadOnlyMemory<ModelAssemblyBounds> second, float toleranceMeters)
    {
        ReadOnlySpan<ModelAssemblyBounds> firstSpan = first.Span;
        for (int left = 0; left < firstSpan.Length; left++)
        {
            ReadOnlySpan<ModelAssemblyBounds> secondSpan = second.Span;
            for (int right = 0; right < secondSpan.Length; right++)
            {
                Vector3 size = Vector3.Min(firstSpan[left].Maximum, secondSpan[right].Maximum) - Vector3.Max(firstSpan[left].Minimum, secondSpan[right].Minimum);
                if (size.X > toleranceMeters && size.Y > toleranceMeters && size.Z > toleranceMeters) return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Starts at parent itself and follows Parent indices until a negative value, which marks a
    /// root.
    /// </summary>
    internal static bool IsAncestor(List<ModelAssemblyInstance> instances, int candidate, int parent)
    {
        for (int value = parent; value >= 0; value = instances[value].Parent)
            if (value == candidate) return true;
        return false;
    }

    private static Vector3 Vector(PositionDefinition value) => new(value.X, value.Y, value.Z);
    private static PositionDefinition Position(Vector3 value) => new(value.X, value.Y, value.Z);
    private static Quaternion Orientation(QuaternionDefinition value) => new(value.X, value.Y, value.Z, value.W);
    private static QuaternionDefinition Rotation(Quaternion value) => new(value.X, value.Y, value.Z, value.W);
}

/// <summary>
/// Bounds and WorkBounds may share memory with the scratch arrays passed to Place.
/// </summary>
internal readonly record struct ModelAssemblyInstance(string SlotId, int Parent, ModelModuleDefinition Module, Vector3 Position, Quaternion Rotation, ReadOnlyMemory<ModelAssemblyBounds> Bounds, ReadOnlyMemory<ModelAssemblyBounds> WorkBounds);
