using System;
using System.Text;

namespace Game.Content;

/// <summary>
/// The pseudo-language: English with accented letters, bracketed and
/// padded by about 30 percent, to expose truncation and untranslated
/// text. Never stored: the transform runs here. Markup (&lt;...&gt;) and
/// placeholders ({...}) are copied unchanged.
/// </summary>
internal static class TextLanguagePseudo
{
    /// <summary>
    /// Index-aligned with Accented: each letter maps to the character at the same position.
    /// </summary>
    private const string Plain = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private const string Accented = "åƀçðéƒĝĥîĵķļmñöþqŕšţûvŵxýžÅBÇÐÉFĜĤÎĴĶĻMÑÖÞQŔŠŢÛVŴXÝŽ";
    /// <summary>
    /// Uses a culture with different grouping and decimal separators, so number formatting is
    /// exercised too.
    /// </summary>
    internal const string CultureId = "fr-FR";

    internal static string Transform(string english)
    {
        // Twice the input leaves room for brackets and padding without regrowth in typical
        // strings.
        StringBuilder builder = new(english.Length * 2);
        // Leading bracket: a truncated line is visibly truncated.
        builder.Append('[');
        int visible = 0;
        for (int index = 0; index < english.Length; index++)
        {
            char character = english[index];
            if (character == '<' || character == '{')
            {
                // An unmatched opener is not copied as markup; it falls through and is written as
                // a plain character.
                int close = english.IndexOf(character == '{' ? '}' : '>', index + 1);
                if (close > index)
                {
                    builder.Append(english, index, close - index + 1);
                    index = close;
                    continue;
                }
            }
            // Letters outside a to z, already accented ones included, are copied unchanged.
            int accent = Plain.IndexOf(character);
            builder.Append(accent >= 0 ? Accented[accent] : character);
            if (!char.IsWhiteSpace(character))
            {
                // Only non-whitespace outside markup and placeholders counts, so tags do not
                // inflate the padding.
                visible++;
            }
        }
        // About 30 percent longer, counting the two brackets already there.
        int padding = (int)Math.Ceiling(visible * 0.3) - 2;
        if (padding > 0)
        {
            builder.Append(' ').Append('~', padding);
        }
        return builder.Append(']').ToString();
    }
}
