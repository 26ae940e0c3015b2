using System.Diagnostics;
using System.Linq;
using Avalonia.Media.Imaging;
using GameLauncher.News;

namespace GameLauncher.ViewModels;

/// One news entry, as it is shown.
public sealed class NewsCardViewModel : ViewModel
{
    /// How many change lines a card shows before the player asks for the
    /// rest.
    private const int ShortListLength = 5;

    /// Change entries are written as bullet lines.
    private const string Bullet = "• ";
    private Bitmap? _picture;
    private bool _expanded;

    public NewsCardViewModel(NewsItem item, Action<Exception> failed)
    {
        Item = item;
        OpenCommand = new Command(() => Process.Start(
                new ProcessStartInfo { FileName = item.Url!, UseShellExecute = true })
            ?.Dispose(),
            failed, () => item.Url is not null);

        // Blank lines are dropped and each line is trimmed before the bullet check, so an indented
        // bullet still counts.
        var lines = item.Summary.Split(
            '\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        // Every bullet line becomes a change point and every other line stays in the body; the two
        // keep their own order.
        Points = lines.Where(line => line.StartsWith(Bullet, StringComparison.Ordinal))
            .Select(line => line[Bullet.Length..].Trim())
            .ToList();
        Text = string.Join(
            "\n",
            lines.Where(line => !line.StartsWith(Bullet, StringComparison.Ordinal)));

        ToggleCommand = new Command(() => Expanded = !Expanded, failed);
    }

    /// Opens the full post on the website.
    public Command OpenCommand { get; }

    /// Shows the rest of the change list, or goes back to the short one.
    public Command ToggleCommand { get; }

    /// What the entry is.
    public NewsItem Item { get; }

    /// Its title.
    public string Title => Item.Title;

    /// The date it was written, as sent.
    public string Date => Item.Date;

    /// Whether it is a new version, by the prefix of its id.
    public bool IsRelease => Item.Id.StartsWith("release-", StringComparison.Ordinal);

    /// The line over the title, for both kinds.
    public string Kind => IsRelease ? "Update" : "News";

    /// Its body.
    public string Text { get; }

    /// Whether there is a body to show.
    public bool HasText => Text.Length > 0;

    /// Its change points, one per line that begins with a bullet.
    public List<string> Points { get; }

    /// Whether there is anything to list.
    public bool HasPoints => Points.Count > 0;

    /// The change points the card is currently showing: a short list until
    /// the player asks for more.
    public IEnumerable<string> ShownPoints =>
        _expanded ? Points : Points.Take(ShortListLength).ToList();

    /// Whether the list has more to show, or more has already been shown.
    public bool CanExpand => Points.Count > ShortListLength || _expanded;

    /// The control's label.
    public string ToggleText =>
        _expanded ? "Show fewer" : $"Show all {Points.Count} changes";

    /// What the card shows as a preview of the entry.
    public string Preview =>
        HasText ? Text :
        Points.Count == 0 ? "" :
        $"{Points.Count} changes, including: {Points[0]}";

    /// Whether there is a post to open.
    public bool HasUrl => Item.Url is not null;

    /// The card's picture, when there is one.
    public Bitmap? Picture
    {
        get => _picture;
        set
        {
            if (Set(ref _picture, value))
                Raise(nameof(HasPicture));
        }
    }

    /// Whether there is a picture to show.
    public bool HasPicture => _picture is not null;

    /// Whether the whole change list is showing.
    public bool Expanded
    {
        get => _expanded;
        set
        {
            // Properties that depend on the expanded state are raised only when it actually
            // changes.
            if (!Set(ref _expanded, value))
                return;

            Raise(nameof(ShownPoints));
            Raise(nameof(ToggleText));
            Raise(nameof(CanExpand));
        }
    }
}
