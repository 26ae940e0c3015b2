namespace GameLauncher.ViewModels;

/// <summary>One item in a drop-down: what the picker shows, and what the setting holds.</summary>
public sealed record Choice(string Label, string Value);
