using System;
using System.IO;

namespace Game.Content;

/// <summary>Geometry and movement of the named battle-group formations.</summary>
public sealed record BattleFormationsDefinition {
    /// <summary>
    /// A share of slowest member ship's top speed.
    /// </summary>
    public required float FormingSpeedShare { get; init; }

    /// <summary>
    /// The time a flagship's movement is spent before its group follows, so the shape turns
    /// with its flagship instead of around it.
    /// </summary>
    public required float LeadSeconds { get; init; }

    /// <summary>
    /// A share of the formation's spread within which its station counts as reached.
    /// </summary>
    public required float FormedRadiusShare { get; init; }

    /// <summary>
    /// The range of turns, in degrees, a commander might call for when turning the whole
    /// group.
    /// </summary>
    public FloatRangeDefinition ReformTurnDegrees { get; init; } = new FloatRangeDefinition(
        25.0f,
        45.0f);

    /// <summary>
    /// Each formation effect's height separation, as a multiple of the group's length.
    /// </summary>
    public float HeightStaggerShare { get; init; } = 1.0f;

    /// <summary>
    /// A <see cref="BattleGroupFormation.Wall" />'s depth, as a multiple of its spread.
    /// </summary>
    public float WallLayerShare { get; init; } = 1.5f;

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.LineOfBattle" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition LineOfBattle { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.LineAbreast" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition LineAbreast { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.Wedge" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition Wedge { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.Crescent" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition Crescent { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.Echelon" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition Echelon { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.Screen" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition Screen { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.Wall" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition Wall { get; init; }

    /// <summary>
    /// The formation a <see cref="BattleGroupFormation.Sphere" /> group takes up.
    /// </summary>
    public required BattleGroupFormationEffectDefinition Sphere { get; init; }

    /// <summary>
    /// The formation a group takes up.
    /// </summary>
    public BattleGroupFormationEffectDefinition Effect(BattleGroupFormation shape) =>
        shape switch {
            BattleGroupFormation.LineOfBattle => LineOfBattle,
            BattleGroupFormation.LineAbreast => LineAbreast,
            BattleGroupFormation.Wedge => Wedge,
            BattleGroupFormation.Echelon => Echelon,
            BattleGroupFormation.Screen => Screen,
            BattleGroupFormation.Wall => Wall,
            BattleGroupFormation.Sphere => Sphere,
            _ => Crescent,
        };

    /// <summary>
    /// A share of the formation's spread set aside between two squadrons.
    /// </summary>
    public required float SquadronGapShare { get; init; }

    /// <summary>
    /// How far, in multiples of the formation's spread, the squadrons may fan out and drop apart.
    /// </summary>
    public required float MaximumSpread { get; init; }

    /// <summary>
    /// The breadth of a <see cref="BattleGroupFormation.Wedge" />'s mouth, degrees off the course.
    /// </summary>
    public required float WedgeDegrees { get; init; }

    /// <summary>
    /// The breadth of a <see cref="BattleGroupFormation.Crescent" />'s horns, degrees off the course.
    /// </summary>
    public required float CrescentDegrees { get; init; }

    /// <summary>
    /// How far apart the squadrons of an <see cref="BattleGroupFormation.Echelon" /> are, degrees
    /// off the course.
    /// </summary>
    public required float EchelonDegrees { get; init; }

    /// <summary>
    /// How many ships make up a column's file.
    /// </summary>
    public required int FileShips { get; init; }

    /// <summary>
    /// The formation a ship takes up within its squadron with its guns either side.
    /// </summary>
    public required BattleShipFormation Broadside { get; init; }

    /// <summary>
    /// The formation with only its fore guns bearing.
    /// </summary>
    public required BattleShipFormation BowGuns { get; init; }

    /// <summary>
    /// The formation with every gun bearing alike.
    /// </summary>
    public required BattleShipFormation Turrets { get; init; }

    /// <summary>
    /// The formation a battle line's sections fan out from one another in.
    /// </summary>
    public required BattleShipFormation Skirmish { get; init; }

    /// <summary>
    /// The optional settings for a battle line's sections.
    /// </summary>
    public BattleShipSectionsDefinition? Sections { get; init; }

    /// <summary>
    /// Checks settings after loading and throws InvalidDataException at the first value out of
    /// range, so a bad file fails on load with a message naming the field. Each message is prefixed
    /// with the given source plus " formations", and nested checks extend that prefix with the
    /// member's name.
    /// </summary>
    internal void Validate(string source) {
        source += " formations";
        // float.IsFinite rejects NaN and infinities, which a range test alone would let through,
        // since every comparison with NaN is false.
        if (!float.IsFinite(HeightStaggerShare) || HeightStaggerShare is < 0 or > 4) {
            throw new InvalidDataException(source + ": 'heightStaggerShare' and 'wallLayerShare' must be from 0 to 4.");
        }

        // Shares the message with the height check above, so either failing field reports both
        // names.
        if (!float.IsFinite(WallLayerShare) || WallLayerShare is < 0 or > 4) {
            throw new InvalidDataException(source + ": 'heightStaggerShare' and 'wallLayerShare' must be from 0 to 4.");
        }

        if (!float.IsFinite(SquadronGapShare) || SquadronGapShare is < 0 or > 5) {
            throw new InvalidDataException(source + ": 'squadronGapShare' must be from 0 to 5.");
        }

        // The lower bound is 1, not 0, so squadrons can never be drawn in tighter than the
        // formation's own spread.
        if (!float.IsFinite(MaximumSpread) || MaximumSpread is < 1 or > 5) {
            throw new InvalidDataException(source + ": 'maximumSpread' must be from 1 to 5.");
        }

        if (!float.IsFinite(WedgeDegrees) || WedgeDegrees is < 5 or > 80) {
            throw new InvalidDataException(source + ": 'wedgeDegrees' must be from 5 to 80.");
        }

        // The crescent allows a far wider arc, up to 240 degrees, than the wedge or echelon, which
        // stop at 80.
        if (!float.IsFinite(CrescentDegrees) || CrescentDegrees is < 20 or > 240) {
            throw new InvalidDataException(source + ": 'crescentDegrees' must be from 20 to 240.");
        }

        if (!float.IsFinite(EchelonDegrees) || EchelonDegrees is < 10 or > 80) {
            throw new InvalidDataException(source + ": 'echelonDegrees' must be from 10 to 80.");
        }

        // A file of at least one ship is needed for a column to hold anything.
        if (FileShips is < 1 or > 100) {
            throw new InvalidDataException(source + ": 'fileShips' must be from 1 to 100.");
        }

        // The names paired with each formation are the field names used in the error message.
        foreach ((BattleShipFormation formation, string which) in new[] {
                     (Broadside, "broadside"),
                     (BowGuns, "bowGuns"),
                     (Turrets, "turrets"),
                     (Skirmish, "skirmish")
                 }) {
            // Enum.IsDefined rejects any number cast to the enum that matches no named member,
            // which a loaded integer can produce.
            if (!Enum.IsDefined(formation)) {
                throw new InvalidDataException(source + ": '" + which + "' must name a ship formation.");
            }
        }

        // The lower bound of 0.1 keeps a forming group from being set to a standstill; the upper
        // bound of 1 keeps it no faster than its slowest member.
        if (!float.IsFinite(FormingSpeedShare) || FormingSpeedShare is < 0.1f or > 1) {
            throw new InvalidDataException(source + ": 'formingSpeedShare' must be from 0.1 to 1.");
        }

        // Zero lead means the group follows its flagship at once.
        if (!float.IsFinite(LeadSeconds) || LeadSeconds is < 0 or > 20) {
            throw new InvalidDataException(source + ": 'leadSeconds' must be from 0 to 20.");
        }

        // At the lower bound of 0.2 and a spread of 100, a ship counts as on station within 20
        // units.
        if (!float.IsFinite(FormedRadiusShare) || FormedRadiusShare is < 0.2f or > 5) {
            throw new InvalidDataException(source + ": 'formedRadiusShare' must be from 0.2 to 5.");
        }

        if (ReformTurnDegrees is null) {
            throw new InvalidDataException(source + ": supply reformTurnDegrees.");
        }

        // The range itself is checked by its own type against 1 to 180 degrees; the null check
        // above must run first, since a loaded file can set this property to null even though it
        // has a default.
        ReformTurnDegrees.Validate(source, "reformTurnDegrees", 1.0f, 180.0f);
        // These members are required, but a deserializer can still leave them null when the file
        // gives an explicit null, so each is checked before its own Validate is called.
        if (LineOfBattle is null || LineAbreast is null || Wedge is null || Crescent is null
            || Echelon is null || Screen is null || Wall is null || Sphere is null) {
            throw new InvalidDataException(source + ": supply lineOfBattle, lineAbreast, wedge, crescent, echelon, screen, wall and sphere.");
        }

        // Each effect gets a prefix ending in its field name, for example "<source> formations
        // wedge", so its errors point at the right entry.
        LineOfBattle.Validate(source + " lineOfBattle");
        LineAbreast.Validate(source + " lineAbreast");
        Wedge.Validate(source + " wedge");
        Crescent.Validate(source + " crescent");
        Echelon.Validate(source + " echelon");
        Screen.Validate(source + " screen");
        Wall.Validate(source + " wall");
        Sphere.Validate(source + " sphere");
        // Sections is optional: when absent no check runs, and when present it is checked under
        // the same prefix as the group's own fields.
        Sections?.Validate(source);
    }
}
