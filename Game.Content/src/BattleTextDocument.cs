/*
 * Immutable records for battle text: a document with an id, start node id and optional nodes, each
 * with optional actions.
 */
using System.Collections.Generic;

namespace Game.Content;

public sealed record BattleTextDocument(string Id, string StartNodeId, IReadOnlyList<BattleTextNode>? Nodes = null);
public sealed record BattleTextNode(string Id, string Label, IReadOnlyList<BattleTextAction>? Actions = null);
public sealed record BattleTextAction(string Kind, string? Label = null, string? NextNodeId = null, string? MapVirtualPath = null);
