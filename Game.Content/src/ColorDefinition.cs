/*
 * Holds a colour as three float components, compared by value.
 */
namespace Game.Content;

public readonly record struct ColorDefinition(float R, float G, float B);
