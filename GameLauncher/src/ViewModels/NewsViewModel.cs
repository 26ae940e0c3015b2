using System.Collections.Generic;
using Avalonia.Media.Imaging;
using GameLauncher.News;

namespace GameLauncher.ViewModels;

/// The news tab, with the latest entry tall at the top.
public sealed class NewsViewModel : ViewModel
{
    private readonly LauncherState _state;

    public NewsViewModel(LauncherState state)
    {
        _state = state;
        RefreshCommand = new Command(
            () => LoadAsync(CancellationToken.None),
            state.ShowError,
            () => state.NewsClient is not null);

        // With no news server set the message stays as it is, because LoadAsync returns early.
        State = state.NewsClient is null ?
            "No news server is set." :
            "Loading the news.";
    }

    /// Asks the server again.
    public Command RefreshCommand { get; }

    /// The latest entry, shown larger than the rest.
    public NewsCardViewModel? Lead { get; private set; }

    /// Every older entry, newest first.
    public List<NewsCardViewModel> Cards { get; private set; } = new();

    /// Whether there are older entries to show.
    public bool HasEarlier => Cards.Count > 0;

    /// A message in place of the list, when there is one.
    public string State { get; private set; }

    /// Whether there is a message to show.
    public bool HasState => State.Length > 0;

    private NewsCardViewModel Card(NewsItem item) => new(item, _state.ShowError);

    /// Reloads the page from its server.
    public async Task LoadAsync(CancellationToken cancel)
    {
        var client = _state.NewsClient;
        if (client is null)
            return;

        // read is null when nothing could be loaded or saved; offline means the page is a saved
        // copy.
        var (read, offline) = await client.ReadAsync(cancel);
        // Newest first, by the date each entry carries.
        var items = (read?.Items ?? new List<NewsItem>())
            .OrderByDescending(item => item.Date, StringComparer.Ordinal)
            .ToList();

        // A page that never loaded is not the same as one that loaded with
        // nothing in it, and it gets a message saying so.
        var cards = items.Select(item => new NewsCardViewModel(
                item, _state.ShowError)).ToList();
        Lead = cards.FirstOrDefault();
        Cards = cards.Skip(1).ToList();
        // The page either never loaded, came from a saved copy, loaded empty, or loaded; only the
        // last case needs no message.
        State = read is null ?
            "Offline. No news is saved yet." :
            offline ?
            "Offline. This news is from the last connection." :
            cards.Count == 0 ?
            "No news yet." :
            "";
        Raise(nameof(Lead));
        Raise(nameof(Cards));
        Raise(nameof(HasEarlier));
        Raise(nameof(State));
        Raise(nameof(HasState));

        // The pictures after the page, so a slow one never holds the text
        // back.
        foreach (var card in cards)
        {
            // The pictures are fetched one at a time in order, after the text is already shown.
            string? path = await client.PictureAsync(card.Item, cancel);
            if (path is null)
                continue;

            // Only errors from reading the file are caught; any other failure leaves the loop.
            try { card.Picture = new Bitmap(path); }
            catch (Exception ex) when (ex is ArgumentException or IOException or
                InvalidOperationException)
            {
                // A file that cannot be read is deleted, so it is fetched
                // again next time.
                File.Delete(path);
            }
        }
    }
}
