namespace Game.Content
{
    /// <summary>
    /// Root module entry within a hull selection.
    /// </summary>
    public sealed class ShipHullRootDefinition
    {
        public required string ModuleId { get; init; }

        public required QuaternionDefinition Rotation { get; init; }

        /// <summary>
        /// Defaults to false, so a root entry is unmirrored unless stated.
        /// </summary>
        public bool Mirrored { get; init; } = false;
    }
}
