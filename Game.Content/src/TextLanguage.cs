using System;
using System.Globalization;
using System.Linq;

namespace Game.Content;

/// <summary>
/// One language's resolved manifest. NativeName is how the language names
/// itself in language.json; Culture formats numbers for it.
/// </summary>
public sealed record TextLanguage(string Id, string NativeName, string CultureId,
                                  TextPluralRule PluralRule, string[] Fonts)
{
    /// <summary>English before mods load: the fallback of every language.</summary>
    public static TextLanguage Fallback { get; } = new("en", "en", "en-GB", TextPluralRule.OneOther, []);

    /// <summary>
    /// Computed once at construction, so the host culture is read when the language record is
    /// built, not each time a number is formatted.
    /// </summary>
    public CultureInfo Culture { get; } = DisplayCulture(CultureId);

    /// <summary>Number with this language's grouping separators.</summary>
    public string Number(long value) => value.ToString("N0", Culture);
    /// <summary>
    /// Decimals are clamped to 0 through 6, so a call with 8 formats as "N6" and a negative count
    /// as "N0".
    /// </summary>
    public string Number(double value, int decimals) =>
        value.ToString("N" + Math.Clamp(decimals, 0, 6).ToString(CultureInfo.InvariantCulture), Culture);

    /// <summary>
    /// Unknown culture ids fall back to the invariant culture instead of
    /// throwing.
    /// </summary>
    private static CultureInfo DisplayCulture(string cultureId)
    {
        // An unknown id yields the invariant culture before the host is consulted.
        CultureInfo culture;
        try { culture = CultureInfo.GetCultureInfo(cultureId); }
        catch (CultureNotFoundException) { return CultureInfo.InvariantCulture; }
        // A host that speaks the same language keeps its own regional
        // formatting; any other host gets the manifest's culture.
        CultureInfo host = CultureInfo.CurrentCulture;
        // An empty host name means the invariant culture, which never wins over the manifest's
        // culture.
        return host.Name is { Length: > 0 }
            && host.TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName
            ? host
            : culture;
    }
    /// <summary>
    /// The pseudo id is fixed here and in Resolve; a mod manifest named "pseudo" is never returned,
    /// since Resolve builds its own.
    /// </summary>
    public bool IsPseudo => Id == "pseudo";
}

/// <summary>
/// text/{language}/language.json. The plural rule is named, never gotten
/// from a library.
/// </summary>
internal sealed record TextLanguageManifest
{
    /// <summary>
    /// Only version 1 is accepted; ReadManifest throws for any other value.
    /// </summary>
    public required int SchemaVersion { get; init; }
    public required string NativeName { get; init; }
    public required string CultureId { get; init; }
    /// <summary>
    /// A missing pluralRule defaults to OneOther; an undefined numeric value is rejected by
    /// ReadManifest.
    /// </summary>
    public TextPluralRule PluralRule { get; set; } = TextPluralRule.OneOther;

    /// <summary>
    /// Asset paths resolved against the mod the language lives in.
    /// </summary>
    public string[] Fonts { get; set; } = [];
}
