using Avalonia.Media.Imaging;
using GameLauncher.Feedback;

namespace GameLauncher.ViewModels;

/// One report the player sent from this launcher, with the studio's answer.
public sealed class MyReportRowViewModel
{
    public MyReportRowViewModel(PlayerReport report, bool newReply)
    {
        Report = report;
        IsNewReply = newReply;
    }

    /// The report as the studio has it now.
    public PlayerReport Report { get; }

    /// The title line.
    public string Title => Report.Title;

    /// Date, kind and the game version, when the report has them.
    public string Facts => string.Join(
        " · ",
        new[]
            {
                Report.Kind == "bug" ? "Bug report" : "Feedback",
                Report.Date, Report.GameVersion
            }.Where(part => !string.IsNullOrEmpty(part)));

    /// What the studio has done with it, in words the player knows.
    public string StateText => Report.State switch
    {
        "new" => "Received",
        "seen" => "Seen by the studio",
        "fixed" => Report.FixedIn is { Length: > 0 } version ?
            "Fixed in " + version :
            "Fixed",
        "wont-fix" => "Will not be fixed",
        "duplicate" => "Already reported",
        _ => Report.State
    };

    /// Whether the studio has fixed it.
    public bool IsFixed => Report.State == "fixed";

    /// The studio's word, empty until there is one.
    public string Reply => Report.Reply ?? "";

    /// The reply text, if it is there.
    public bool HasReply => Reply.Length > 0;

    /// When the reply came after the player last opened the tab: the new
    /// one the tab title counts.
    public bool IsNewReply { get; }
}
