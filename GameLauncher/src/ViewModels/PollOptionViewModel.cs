/*
 * Holds one poll option's selection and its result, worked out once: the share of all players as a
 * fraction from 0 to 1, and a "percent · count" text. A change in selection is reported to the
 * owning card through the changed callback.
 */
namespace GameLauncher.ViewModels;

/// One choice (or rating) in a poll, with the results once they may be shown.
public sealed class PollOptionViewModel : ViewModel
{
    private readonly Action _changed;
    private bool _isSelected;

    public PollOptionViewModel(string id, string label, string group, bool open, bool selected,
        int? players, int? total, Action changed)
    {
        Id = id;
        Group = group;
        CanChange = open;
        Label = label;
        _isSelected = selected;
        _changed = changed;
        ShowResult = players is not null;
        // Share is 0 when the count is unknown or the total is missing or zero. Example: 37 of 160
        // gives 0.23125 and the text "23% · 37".
        Share = players is int chose && total is > 0 ? (double)chose / total.Value : 0;
        ResultText = players is int count ? $"{Math.Round(Share * 100)}% · {count:N0}" : "";
    }

    public string Id { get; }
    public string Label { get; }
    public string Group { get; }
    public bool CanChange { get; }
    public bool ShowResult { get; }
    public double Share { get; }
    public string ResultText { get; }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // The callback runs only on a real change.
            if (Set(ref _isSelected, value))
            {
                _changed();
            }
        }
    }
}
