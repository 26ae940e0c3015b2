using System.Numerics;

namespace Game.Content;

/// <summary>Runtime and constructor-only bounds in server model coordinates.</summary>
internal readonly record struct ModelAssemblyBounds(Vector3 Minimum, Vector3 Maximum);
