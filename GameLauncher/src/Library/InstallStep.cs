namespace GameLauncher.Library;

/// <summary>
/// Members take implicit values in declaration order, so Downloading is 0 and Copying is 4;
/// reordering them changes every stored number.
/// </summary>
public enum InstallStep
{
    Downloading,
    Checking,
    Unpacking,
    Finishing,
    Copying,
}
