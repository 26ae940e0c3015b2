/*
 * Holds one skirmish map size loaded as content: distances in metres and per-player and shared
 * counts as ranges, plus scalar limits, all set once through init. StartGapMeters is derived
 * rather than stored, doubling both ends of EntryDistanceMeters, so an entry range of 3000–5000
 * gives a start gap of 6000–10000. Validate is meant to run after loading and stops at the first
 * bad value by throwing InvalidDataException, with the source label at the front of the message.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Game.Content;

/// <summary>
/// 対戦の広さでしかない。マップの数字に常時乗る補正ではない。見た目は別の支配で、
/// ルールのある見た目の値は適用系に要る。シナリオに置く場所は触らない。
/// <para/>
/// <see cref="PointsPerPlayer"/> は端の物資。<see cref="SharedPoints"/> はその広さに
/// 最初から一律に要る 2 つめ以降の中央の物資で、その広さより少ない外部でも常にこの数で
/// 据える。
/// </summary>
public sealed record SkirmishMapSizeDefinition
{
    /// <summary>プロファイルでの保存値。</summary>
    public required string Id { get; init; }
    /// <summary>選択肢の名前。局面の文は持たない。</summary>
    public required string NameKey { get; init; }
    /// <summary>基地から入口までの距離、m。</summary>
    public required FloatRangeDefinition EntryDistanceMeters { get; init; }
    /// <summary>入口から近い側の物資までの距離、m。</summary>
    public required FloatRangeDefinition SideGapMeters { get; init; }
    /// <summary>もう一方の物資までの距離はこれに足す、m。</summary>
    public required FloatRangeDefinition AllyGapMeters { get; init; }
    /// <summary>参加の人数に掛ける物資の数。1 人が 1 つという支配がこの掛け算で現れる。</summary>
    public required FloatRangeDefinition PointsPerPlayer { get; init; }
    /// <summary>参加の人数が多くても最初から要る、だれのものでもない物資の数。端の物資は
    /// 人数に応じて増え、これは増えない。</summary>
    public required IntRangeDefinition SharedPoints { get; init; }
    /// <summary>参加の人数に掛ける停泊場。0 でその広さに停泊場がない。</summary>
    public required FloatRangeDefinition PadsPerPlayer { get; init; }
    /// <summary>最初から要る物資と参加の人数の物資がぶつかるとき、どちらを 0 にするか、0〜1。</summary>
    public required float MiddlePointChance { get; init; }
    /// <summary>物資を溜めて勝つときの要る量（物資 1 つあたり）。対象と同じ式で読む。</summary>
    public required int MostPoints { get; init; }
    /// <summary>地形の大きさの補正の頭打ち。成長の石は板を大きくしない。数は用途の繁殖。</summary>
    public required float SceneryGrowthLimit { get; init; }
    /// <summary>どこでも据える守り手の集まりどうしの離れの補正。後ろに回ると広さはそのまま。</summary>
    public required float GuardScale { get; init; }
    /// <summary>土地どうしのあいだの距離。始まりの離れの支配がこれをもとに置く入口の高さの支配へ渡す。</summary>
    public FloatRangeDefinition StartGapMeters => new (
        EntryDistanceMeters.Minimum * 2f,
        EntryDistanceMeters.Maximum * 2f);

    /// <summary>
    /// Every check puts source in front of its message, so the caller's label tells which entry
    /// failed; nothing is corrected, and the first failure throws.
    /// </summary>
    internal void Validate(ContentCatalog content, string source)
    {
        content.RequireText(NameKey, source);
        // Each range is handed its field name for the messages and its allowed bounds; entry
        // distance alone has a floor above zero, 3000 m.
        EntryDistanceMeters.Validate(source, "entryDistanceMeters", 3000f, 100_000f);
        SideGapMeters.Validate(source, "sideGapMeters", 0f, 200_000f);
        AllyGapMeters.Validate(source, "allyGapMeters", 0f, 100_000f);
        PointsPerPlayer.Validate(source, "pointsPerPlayer", 0f, 8f);
        SharedPoints.Validate(source, "sharedPoints", 0, 8);
        PadsPerPlayer.Validate(source, "padsPerPlayer", 0f, 8f);
        // IsFinite comes first because NaN fails both comparisons in the pattern and would
        // otherwise pass; it also rejects infinities.
        if (!float.IsFinite(MiddlePointChance) || MiddlePointChance is < 0f or > 1f)
        {
            throw new InvalidDataException(source + ": middlePointChance must be 0–1.");
        }
        if (MostPoints is < 1 or > 512)
        {
            throw new InvalidDataException(source + ": mostPoints must be 1–512.");
        }
        if (!float.IsFinite(SceneryGrowthLimit) || SceneryGrowthLimit is < 1f or > 64f)
        {
            throw new InvalidDataException(source + ": sceneryGrowthLimit must be 1–64.");
        }
        // A GuardScale of 0.25 is accepted and 0.2 throws; the finite check again keeps NaN out.
        if (!float.IsFinite(GuardScale) || GuardScale is < 0.25f or > 8f)
        {
            throw new InvalidDataException(source + ": guardScale must be 0.25–8.");
        }
    }
}
