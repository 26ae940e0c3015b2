/*
 * Validates one story definition against its campaign and the content catalog, and throws an
 * InvalidDataException at the first rule that fails. Run drives the whole check. It first
 * registers chapter, objective and ending ids, so later references can point forward. It then
 * checks chapters, alternative rings and events, and only after that resolves the flag reads it
 * deferred, followed by the prologue, epilogues, threads and standings. Flag and fleet lookups
 * share two caches, filled lazily from every chapter, objective and event-choice effect list.
 * Checks that system or province ids exist on the map are skipped when the campaign has no
 * systems.
 */
namespace Game.Content;

/// <summary>Checks a story's chapters, objectives, endings, events, effects and flags against its campaign and the content catalog.</summary>
internal sealed class StoryContentCheck
{
    /// <summary>
    /// These four references are assigned only in the constructor. Every check reads them: _source
    /// starts each error location, and _story.FactionId decides which faction counts as "other".
    /// </summary>
    private ContentCatalog  _content;
    private StoryDefinition _story;
    private CampaignDefinition _campaign;
    private string _source;

    /// <summary>
    /// Run fills the id sets for chapters, objectives and endings before any cross-reference check
    /// runs, and ChapterId, ObjectiveId and the endStory check rely on that. _events is filled only
    /// to reject duplicate event ids.
    /// </summary>
    private readonly HashSet<string> _chapters;
    private readonly HashSet<string> _objectives;
    private readonly HashSet<string> _endings;
    private readonly HashSet<string> _events;
    /// <summary>
    /// These hold the campaign's map ids, fixed at construction. They are consulted only while
    /// MapReady is true.
    /// </summary>
    private readonly HashSet<string> _systems;
    private readonly HashSet<string> _provinces;
    /// <summary>
    /// This stays null until the first FlagSet call builds it. By then every chapter, objective and
    /// event-choice effect list has passed Effects, so none of those arrays is null.
    /// </summary>
    private HashSet<string>?                _setFlags;
    /// <summary>
    /// This maps each spawnFleet fleetId to true when any effect with that id gives the fleet to
    /// the story's own faction. It is built on the first DefeatFleet objective, which can come
    /// before effects are validated, so the builder has to skip nulls.
    /// </summary>
    private Dictionary<string, bool>?       _storyFleets;
    /// <summary>
    /// These are flag reads from briefings, alternatives, effect conditions and flagSet objectives,
    /// as flag, location and field. They are checked only after all effect lists are validated,
    /// because a read may come before the effect that sets the flag.
    /// </summary>
    private readonly List<(string Flag, string At, string Field)> _flagReads;

    public StoryContentCheck(ContentCatalog content, StoryDefinition story,
                             CampaignDefinition campaign, string source)
    {
        _content  = content;
        _story    = story;
        _campaign = campaign;
        _source   = source;
        _chapters   = new HashSet<string>(StringComparer.Ordinal);
        _objectives = new HashSet<string>(StringComparer.Ordinal);
        _endings    = new HashSet<string>(StringComparer.Ordinal);
        _events     = new HashSet<string>(StringComparer.Ordinal);
        // Ordinal comparison makes every id lookup in this class case-sensitive, so "Alpha" and
        // "alpha" are different systems.
        _systems    = _campaign.Systems.Select(system => system.Id).ToHashSet(StringComparer.Ordinal);
        _provinces  = _campaign.Provinces.Select(province => province.Id).ToHashSet(StringComparer.Ordinal);
        _flagReads  = new List<(string, string, string)>();
    }

    /// <summary>
    /// A campaign with no systems has no map yet. System and province targets then only have to be
    /// present, not known.
    /// </summary>
    private bool MapReady => _campaign.Systems.Length != 0;

    /// <summary>
    /// The order of steps matters. Ids are registered before they are referenced, the Chapter
    /// checks come before Alternatives, and events come before the deferred flag reads and the
    /// sections that call FlagSet directly.
    /// </summary>
    internal void Run()
    {
        // Chapters and endings must be non-empty, while events may be an empty array. A null value
        // for any of them is rejected outright.
        if (_story.Chapters is null || _story.Chapters.Length == 0)
            throw Error(_source, "chapters", "supply at least one chapter.");
        if (_story.Endings is null || _story.Endings.Length == 0)
            throw Error(_source, "endings", "supply at least one ending.");
        if (_story.Events is null)
            throw Error(_source, "events", "use an empty array when the story has no events.");

        // This first pass checks only ids. Objective ids must be unique across the whole story,
        // not just within their chapter, because triggers and conditions name an objective without
        // its chapter.
        foreach (var chapter in _story.Chapters)
        {
            if (chapter is null) throw Error(_source, "chapters", "remove the null chapter.");
            StoryContentRules.Name(chapter.Id, _source + " chapter", "id");
            if (!_chapters.Add(chapter.Id))
                throw Error(_source, "chapters", $"chapter '{chapter.Id}' occurs twice. Use unique chapter ids.");
            if (chapter.Objectives is null)
                throw Error(At(chapter), "objectives", "supply the objectives.");
            foreach (var objective in chapter.Objectives)
            {
                if (objective is null) throw Error(At(chapter), "objectives", "remove the null objective.");
                StoryContentRules.Name(objective.Id, At(chapter) + " objective", "id");
                if (!_objectives.Add(objective.Id))
                    throw Error(At(chapter), "objectives", $"objective '{objective.Id}' occurs twice in the story. Use unique objective ids.");
            }
        }

        // Ending ids are registered here, before any effect is checked, so an endStory effect in
        // an early chapter can name any ending.
        foreach (var ending in _story.Endings)
        {
            if (ending is null) throw Error(_source, "endings", "remove the null ending.");
            StoryContentRules.Name(ending.Id, _source + " ending", "id");
            if (!_endings.Add(ending.Id))
                throw Error(_source, "endings", $"ending '{ending.Id}' occurs twice. Use unique ending ids.");
            var at = _source + $" endings['{ending.Id}']";
            StoryContentRules.Text(_content, ending.TitleKey, at, "titleKey");
            StoryContentRules.Text(_content, ending.TextKey, at, "textKey");
        }

        // The first chapter must be one of the registered chapter ids, and a missing value is
        // rejected the same way.
        if (!_chapters.Contains(_story.FirstChapterId ?? ""))
            throw Error(_source, "firstChapterId", $"'{_story.FirstChapterId}' is not a chapter of this story.");
        // A defeat ending is optional. When it is set, it must name an ending whose Victory is
        // false, so an ending marked as a victory cannot serve as the defeat.
        var defeat = _story.DefeatEndingId;
        if (defeat is not null)
        {
            // The endings loop above has already rejected null entries, so this lambda can read
            // ending.Id directly.
            var ending = Array.Find(_story.Endings, ending => ending.Id == defeat);
            if (ending is null || ending.Victory)
                throw Error(_source, "defeatEndingId", $"'{defeat}' is not an ending of this story without victory.");
        }

        // The full chapter checks run only after the first pass, so nextChapterId and alternative
        // targets can point to chapters listed later.
        foreach (var chapter in _story.Chapters) Chapter(chapter);
        // Alternatives relies on the Chapter checks: they make every alternatives array non-null
        // and every target an existing chapter, which its dictionary lookups need.
        Alternatives(_story);
        // Events are validated one at a time as their ids are registered. Their choice effects
        // must all be valid before the deferred flag reads and FlagSet's cache use them.
        foreach (var item in _story.Events)
        {
            if (item is null) throw Error(_source, "events", "remove the null event.");
            StoryContentRules.Name(item.Id, _source + " event", "id");
            if (!_events.Add(item.Id))
                throw Error(_source, "events", $"event '{item.Id}' occurs twice. Use unique event ids.");
            Event(item);
        }
        // A briefing can read a flag that a later event sets, so a flag set anywhere in the story is legal.
        foreach (var (flag, at, field) in _flagReads) FlagSet(flag, at, field);

        if (_story.PrologueKey is not null)
            StoryContentRules.Text(_content, _story.PrologueKey, _source, "prologueKey");
        // This is a gap in turns between events, from 0 to 20.
        StoryContentRules.Range(_story.EventGapTurns, 0, 20, _source, "eventGapTurns");
        // Epilogues, threads and standings call FlagSet directly instead of deferring, because by
        // this point every setFlag effect has been validated.
        foreach (var ending in _story.Endings) Epilogue(ending);
        Threads();
        Standings();
    }

