/*
 * Pairs a content definition with its source and mod directory strings.
 */
namespace Game.Content;

/// <summary>
/// Readonly record struct, so equality compares all three values.
/// </summary>
public readonly record struct ContentEntry<T>(T Definition, string Source, string ModDirectory) where T : IContentDefinition;
