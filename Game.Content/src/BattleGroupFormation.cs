/*
 * Eight battle group formations, with one byte as the underlying storage.
 */
namespace Game.Content;

public enum BattleGroupFormation : byte
{
    LineOfBattle,
    LineAbreast,
    Wedge,
    Crescent,
    Echelon,
    Screen,
    Wall,
    Sphere
}
