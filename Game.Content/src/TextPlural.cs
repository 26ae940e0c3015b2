namespace Game.Content;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>CLDR-style plural rules: plural forms chosen by the count itself, never its text.</summary>
public static class TextPlural
{
    internal static readonly string[] Forms = { "zero", "one", "two", "few", "many", "other" };

    /// <summary>The plural form a count selects under a rule — an unknown rule always selects "other".</summary>
    public static string Form(TextPluralRule rule, long count)
    {
        // Negative counts use their magnitude, so -1 selects the same form as 1; long.MinValue
        // wraps to 2^63 through the unsigned cast rather than overflowing.
        ulong n = count < 0 ? (ulong)-count : (ulong)count;
        ulong mod10 = n % 10;
        ulong mod100 = n % 100;

        return rule switch
        {
            TextPluralRule.OneOther => n == 1 ? "one" : "other",
            TextPluralRule.OneIncludesZero => n <= 1 ? "one" : "other",
            TextPluralRule.EastSlavic => mod10 == 1 && mod100 != 11
                            ? "one"
                            : mod10 is >= 2 and <= 4 && mod100 is < 12 or > 14 ? "few" : "many",
            TextPluralRule.Polish => n == 1
                            ? "one"
                            : mod10 is >= 2 and <= 4 && mod100 is < 12 or > 14 ? "few" : "many",
            TextPluralRule.Czech => n == 1 ? "one" : n is >= 2 and <= 4 ? "few" : "other",
            TextPluralRule.Arabic => n switch
            {
                0 => "zero",
                1 => "one",
                2 => "two",
                _ => mod100 is >= 3 and <= 10 ? "few" : mod100 >= 11 ? "many" : "other",
            },
            _ => "other",
        };
    }

    /// <summary>The text for a count: name.form, falling back to name.other, then to the bare name itself.</summary>
    internal static string Find(
        System.Collections.Generic.IReadOnlyDictionary<string, string> text, TextPluralRule rule, string key, long count) =>
        text.TryGetValue(key + "." + Form(rule, count), out var selected)
            ? selected
            : text.TryGetValue(key + ".other", out var other)
                ? other
                : text.TryGetValue(key, out var bare)
                    ? bare
                    : throw new InvalidDataException(
                        "Text '" + key + ".other' is missing. Add the plural forms of this key.");

    /// <summary>Whether a key names a plural form, and which key it counts.</summary>
    internal static bool IsForm(string key, out string baseKey)
    {
        int dot = key.LastIndexOf('.');
        // The dot must not be first and the suffix must be exactly one of Forms, so "items.few"
        // counts "items" while ".one" and "items.plural" are plain keys.
        if (dot > 0 && System.Array.IndexOf(Forms, key[(dot + 1)..]) >= 0)
        {
            baseKey = key[..dot];
            return true;
        }

        baseKey = key;
        return false;
    }
}
