using GameLauncher.Library;

namespace GameLauncher.ViewModels;

/// One backdrop in the list.
public sealed class PictureRowViewModel
{
    public PictureRowViewModel(
        string @file,
        Action<PictureRowViewModel> @remove,
        Action<Exception> failed)
    {
        File = @file;
        // The row hands itself to the owner, who decides what removing it means.
        RemoveCommand = new Command(() => @remove(this), failed);
    }

    /// Its full path.
    public string File { get; }

    /// Its file name.
    public string Name => Path.GetFileName(File);

    /// Removes it from the list.
    public Command RemoveCommand { get; }
}
