namespace GameLauncher.Library;

/// <summary>How far an install is within its current step, e.g. bytes downloaded or files unpacked.</summary>
public readonly record struct InstallProgress(InstallStep Step, long Done, long Total);
