/*
 * Describes one horde and checks it against the content catalog. Validate passes both text keys to
 * RequireText, rejects a role outside the enum, checks the size and uniqueness of the recruitment
 * list, and looks up every recruitment id and the boss id in the catalog's recruitments.
 */
using System.IO;

namespace Game.Content;

/// <summary>One selectable horde: the banner a skirmish team fields.</summary>
public sealed record SkirmishHordeDefinition
{
    public required string Id { get; init; }
    public required string NameKey { get; init; }
    public required string DescriptionKey { get; init; }

    /// <summary>Balance role of the horde.</summary>
    public required FactionRole Role { get; init; }

    /// <summary>Recruit units for the team.</summary>
    public required string[] RecruitmentIds { get; init; }

    /// <summary>Signature unit of the horde.</summary>
    public required string BossRecruitmentId { get; init; }

    internal void Validate(ContentCatalog content, string source)
    {
        content.RequireText(NameKey, source);
        content.RequireText(DescriptionKey, source);
        if (!Enum.IsDefined(Role))
        {
            throw new InvalidDataException($"{source}: role must be a faction role.");
        }
        // The null test comes first so Distinct never runs on null. Uniqueness is ordinal, so
        // ["a","A"] passes while ["a","a"] fails because 1 distinct ≠ 2.
        if (RecruitmentIds is null or { Length: 0 or > 32 } || RecruitmentIds.Distinct(StringComparer.Ordinal).Count() != RecruitmentIds.Length)
        {
            throw new InvalidDataException($"{source}: recruitmentIds needs 1–32 different recruitments.");
        }
        foreach (var recruitment in RecruitmentIds)
        {
            content.Recruitments.Find(recruitment, source + " recruitmentIds");
        }
        // The boss id is looked up on its own, and nothing here requires it to appear in
        // RecruitmentIds.
        content.Recruitments.Find(BossRecruitmentId, source + " bossRecruitmentId");
    }
}
