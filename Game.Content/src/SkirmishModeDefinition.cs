/*
 * Describes one selectable skirmish mode and checks it against the loaded skirmish settings.
 * Validate runs in a fixed order: texts and icon, then Kind, then the victory list against a set
 * chosen by Kind, the time limit, the player and team ranges, the rule that only the sub-section
 * matching Kind is present, the neutral guard and place flags, and last the sub-section's own
 * Validate. Later steps read Kind, so an undefined value is rejected before any of them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Game.Battle;

namespace Game.Content;

/// <summary>
/// 対戦で選ぶ遊び方。<see cref="Kind"/> が土地の作り・守り手の置き方・勝敗を向けるスイッチで、
/// そのモード専用の読み手は別の <c>Kind</c> のスイッチの裏に置く。
/// <para/>
/// 参加者の対立・同盟と勝つための条件は触らない。条件だけの数も広さと同じ科目で読む。
/// </summary>
public sealed record SkirmishModeDefinition
{
    /// <summary>プロファイルで保存する値。名前や種類を並べ替えても変わらない。</summary>
    public required string Id { get; init; }
    /// <summary>選択肢の見出し。</summary>
    public required string NameKey { get; init; }
    /// <summary>選んだあとの目的の表示。</summary>
    public required string DescriptionKey { get; init; }
    /// <summary>選択肢の絵。</summary>
    public required string IconSprite { get; init; }
    /// <summary>土地の作り（<see cref="SkirmishModeKind"/>）。</summary>
    public required SkirmishModeKind Kind { get; init; }
    /// <summary>選べる勝つための条件。</summary>
    public required SkirmishVictory[] Victories { get; init; }
    /// <summary>時間切れ。0 で時間に決着しない。徒党の数の対象と同じ読みで、対象の数に足さない。</summary>
    public required float TimeLimitSeconds { get; init; }
    /// <summary>参加の人数の持ち分。生き残りは 1〜8（<c>skirmish.maximumPlayers</c> 未満）、
    /// ほかは 2〜<c>skirmish.maximumPlayers</c>。上の値は今回の対戦票が下方に直す。</summary>
    public required IntRangeDefinition Players { get; init; }
    /// <summary>チームの数。生き残りは 1–1、攻城は 2–2、ほかは 2〜参加の人数。</summary>
    public required IntRangeDefinition Teams { get; init; }
    /// <summary>どこでも相手を選ぶ守り手。攻城と生き残りには載せない。</summary>
    public required bool Guards { get; init; }
    /// <summary>中央の守り手が持つ場所。生き残りには載せない。</summary>
    public required bool Places { get; init; }
    /// <summary>点を守る城壁。攻城にはそれだけで組み、ほかにはない。</summary>
    public SkirmishSiegeDefinition? Siege { get; init; }
    /// <summary>艦隊戦の守備。艦隊戦にはそれだけで組み、ほかにはない。</summary>
    public SkirmishFleetBattleDefinition? FleetBattle { get; init; }
    /// <summary>生き残りの設定。生き残りにはそれだけで組み、ほかにはない。</summary>
    public SkirmishSurvivalDefinition? Survival { get; init; }

    internal void Validate(
        ContentCatalog content,
        SkirmishDefinition skirmish,
        BattleDefinition battle,
        string source)
    {
        content.RequireText(NameKey, source);
        content.RequireText(DescriptionKey, source);
        if (string.IsNullOrWhiteSpace(IconSprite))
        {
            throw new InvalidDataException(source + ": iconSprite is required.");
        }
        if (!Enum.IsDefined(Kind))
        {
            throw new InvalidDataException(source + ": kind must be Classic, Siege, FleetBattle or Survival.");
        }

        // Kinds other than Classic and FleetBattle, such as Siege and Survival, take the last arm,
        // so they cannot pick PrizeScore, and FleetBattle cannot pick DestroyStation.
        SkirmishVictory[] allowed = Kind switch
        {
            SkirmishModeKind.Classic =>
            [
                SkirmishVictory.DestroyStation,
                SkirmishVictory.DestroyAllForces,
                SkirmishVictory.PrizeScore
            ],
            SkirmishModeKind.FleetBattle =>
            [
                SkirmishVictory.DestroyAllForces,
                SkirmishVictory.PrizeScore
            ],
            _ =>
            [
                SkirmishVictory.DestroyStation,
                SkirmishVictory.DestroyAllForces
            ]
        };
        // Duplicates are caught by comparing the distinct count with the length:
        // [DestroyAllForces, DestroyAllForces] gives 1 against 2 and throws. With no repeats and
        // only allowed members, the list can hold at most allowed.Length rules, which is the upper
        // figure in the message.
        if (Victories is null || Victories.Length == 0 ||
            Victories.Distinct().Count() != Victories.Length ||
            Victories.Any(rule => Array.IndexOf(allowed, rule) < 0))
        {
            throw new InvalidDataException(
                $"{source}: victories needs 1–{allowed.Length} different rules of: {string.Join(", ", allowed)}.");
        }

        // 広さと同じ
        // 科目で人の数の持ち分を読む。今回の対戦票は土地に合う数へ下方に引けるが、
        // モード・広さのどちらの読みもこの値を保つ。
        if (!skirmish.TimeLimitChoices.Contains(TimeLimitSeconds))
        {
            throw new InvalidDataException(source + ": timeLimitSeconds must be one of the skirmish's timeLimitChoices.");
        }
        // required only forces the property to be assigned, not to be non-null, so this check
        // keeps the Validate calls below from dereferencing null.
        if (Players is null || Teams is null)
        {
            throw new InvalidDataException(source + ": players and teams are required.");
        }
        if (Kind == SkirmishModeKind.Survival)
        {
            // The ceiling is the smaller of 8 and one under the skirmish maximum: MaximumPlayers 6
            // gives 1–5, and MaximumPlayers 12 gives 1–8.
            Players.Validate(source, "players", 1, Math.Min(8, skirmish.MaximumPlayers - 1));
            if (Teams.Minimum != 1 || Teams.Maximum != 1)
            {
                throw new InvalidDataException(source + ": a survival match has teams 1–1.");
            }
        }
        else
        {
            Players.Validate(source, "players", 2, skirmish.MaximumPlayers);
            // Teams are bounded by Players.Maximum, so Players must be checked first; with players
            // 2–4, a teams range reaching 5 is outside the bound passed here.
            Teams.Validate(source, "teams", 2, Players.Maximum);
            if (Kind == SkirmishModeKind.Siege && (Teams.Minimum != 2 || Teams.Maximum != 2))
            {
                throw new InvalidDataException(source + ": a siege has teams 2–2.");
            }
        }
        // is binds tighter than !=, so each line compares presence with whether Kind matches and
        // throws when they differ, whether a section is missing for its kind or given for another.
        if (Siege is not null != (Kind == SkirmishModeKind.Siege) ||
            FleetBattle is not null != (Kind == SkirmishModeKind.FleetBattle) ||
            Survival is not null != (Kind == SkirmishModeKind.Survival))
        {
            throw new InvalidDataException(source + ": give siege, fleetBattle or survival for a mode of that kind, and only for it.");
        }
        if (Guards && Kind is SkirmishModeKind.Siege or SkirmishModeKind.Survival)
        {
            throw new InvalidDataException(source + ": a siege or survival match has no neutral guards.");
        }
        if (Places && Kind == SkirmishModeKind.Survival)
        {
            throw new InvalidDataException(source + ": a survival match has no neutral places.");
        }

        // By this point at most one section is non-null and it matches Kind, so the
        // null-conditional calls run only that one; Survival also receives this mode for its
        // checks.
        Siege?.Validate(content, skirmish, battle, source + " siege");
        FleetBattle?.Validate(source + " fleetBattle");
        Survival?.Validate(content, skirmish, this, source + " survival");
    }
}
