/*
 * Plain data records describe a sandbox preview: a radius, systems placed on the X–Z plane with an
 * integer province, province boundary polygons and home markers, while an internal record holds
 * map arrays in vector form.
 */
using System;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using Engine.Files;
namespace Game.Content
{
    public readonly record struct SandboxPreviewSystem( float X, float Z, int Province )
        : IEquatable<SandboxPreviewSystem>
    {
        /// <summary>
        /// Explicit init properties take the place of the generated positional ones, each
        /// initialised from its constructor parameter.
        /// </summary>
        public float X { get; init; } = X;
        public float Z { get; init; } = Z;
        public int Province { get; init; } = Province;
    }
    public sealed record SandboxPreviewProvince( PositionDefinition[] Boundary );
    public sealed record SandboxPreviewHome( float X, float Z, ColorDefinition Color, FactionRole Role, Boolean IsPlayer, String Name );
    public sealed record SandboxPreview(
        Single Radius,
        SandboxPreviewSystem[] Systems,
        SandboxPreviewProvince[] Provinces,
        SandboxPreviewHome[] Homes
    );
    internal sealed record SandboxMap(
        Vector2[] Centers,
        Vector2[][] Cells,
        Int32[][] Members,
        Vector2[] Positions,
        Int32[] ProvinceOf,
        Single Spacing
    );
}