    /// <summary>
    /// Standings are optional but capped at 64. A standing with no conditions is allowed.
    /// </summary>
    private void Standings()
    {
        if (_story.Standings is null)
            throw Error(_source, "standings", "use an empty array when the story has no standings.");
        StoryContentRules.Range(_story.Standings.Length, 0, 64, _source, "standings count");
        for (var index = 0; index < _story.Standings.Length; index++)
        {
            var standing = _story.Standings[index];
            var at = _source + $" standings[{index}]";
            // The location for a null standing is the standings array itself, not the indexed path
            // built above.
            if (standing is null) throw Error(_source, "standings", "remove the null standing.");
            _content.StorySpeakers.Find(standing.SpeakerId, at + ".speakerId");
            StoryContentRules.Text(_content, standing.TextKey, at, "textKey");
            // Tone takes only -1, 0 or 1.
            StoryContentRules.Range(standing.Tone, -1, 1, at, "tone");
            if (standing.Conditions is null)
                throw Error(at, "conditions", "use an empty array when the standing has no conditions.");
            for (var given = 0; given < standing.Conditions.Length; given++)
            {
                var condition = at + $".conditions[{given}]";
                // Condition runs first and rejects a null condition, so the Kind read on the next
                // line is safe.
                Condition(standing.Conditions[given], condition);
                // A flag read here is checked at once rather than added to _flagReads, since all
                // setters are already known.
                if (standing.Conditions[given].Kind is StoryConditionKind.Flag or StoryConditionKind.FlagTurnsAtLeast)
                    FlagSet(standing.Conditions[given].TargetId, condition, "targetId");
            }
        }
    }

    /// <summary>
    /// Each ending may have up to 40 epilogue lines. A line whose conditions array is empty has no
    /// conditions to check.
    /// </summary>
    private void Epilogue(StoryEndingDefinition ending)
    {
        var at = _source + $" endings['{ending.Id}']";
        if (ending.Epilogue is null)
            throw Error(at, "epilogue", "use an empty array when the ending has no epilogue.");
        StoryContentRules.Range(ending.Epilogue.Length, 0, 40, at, "epilogue count");
        for (var index = 0; index < ending.Epilogue.Length; index++)
        {
            var line = ending.Epilogue[index];
            var lineAt = at + $".epilogue[{index}]";
            if (line is null) throw Error(at, "epilogue", "remove the null line.");
            StoryContentRules.Text(_content, line.TextKey, lineAt, "textKey");
            if (line.Conditions is null)
                throw Error(lineAt, "conditions", "use an empty array when the line has no conditions.");
            for (var given = 0; given < line.Conditions.Length; given++)
            {
                var condition = lineAt + $".conditions[{given}]";
                Condition(line.Conditions[given], condition);
                if (line.Conditions[given].Kind is StoryConditionKind.Flag or StoryConditionKind.FlagTurnsAtLeast)
                    FlagSet(line.Conditions[given].TargetId, condition, "targetId");
            }
        }
    }

    /// <summary>
    /// Threads, called open matters in the messages, are capped at 16. Their ids are unique only
    /// among threads, in a set local to this call.
    /// </summary>
    private void Threads()
    {
        if (_story.Threads is null)
            throw Error(_source, "threads", "use an empty array when the story has no open matters.");
        StoryContentRules.Range(_story.Threads.Length, 0, 16, _source, "threads count");
        var ids = new HashSet<string>(StringComparer.Ordinal);
        foreach (var thread in _story.Threads)
        {
            if (thread is null) throw Error(_source, "threads", "remove the null matter.");
            StoryContentRules.Name(thread.Id, _source + " thread", "id");
            if (!ids.Add(thread.Id))
                throw Error(_source, "threads", $"matter '{thread.Id}' occurs twice. Use unique ids.");
            var at = _source + $" threads['{thread.Id}']";
            StoryContentRules.Text(_content, thread.TitleKey, at, "titleKey");
            StoryContentRules.Text(_content, thread.TextKey, at, "textKey");
            // The opening flag must be a valid name and must be set by some setFlag effect in the
            // story.
            StoryContentRules.Name(thread.Flag, at, "flag");
            FlagSet(thread.Flag, at, "flag");
            var closeFlag = thread.CloseFlag;
            // The close flag is optional. When present, it must differ from the opening flag and
            // must also be set by some effect.
            if (closeFlag is not null)
            {
                StoryContentRules.Name(closeFlag, at, "closeFlag");
                if (closeFlag == thread.Flag)
                    throw Error(at, "closeFlag", "use another flag than the flag that opens the matter.");
                FlagSet(closeFlag, at, "closeFlag");
            }
            // Turns range from 0 to 500.
            StoryContentRules.Range(thread.Turns, 0, 500, at, "turns");
            if (thread.Conditions is null)
                throw Error(at, "conditions", "use an empty array when the matter has no conditions.");
            // Thread conditions go straight to Condition and are not added to _flagReads.
            for (var given = 0; given < thread.Conditions.Length; given++)
                Condition(thread.Conditions[given], at + $".conditions[{given}]");
            // A target that is one of the campaign's factions is accepted as it is. Any other
            // target must be a system or province, for example "rimward" when it is not a faction
            // id.
            var target = thread.TargetId;
            if (target is not null && Array.IndexOf(_campaign.FactionIds, target) < 0)
                SystemOrProvince(target, at, "targetId");
        }
    }

