namespace Game.Content;

using System.Collections.Generic;
using System.Linq;

/// <summary>Sandbox creation from derived reachability, adjacency and safety-distance fields.</summary>
internal sealed record SandboxGalaxy(
    CampaignDefinition Campaign,
    FactionDefinition[] Factions,
    CharacterDefinition[] Characters,
    Dictionary<string, string> Text,
    (string FactionId, string Civil, string Naval)[] Doctrines,
    SandboxPreviewHome[] Homes);
