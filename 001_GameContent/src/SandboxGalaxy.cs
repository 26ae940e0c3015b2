namespace Game.Content;

using Game.Encounters;
using Game.Rules;
using System.Collections.Generic;
using System.Linq;
using Game.Construction;
using Game.Ships;
using RuleEngine = Game.Rules.GameEngine;

/// <summary>Sandbox creation from derived reachability, adjacency and safety-distance fields.</summary>
internal sealed record SandboxGalaxy(
    CampaignDefinition Campaign,
    FactionDefinition[] Factions,
    CharacterDefinition[] Characters,
    Dictionary<string, string> Text,
    (string FactionId, string Civil, string Naval)[] Doctrines,
    SandboxPreviewHome[] Homes);