    /// <summary>
    /// The first call builds the cache of set flags, and every later call is a set lookup. A
    /// setFlag effect counts even when its own conditions may never hold, because only Kind and
    /// TargetId are read.
    /// </summary>
    private void FlagSet(string flag, string at, string field)
    {
        if (_setFlags is null)
        {
            _setFlags = new HashSet<string>(StringComparer.Ordinal);
            // The null-forgiving operators rely on Run having rejected null chapter and objective
            // arrays before any caller reaches this point.
            foreach (var chapter in _story.Chapters!)
            {
                SetFlags(chapter.StartEffects);
                SetFlags(chapter.CompleteEffects);
                SetFlags(chapter.FailEffects);
                foreach (var objective in chapter.Objectives!)
                {
                    SetFlags(objective.RewardEffects);
                    SetFlags(objective.FailEffects);
                }
            }
            // Event choices count as setters too. For example, a chapter briefing may read
            // "envoy_met" when only an event choice sets it.
            foreach (var item in _story.Events)
                foreach (var choice in item.Choices!) SetFlags(choice.Effects);
        }
        if (!_setFlags.Contains(flag))
            throw Error(at, field, $"no effect of this story sets flag '{flag}'. Correct the name or add a setFlag effect.");
    }

    /// <summary>
    /// Only SetFlag counts here. A ClearFlag effect neither sets a flag nor removes one from the
    /// cache.
    /// </summary>
    private void SetFlags(StoryEffectDefinition[] effects)
    {
        foreach (var effect in effects)
            if (effect.Kind == StoryEffectKind.SetFlag && effect.TargetId is not null)
                _setFlags!.Add(effect.TargetId);
    }

    /// <summary>Checks that a spawnFleet effect of this story has this fleetId and gives the fleet to another faction than the story's own.</summary>
    private void StoryFleet(string? id, string at, string field)
    {
        // The cache is built on the first call, which can happen while chapters are still being
        // checked. That is why events, choices and effect lists are read through null checks here.
        if (_storyFleets is null)
        {
            _storyFleets = new Dictionary<string, bool>(StringComparer.Ordinal);
            foreach (var chapter in _story.Chapters!)
            {
                StoryFleets(chapter.StartEffects);
                StoryFleets(chapter.CompleteEffects);
                StoryFleets(chapter.FailEffects);
                foreach (var objective in chapter.Objectives!)
                {
                    StoryFleets(objective.RewardEffects);
                    StoryFleets(objective.FailEffects);
                }
            }
            foreach (var item in _story.Events)
                if (item?.Choices is { } choices)
                    foreach (var choice in choices) StoryFleets(choice?.Effects);
        }
        // A null id fails the same way as an unknown one, so a DefeatFleet objective always needs
        // a target.
        if (id is null || !_storyFleets.TryGetValue(id, out var viable))
            throw Error(at, field, $"'{id}' is not the fleetId of a spawnFleet effect of this story. Correct the id or add the fleet.");
        // A true value means at least one spawnFleet effect with this id went to the story's own
        // faction, which is rejected even if another effect spawns the same id elsewhere.
        if (viable)
            throw Error(at, field, $"a spawnFleet effect gives fleet '{id}' to the story's own faction. Spawn it for another faction.");
    }

    /// <summary>
    /// The builder skips null lists, null effects, other kinds and effects without a fleetId, since
    /// validation may not have reached them yet.
    /// </summary>
    private void StoryFleets(StoryEffectDefinition[]? effects)
    {
        if (effects is null || _storyFleets is null) return;
        foreach (var effect in effects)
        {
            if (effect is null || effect.Kind != StoryEffectKind.SpawnFleet) continue;
            if (effect.FleetId is not {} id) continue;
            // The OR keeps a true value once set. For example, "raiders" spawned once for an enemy
            // and once for the story's faction ends as true and is rejected in StoryFleet.
            _storyFleets[id] = _storyFleets.GetValueOrDefault(id) || effect.TargetId == _story.FactionId;
        }
    }

    /// <summary>
    /// This builds the location prefix for chapter errors, for example the source followed by
    /// chapters['c1'].
    /// </summary>
    private string At(StoryChapterDefinition chapter) => _source + $" chapters['{chapter.Id}']";

    /// <summary>
    /// Checks one chapter's texts, briefings, speaker, alternatives, objectives and its complete
    /// and fail routes. The chapter ids it references must already be registered.
    /// </summary>
    private void Chapter(StoryChapterDefinition chapter)
    {
        var at = At(chapter);
        StoryContentRules.Text(_content, chapter.TitleKey, at, "titleKey");
        StoryContentRules.Text(_content, chapter.BriefingKey, at, "briefingKey");
        // briefingKey is the unconditional text, and each entry in briefings is an extra variant
        // chosen by its conditions. That is why an entry with no conditions is rejected below.
        if (chapter.Briefings is null)
            throw Error(at, "briefings", "use an empty array when the chapter has one briefing.");
        for (var index = 0; index < chapter.Briefings.Length; index++)
        {
            var briefing = chapter.Briefings[index];
            var briefingAt = at + $".briefings[{index}]";
            if (briefing is null) throw Error(at, "briefings", "remove the null briefing.");
            StoryContentRules.Text(_content, briefing.TextKey, briefingAt, "textKey");
            // Conditions also queues any flag reads for the deferred check in Run.
            Conditions(briefing.Conditions, briefingAt);
            if (briefing.Conditions.Length == 0)
                throw Error(briefingAt, "conditions", "a briefing without conditions always holds. Use briefingKey for it.");
        }
        Speaker(chapter.SpeakerId, at);
        if (chapter.Alternatives is null)
            throw Error(at, "alternatives", "use an empty array when the chapter has no alternatives.");
        for (var index = 0; index < chapter.Alternatives.Length; index++)
        {
            var alternative = chapter.Alternatives[index];
            var alternativeAt = at + $".alternatives[{index}]";
            if (alternative is null) throw Error(at, "alternatives", "remove the null alternative.");
            // An alternative must name a different chapter that exists. Whether alternatives form
            // rings is checked later in Alternatives.
            if (alternative.ChapterId == chapter.Id || !_chapters.Contains(alternative.ChapterId))
                throw Error(alternativeAt, "chapterId", $"'{alternative.ChapterId}' is not another chapter of this story.");
            Conditions(alternative.Conditions, alternativeAt);
            if (alternative.Conditions.Length == 0)
                throw Error(alternativeAt, "conditions", "an alternative without conditions always replaces the chapter. Point to the other chapter instead.");
        }
        // A chapter needs 1 to 8 objectives, and at least one must be required. Otherwise there is
        // nothing to complete the chapter.
        StoryContentRules.Range(chapter.Objectives.Length, 1, 8, at, "objectives count");
        if (Array.TrueForAll(chapter.Objectives, objective => objective.Optional))
            throw Error(at, "objectives", "supply at least one objective that is not optional, so the chapter can complete.");

        // Objectives are checked before the chapter's effect lists. A DefeatFleet objective can
        // therefore build the fleet cache from effects that have not been validated yet.
        foreach (var objective in chapter.Objectives) Objective(objective, at + $".objectives['{objective.Id}']");

        Effects(chapter.StartEffects, at, "startEffects");
        // This runs after Effects has rejected a null StartEffects, so the array is safe to scan.
        if (Array.Exists(chapter.StartEffects, effect => effect.Kind == StoryEffectKind.StartChapter))
            throw Error(at, "startEffects", "a chapter cannot start another chapter as it starts. Use completeEffects or nextChapterId.");
        Effects(chapter.CompleteEffects, at, "completeEffects");
        if (chapter.NextChapterId is { } next && (next == chapter.Id || !_chapters.Contains(next)))
            throw Error(at, "nextChapterId", $"'{next}' is not another chapter of this story.");
        // A chapter needs a way forward on completion: either nextChapterId, or an unconditioned
        // endStory or startChapter effect among its complete effects. A conditioned one may never
        // fire, so it does not count.
        if (chapter.NextChapterId is null && !Leaves(chapter.CompleteEffects))
            throw Error(at, "nextChapterId", "supply the next chapter, or a complete effect without conditions that ends the story or starts a chapter.");
        Effects(chapter.FailEffects, at, "failEffects");
        if (chapter.FailNextChapterId is { } failNext && (failNext == chapter.Id || !_chapters.Contains(failNext)))
            throw Error(at, "failNextChapterId", $"'{failNext}' is not another chapter of this story.");
        // Here "required" means that some non-optional objective can fail, as judged by CanFail,
        // either through a turn limit or through a targeted battle, vassal, alliance or trade
        // goal.
        var required = Array.Exists(chapter.Objectives, objective => !objective.Optional && CanFail(objective));
        // Fail effects or a fail chapter are rejected when no required objective can fail, because
        // that route could never be taken.
        if (!required && (chapter.FailEffects.Length != 0 || chapter.FailNextChapterId is not null))
            throw Error(at, "failEffects", "no required objective of this chapter can fail. Add a turn limit or remove the fail route.");
        // When failure is possible, a route must exist. That can be failNextChapterId,
        // nextChapterId, or an unconditioned endStory or startChapter among the fail effects.
        if (required && chapter.FailNextChapterId is null && chapter.NextChapterId is null && !Leaves(chapter.FailEffects))
            throw Error(at, "failNextChapterId", "a required objective can fail. Supply the fail chapter, or a fail effect without conditions that ends the story or starts a chapter.");
    }

    /// <summary>
    /// Runs after every chapter has passed the Chapter checks, so each alternatives array is
    /// non-null and each target id is in the dictionary.
    /// </summary>
    private void Alternatives(StoryDefinition story)
    {
        var chapters = new Dictionary<string, StoryChapterDefinition>(StringComparer.Ordinal);
        foreach (var item in story.Chapters!) chapters[item.Id] = item;
        // This maps each chapter to the chapter it stands in for. Listing the same pair twice in
        // one chapter passes, because TryAdd fails but the stored owner matches.
        var inheritedBy = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var item in story.Chapters)
            foreach (var alternative in item.Alternatives!)
                if (!inheritedBy.TryAdd(alternative.ChapterId, item.Id) && inheritedBy[alternative.ChapterId] != item.Id)
                    throw Error(At(item), "alternatives", $"chapter '{alternative.ChapterId}' is already the alternative of chapter '{inheritedBy[alternative.ChapterId]}'. A chapter can stand in for one chapter only.");
        // An alternative that leads back to its chapter would never reach that chapter.
        foreach (var item in story.Chapters)
        {
            // A depth-first walk starts from each chapter's alternatives. For example, A lists B
            // and B lists A: the walk pushes B, pops B, pushes A, then pops A, which equals the
            // start and is rejected.
            var seen  = new HashSet<string>(StringComparer.Ordinal) { item.Id };
            var stack = new Stack<string>();
            foreach (var alternative in item.Alternatives!) stack.Push(alternative.ChapterId);
            while (stack.Count > 0)
            {
                var id = stack.Pop();
                if (id == item.Id)
                    throw Error(At(item), "alternatives", "an alternative leads back to this chapter. Alternatives cannot form a ring.");
                // The seen set stops a walk from revisiting a chapter, so the loop ends even when
                // ids repeat.
                if (!seen.Add(id)) continue;
                foreach (var alternative in chapters[id].Alternatives!) stack.Push(alternative.ChapterId);
            }
        }
    }

    /// <summary>Whether an objective can miss its deadline or fail outright, which a fail route must then cover.</summary>
    private static bool CanFail(StoryObjectiveDefinition objective)
        => objective.TurnLimit > 0 || objective.TargetId is not null
                               && (objective.Kind is StoryObjectiveKind.WinBattles or StoryObjectiveKind.MakeVassal
                                   or StoryObjectiveKind.MakeAlliance
                                   or StoryObjectiveKind.TradeAgreements);

    /// <summary>Whether an effect without conditions ends the story or starts a chapter.</summary>
    private static bool Leaves(StoryEffectDefinition[] effects)
        => Array.Exists(effects, effect => effect.Conditions.Length == 0
                                           && effect.Kind is StoryEffectKind.EndStory or StoryEffectKind.StartChapter);

    /// <summary>
    /// An empty array passes. Flag and flagTurnsAtLeast reads are queued rather than checked here,
    /// since their setters may not be validated yet.
    /// </summary>
    private void Conditions(StoryConditionDefinition[]? conditions, string at)
    {
        if (conditions is null) throw Error(at, "conditions", "use an empty array when there are no conditions.");
        for (var index = 0; index < conditions.Length; index++)
        {
            var condition = at + $".conditions[{index}]";
            Condition(conditions[index], condition);
            if (conditions[index].Kind is StoryConditionKind.Flag or StoryConditionKind.FlagTurnsAtLeast)
                _flagReads.Add((conditions[index].TargetId!, condition, "targetId"));
        }
    }

    /// <summary>
    /// Checks one objective's title, turn limit, kind-specific target and count, and its reward and
    /// fail effects.
    /// </summary>
    private void Objective(StoryObjectiveDefinition objective, string at)
    {
        StoryContentRules.Text(_content, objective.TitleKey, at, "titleKey");
        // A turn limit of 0 means there is no limit, and the largest allowed limit is 500.
        StoryContentRules.Range(objective.TurnLimit, 0, 500, at, "turnLimit");
        // alliesCount is accepted only on holdSystem, holdProvince and holdStarbase.
        if (objective.AlliesCount && objective.Kind is not (StoryObjectiveKind.HoldSystem or StoryObjectiveKind.HoldProvince
                                                            or StoryObjectiveKind.HoldStarbase))
            throw Error(at, "alliesCount", "only a hold objective for one system, province or starbase can count an ally's holding.");
        switch (objective.Kind)
        {
            case StoryObjectiveKind.HoldSystem:
                SystemId(objective.TargetId, at, "targetId"); One(objective.Count, at); break;
            case StoryObjectiveKind.HoldProvince:
                ProvinceId(objective.TargetId, at, "targetId"); One(objective.Count, at); break;
            case StoryObjectiveKind.HoldSystems:
            case StoryObjectiveKind.HoldProvinces:
            case StoryObjectiveKind.ResearchCount:
                None(objective.TargetId, at, "targetId");
                StoryContentRules.Range(objective.Count, 1, 1000, at, "count");
                break;
            case StoryObjectiveKind.WinBattles:
                if (objective.TargetId is not null) Faction(objective.TargetId, at, "targetId", other: true);
                StoryContentRules.Range(objective.Count, 1, 1000, at, "count");
                break;
            case StoryObjectiveKind.MakeVassal:
            case StoryObjectiveKind.MakeAlliance:
                // Without a target, the count is bounded by the number of other factions. With 5
                // factions, that allows 1 to 4, and with a single faction, Math.Max keeps the
                // range at 1 to 1.
                if (objective.TargetId is null)
                    StoryContentRules.Range(objective.Count, 1, Math.Max(1, _campaign.FactionIds.Length - 1), at, "count");
                else { Faction(objective.TargetId, at, "targetId", other: true); One(objective.Count, at); }
                break;
            case StoryObjectiveKind.DestroyFaction:
            case StoryObjectiveKind.MakePeace:
                Faction(objective.TargetId, at, "targetId", other: true); One(objective.Count, at); break;
            case StoryObjectiveKind.CompleteResearch:
                _content.Research.Find(objective.TargetId, at + ".targetId"); One(objective.Count, at); break;
            case StoryObjectiveKind.IncomePerTurn:
                None(objective.TargetId, at, "targetId");
                StoryContentRules.Range(objective.Count, 1, 10000000, at, "count");
                break;
            case StoryObjectiveKind.DevelopSettlement:
                SystemId(objective.TargetId, at, "targetId");
                // The settlement level count limits the target. With 4 development levels, the
                // count runs from 1 to 3.
                var development = _campaign.Development
                                  ?? throw Error(at, "kind", $"campaign '{_campaign.Id}' has no settlement development. Use another objective kind.");
                StoryContentRules.Range(objective.Count, 1, development.Levels.Length - 1, at, "count");
                break;
            case StoryObjectiveKind.HoldStarbase:
                ProvinceId(objective.TargetId, at, "targetId"); One(objective.Count, at);
                if (_campaign.Starbase is null)
                    throw Error(at, "kind", $"campaign '{_campaign.Id}' has no starbases. Use another objective kind.");
                break;
            case StoryObjectiveKind.SquadronCount:
                None(objective.TargetId, at, "targetId");
                StoryContentRules.Range(objective.Count, 1, 100000, at, "count");
                break;
            case StoryObjectiveKind.SurviveTurns:
                if (objective.TargetId is not null) SystemId(objective.TargetId, at, "targetId");
                StoryContentRules.Range(objective.Count, 1, 500, at, "count");
                break;
            case StoryObjectiveKind.DefeatCrisis:
                // Find has to succeed, and the faction it returns must have the crisis role.
                // Without a target, any crisis presumably counts.
                if (objective.TargetId is not null &&
                    _content.Factions.Find(objective.TargetId, at + ".targetId").Definition.Role != FactionRole.Crisis)
                    throw Error(at, "targetId", $"'{objective.TargetId}' is not a crisis faction. Use a crisis faction or no target.");
                One(objective.Count, at); break;
            case StoryObjectiveKind.DefeatFleet:
                StoryFleet(objective.TargetId, at, "targetId"); One(objective.Count, at); break;
            case StoryObjectiveKind.FlagSet:
                StoryContentRules.Name(objective.TargetId, at, "targetId"); One(objective.Count, at);
                // The flag must be set by some effect. Like condition reads, this is checked after
                // all effects are validated.
                _flagReads.Add((objective.TargetId!, at, "targetId"));
                break;
            case StoryObjectiveKind.TradeAgreements:
                None(objective.TargetId, at, "targetId");
                StoryContentRules.Range(objective.Count, 1, Math.Max(1, _campaign.FactionIds.Length - 1), at, "count");
                break;
            case StoryObjectiveKind.AtPeace:
                None(objective.TargetId, at, "targetId"); One(objective.Count, at); break;
            default:
                throw Error(at, "kind", $"'{objective.Kind}' is not an objective kind.");
        }
        Effects(objective.RewardEffects, at, "rewardEffects");
        Effects(objective.FailEffects, at, "failEffects");
        // Fail effects need a turn limit above zero. This runs after Effects has made sure
        // FailEffects is non-null.
        if (objective.FailEffects.Length != 0 && objective.TurnLimit == 0)
            throw Error(at, "failEffects", "fail effects apply only after a missed turn limit. Set turnLimit or remove failEffects.");
    }

    /// <summary>
    /// Checks one event's texts, speaker, trigger, conditions and one to four choices. It also
    /// requires at least one choice the player can always take.
    /// </summary>
    private void Event(StoryEventDefinition item)
    {
        var at = _source + $" events['{item.Id}']";
        StoryContentRules.Text(_content, item.TitleKey, at, "titleKey");
        StoryContentRules.Text(_content, item.TextKey, at, "textKey");
        Speaker(item.SpeakerId, at);
        Trigger(item.Trigger, at + ".trigger");
        if (item.Conditions is null) throw Error(at, "conditions", "use an empty array when the event has no conditions.");
        // Event conditions go straight to Condition and are not added to _flagReads.
        for (var index = 0; index < item.Conditions.Length; index++)
            Condition(item.Conditions[index], at + $".conditions[{index}]");
        if (item.Choices is null) throw Error(at, "choices", "supply one to four choices.");
        StoryContentRules.Range(item.Choices.Length, 1, 4, at, "choices count");
        for (var index = 0; index < item.Choices.Length; index++)
        {
            var choice = item.Choices[index];
            var choiceAt = at + $".choices[{index}]";
            if (choice is null) throw Error(at, "choices", "remove the null choice.");
            StoryContentRules.Text(_content, choice.TextKey, choiceAt, "textKey");
            if (choice.ResultKey is not null)
                StoryContentRules.Text(_content, choice.ResultKey, choiceAt, "resultKey");
            // Event choices are the only place where allowPurchase is true, so marauder purchases
            // are allowed only here.
            Effects(choice.Effects, choiceAt, "effects", allowPurchase: true);
            // A choice may hold at most one marauder purchase, and that purchase cannot be
            // combined with any Credits effect.
            var purchases = Array.FindAll(choice.Effects, effect => effect.Kind is StoryEffectKind.PayMarauderTribute or StoryEffectKind.HireMarauders);
            if (purchases.Length > 1 || purchases.Length > 0 && Array.Exists(choice.Effects, effect => effect.Kind == StoryEffectKind.Credits))
                throw Error(choiceAt, "effects", "use one marauder purchase without credit effects. The threat quote supplies its price.");
        }
        // At least one choice must have a CreditCost of 0. It must also have no marauder purchase,
        // no negative resource effect and no unconditioned peace, alliance or trade treaty. A
        // treaty guarded by conditions does not disqualify a choice.
        if (!Array.Exists(item.Choices, choice => choice.CreditCost() == 0
                && !Array.Exists(choice.Effects, effect =>
                        effect.Kind is StoryEffectKind.PayMarauderTribute or StoryEffectKind.HireMarauders
                        || effect.Kind == StoryEffectKind.Resource && effect.Amount < 0
                        || effect.Conditions.Length == 0
                           && effect.Kind is StoryEffectKind.MakePeace or StoryEffectKind.Alliance or StoryEffectKind.TradeAgreement)))
            throw Error(at, "choices", "supply at least one choice without a payment or a treaty, so the player can always answer.");
    }

    /// <summary>
    /// The chance must be 1 to 100 for every kind. Turn must stay 0 except for turnReached, which
    /// needs a turn from 1 to 10000.
    /// </summary>
    private void Trigger(StoryTriggerDefinition? trigger, string at)
    {
        if (trigger is null) throw Error(at, "kind", "supply the trigger.");
        StoryContentRules.Range(trigger.ChancePercent, 1, 100, at, "chancePercent");
        if (trigger.Kind != StoryTriggerKind.TurnReached && trigger.Turn != 0)
            throw Error(at, "turn", "only turnReached uses turn. Remove it.");
        switch (trigger.Kind)
        {
            // Chapter and objective triggers work without a target. A target that is given must be
            // a registered chapter or objective id.
            case StoryTriggerKind.ChapterStarted:
            case StoryTriggerKind.ChapterCompleted:
            case StoryTriggerKind.ChapterFailed:
                if (trigger.TargetId is not null) ChapterId(trigger.TargetId, at, "targetId");
                break;
            case StoryTriggerKind.ObjectiveCompleted:
                if (trigger.TargetId is not null) ObjectiveId(trigger.TargetId, at, "targetId");
                break;
            case StoryTriggerKind.TurnReached:
                None(trigger.TargetId, at, "targetId");
                StoryContentRules.Range(trigger.Turn, 1, 10000, at, "turn");
                break;
            case StoryTriggerKind.EachTurn:
            case StoryTriggerKind.CrisisStarted:
                None(trigger.TargetId, at, "targetId"); break;
            case StoryTriggerKind.SystemTaken:
            case StoryTriggerKind.SystemLost:
                if (trigger.TargetId is not null) SystemId(trigger.TargetId, at, "targetId");
                break;
            // Faction triggers reject the story's own faction as their target.
            case StoryTriggerKind.WarStarted:
            case StoryTriggerKind.PeaceMade:
            case StoryTriggerKind.FactionDestroyed:
            case StoryTriggerKind.BattleWon:
            case StoryTriggerKind.BattleLost:
                if (trigger.TargetId is not null) Faction(trigger.TargetId, at, "targetId", other: true);
                break;
            default:
                throw Error(at, "kind", $"'{trigger.Kind}' is not a trigger kind.");
        }
    }

    /// <summary>
    /// Checks one condition's target and value by kind. Most kinds require Value to be 0. Whether a
    /// flag is actually set is left to the callers.
    /// </summary>
    private void Condition(StoryConditionDefinition condition, string at)
    {
        if (condition is null) throw Error(at, "kind", "remove the null condition.");
        switch (condition.Kind)
        {
            case StoryConditionKind.Flag:
                StoryContentRules.Name(condition.TargetId, at, "targetId"); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.HoldsSystem:
            case StoryConditionKind.SystemUnowned:
                SystemId(condition.TargetId, at, "targetId"); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.HoldsProvince:
                ProvinceId(condition.TargetId, at, "targetId"); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.AtWar:
            case StoryConditionKind.Allied:
                // atWar and allied need another faction, while factionAlive, below, also accepts
                // the story's own faction.
                Faction(condition.TargetId, at, "targetId", other: true); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.FactionAlive:
                Faction(condition.TargetId, at, "targetId", other: false); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.TurnAtLeast:
                None(condition.TargetId, at, "targetId");
                StoryContentRules.Range(condition.Value, 1, 10000, at, "value");
                break;
            case StoryConditionKind.CreditsAtLeast:
                None(condition.TargetId, at, "targetId");
                // CreditsAtLeast accepts 0, which always holds; every other value kind starts at
                // 1.
                StoryContentRules.Range(condition.Value, 0, int.MaxValue, at, "value");
                break;
            case StoryConditionKind.SystemsAtLeast:
                None(condition.TargetId, at, "targetId");
                StoryContentRules.Range(condition.Value, 1, 1000, at, "value");
                break;
            case StoryConditionKind.ChapterActive:
                ChapterId(condition.TargetId, at, "targetId"); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.CrisisDefeated:
                None(condition.TargetId, at, "targetId"); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.ObjectiveComplete:
                ObjectiveId(condition.TargetId, at, "targetId"); Zero(condition.Value, at, "value"); break;
            case StoryConditionKind.FlagTurnsAtLeast:
                StoryContentRules.Name(condition.TargetId, at, "targetId");
                StoryContentRules.Range(condition.Value, 1, 10000, at, "value");
                break;
            default:
                throw Error(at, "kind", $"'{condition.Kind}' is not a condition kind.");
        }
    }

    /// <summary>
    /// The location for each effect is the field name plus its index, for example
    /// completeEffects[2]. Marauder purchases are rejected unless the caller allows them.
    /// </summary>
    private void Effects(StoryEffectDefinition[]? effects, string at, string field, bool allowPurchase = false)
    {
        if (effects is null) throw Error(at, field, "use an empty array when there are no effects.");
        for (var index = 0; index < effects.Length; index++)
        {
            var effect = at + $".{field}[{index}]";
            Effect(effects[index], effect);
            if (!allowPurchase
                && effects[index].Kind is StoryEffectKind.PayMarauderTribute or StoryEffectKind.HireMarauders)
                throw Error(at, field, "marauder purchases need a player's choice. Move this effect to an event choice.");
        }
    }

    /// <summary>
    /// Checks one effect by kind, then applies rules shared by all kinds. These are fixed prices
    /// for payments and fields used only by some kinds.
    /// </summary>
    private void Effect(StoryEffectDefinition effect, string at)
    {
        if (effect is null) throw Error(at, "kind", "remove the null effect.");
        // The recruitment list must be non-null for every kind, even though only spawnFleet may
        // fill it.
        if (effect.RecruitmentIds is null)
            throw Error(at, "recruitmentIds", "use an empty array.");
        switch (effect.Kind)
        {
            case StoryEffectKind.Credits:
                // The amount is nonzero, from -10000000 to 10000000, and its sign separates a
                // grant from a payment.
                None(effect.TargetId, at, "targetId"); Amount(effect.Amount, 10000000, at); break;
            case StoryEffectKind.Resource:
                _content.Resources.Find(effect.TargetId, at + ".targetId"); Amount(effect.Amount, 1000000, at); break;
            case StoryEffectKind.Stability:
                if (effect.TargetId is not null) SystemOrProvince(effect.TargetId, at, "targetId");
                Amount(effect.Amount, 100, at);
                // The stability check runs after the target and amount checks, so a bad target is
                // reported first.
                if (_campaign.Development is null)
                    throw Error(at, "kind", $"campaign '{_campaign.Id}' has no settlement development, so it has no stability.");
                break;
            case StoryEffectKind.Opinion:
                if (effect.TargetId is not null) Faction(effect.TargetId, at, "targetId", other: true);
                Amount(effect.Amount, 100, at);
                if (effect.CauseKey is not null) StoryContentRules.Text(_content, effect.CauseKey, at, "causeKey");
                break;
            case StoryEffectKind.DeclareWar:
            case StoryEffectKind.MakePeace:
                Faction(effect.TargetId, at, "targetId", other: true); Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.PayMarauderTribute:
            case StoryEffectKind.HireMarauders:
                // Faction confirms that the id is a campaign faction other than the story's own,
                // before the catalog indexer reads its role.
                Faction(effect.TargetId, at, "targetId", other: true);
                if (_content.Factions[effect.TargetId!].Role != FactionRole.Marauder)
                    throw Error(at, "targetId", "use a marauder faction for this purchase.");
                if (_campaign.Threats is null)
                    throw Error(at, "kind", "this campaign has no threat rules. Add threat rules before using a marauder purchase.");
                Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.GrantSystem:
                SystemId(effect.TargetId, at, "targetId"); Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.SpawnFleet:
                // A spawned fleet may belong to any campaign faction, including the story's own. A
                // DefeatFleet objective, however, rejects a fleet given to the story's own
                // faction.
                Faction(effect.TargetId, at, "targetId", other: false);
                SystemId(effect.SecondTargetId, at, "secondTargetId");
                // The fleet size runs from 1 to the campaign's FleetCapacity, and each recruitment
                // id must be found in the catalog.
                StoryContentRules.Range(effect.RecruitmentIds.Length, 1, _campaign.FleetCapacity, at, "recruitmentIds count");
                foreach (var recruitment in effect.RecruitmentIds)
                    _content.Recruitments.Find(recruitment, at + ".recruitmentIds");
                Zero(effect.Amount, at, "amount");
                if (effect.FleetId is { } fleet) StoryContentRules.Name(fleet, at, "fleetId");
                // The name and commander each need a fleetId, and a challenge needs a commander,
                // which forms a chain of dependencies.
                if (effect.FleetNameKey is { } fleetName)
                {
                    if (effect.FleetId is null)
                        throw Error(at, "fleetNameKey", "only a story fleet with a fleetId has a name. Add fleetId or remove the name.");
                    StoryContentRules.Text(_content, fleetName, at, "fleetNameKey");
                }
                if (effect.CommanderId is { } commander)
                {
                    if (effect.FleetId is null)
                        throw Error(at, "commanderId", "only a story fleet with a fleetId has a commander. Add fleetId or remove the commander.");
                    _content.StorySpeakers.Find(commander, at + ".commanderId");
                }
                if (effect.ChallengeKey is { } challenge)
                {
                    if (effect.CommanderId is null)
                        throw Error(at, "challengeKey", "only a commander gives a challenge. Add commanderId or remove the challenge.");
                    StoryContentRules.Text(_content, challenge, at, "challengeKey");
                }
                break;
            case StoryEffectKind.CharacterLoyalty:
                if (Array.IndexOf(_campaign.CharacterIds, effect.TargetId) < 0)
                    throw Error(at, "targetId", $"'{effect.TargetId}' is not a character of campaign '{_campaign.Id}'.");
                Amount(effect.Amount, 100, at); break;
            case StoryEffectKind.Reveal:
                SystemOrProvince(effect.TargetId, at, "targetId"); Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.SetFlag:
            case StoryEffectKind.ClearFlag:
                StoryContentRules.Name(effect.TargetId, at, "targetId"); Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.StartChapter:
                ChapterId(effect.TargetId, at, "targetId"); Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.EndStory:
                // The target must name an ending registered by Run's endings loop.
                if (effect.TargetId is null || !_endings.Contains(effect.TargetId))
                    throw Error(at, "targetId", $"'{effect.TargetId}' is not an ending of this story.");
                Zero(effect.Amount, at, "amount");
                break;
            case StoryEffectKind.FocusEnemy:
                Faction(effect.TargetId, at, "targetId", other: true);
                // The second faction may be the story's own, but it must differ from the first.
                // The amount runs from 0 to 200.
                Faction(effect.SecondTargetId, at, "secondTargetId", other: false);
                if (effect.TargetId == effect.SecondTargetId)
                    throw Error(at, "secondTargetId", "use another faction than the target.");
                StoryContentRules.Range(effect.Amount, 0, 200, at, "amount");
                break;
            case StoryEffectKind.StartCrisis:
                None(effect.TargetId, at, "targetId"); Zero(effect.Amount, at, "amount"); break;
            case StoryEffectKind.Alliance:
            case StoryEffectKind.TradeAgreement:
                Faction(effect.TargetId, at, "targetId", other: true);
                Zero(effect.Amount, at, "amount");
                // Treaties need the empire role. The Faction check above has already confirmed the
                // id is a campaign faction.
                if (_content.Factions[effect.TargetId!].Role != FactionRole.Empire)
                    throw Error(at, "targetId", "use an empire for a treaty.");
                break;
            case StoryEffectKind.RecruitCharacter:
                if (Array.IndexOf(_campaign.CharacterIds, effect.TargetId) < 0)
                    throw Error(at, "targetId", $"'{effect.TargetId}' is not a character of campaign '{_campaign.Id}'.");
                if (effect.SecondTargetId is not null) SystemId(effect.SecondTargetId, at, "secondTargetId");
                Zero(effect.Amount, at, "amount");
                break;
            default:
                throw Error(at, "kind", $"'{effect.Kind}' is not an effect kind.");
        }
        // Flag reads in effect conditions are queued here for the deferred check.
        Conditions(effect.Conditions, at);
        // Only a negative Credits or Resource amount with conditions is rejected, so a conditioned
        // grant is allowed. This keeps the price used by Event's free-choice check fixed.
        if (effect.Conditions.Length != 0 && effect.Kind is StoryEffectKind.Credits or StoryEffectKind.Resource && effect.Amount < 0)
            throw Error(at, "conditions", "a payment cannot depend on conditions, so the choice's price stays fixed. Remove the conditions.");
        if (effect.Conditions.Length != 0 && effect.Kind is StoryEffectKind.PayMarauderTribute or StoryEffectKind.HireMarauders)
            throw Error(at, "conditions", "a marauder purchase cannot depend on conditions. Remove the conditions.");
        // The checks from here on reject fields that only some kinds use. They run for every kind,
        // including those already handled in the switch.
        if (effect.Kind != StoryEffectKind.SpawnFleet && effect.RecruitmentIds.Length != 0)
            throw Error(at, "recruitmentIds", "only spawnFleet uses recruitments. Remove them.");
        if (effect.Kind is not (StoryEffectKind.SpawnFleet or StoryEffectKind.FocusEnemy or StoryEffectKind.RecruitCharacter) && effect.SecondTargetId is not null)
            throw Error(at, "secondTargetId", $"{effect.Kind} uses no second target. Remove it.");
        if (effect.Kind != StoryEffectKind.Opinion && effect.CauseKey is not null)
            throw Error(at, "causeKey", "only opinion uses a cause. Remove it.");
        if (effect.Kind != StoryEffectKind.SpawnFleet && effect.FleetId is not null)
            throw Error(at, "fleetId", "only spawnFleet uses a fleet id. Remove it.");
        if (effect.Kind != StoryEffectKind.SpawnFleet && effect.FleetNameKey is not null)
            throw Error(at, "fleetNameKey", "only spawnFleet uses a fleet name. Remove it.");
        // The error names commanderId even when only challengeKey is set.
        if (effect.Kind != StoryEffectKind.SpawnFleet && (effect.CommanderId is not null || effect.ChallengeKey is not null))
            throw Error(at, "commanderId", "only spawnFleet uses a commander and a challenge. Remove them.");
    }

    private void Speaker(string? id, string at)
    {
        // A speaker is optional. When one is given, it must be found in the catalog.
        if (id is not null) _content.StorySpeakers.Find(id, at + ".speakerId");
    }

    private void ChapterId(string? id, string at, string field)
    {
        // A null id fails like an unknown one, with empty quotes in the message.
        if (id is null || !_chapters.Contains(id)) throw Error(at, field, $"'{id}' is not a chapter of this story.");
    }

    private void ObjectiveId(string? id, string at, string field)
    {
        if (id is null || !_objectives.Contains(id)) throw Error(at, field, $"'{id}' is not an objective of this story.");
    }

    /// <summary>
    /// The id must be one of the campaign's factions. When other is true, the story's own faction
    /// is also rejected.
    /// </summary>
    private void Faction(string? id, string at, string field, bool other)
    {
        if (id is null || Array.IndexOf(_campaign.FactionIds, id) < 0)
            throw Error(at, field, $"'{id}' is not a faction of campaign '{_campaign.Id}'.");
        if (other && id == _story.FactionId) throw Error(at, field, "use another faction than the story's own faction.");
    }

    private void SystemId(string? id, string at, string field)
    {
        // A null id is always rejected. Whether the id is known is checked only while MapReady is
        // true.
        if (id is null) throw Error(at, field, "supply a system id.");
        if (MapReady && !_systems.Contains(id))
            throw Error(at, field, $"'{id}' is not a system of campaign '{_campaign.Id}'.");
    }

    private void ProvinceId(string? id, string at, string field)
    {
        if (id is null) throw Error(at, field, "supply a province id.");
        if (MapReady && !_provinces.Contains(id))
            throw Error(at, field, $"'{id}' is not a province of campaign '{_campaign.Id}'.");
    }

    private void SystemOrProvince(string? id, string at, string field)
    {
        if (id is null) throw Error(at, field, "supply a system or province id.");
        // The id passes when it names either a system or a province.
        if (MapReady && !_systems.Contains(id) && !_provinces.Contains(id))
            throw Error(at, field, $"'{id}' is not a system or province of campaign '{_campaign.Id}'.");
    }

    private static void None(string? id, string at, string field)
    {
        if (id is not null) throw Error(at, field, "this kind takes no target. Remove it.");
    }

    private static void One(int count, string at)
    {
        if (count != 1) throw Error(at, "count", "this kind counts one target. Remove count or use 1.");
    }

    private static void Zero(int value, string at, string field)
    {
        if (value != 0) throw Error(at, field, "this kind uses no amount. Remove it.");
    }

    private static void Amount(int amount, int largest, string at)
    {
        // The amount must be nonzero and within plus or minus largest. With largest 100, that
        // allows -100 to -1 and 1 to 100.
        if (amount == 0 || amount < -largest || amount > largest)
            throw Error(at, "amount", $"use a nonzero value from {-largest} to {largest}.");
    }

    /// <summary>
    /// This builds the exception without throwing it, so callers write "throw Error(...)". The
    /// message format is location, dot, field, colon, then the text.
    /// </summary>
    private static InvalidDataException Error(string at, string field, string message)
        => new($"{at}.{field}: {message}");
}
