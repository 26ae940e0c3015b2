/*
 * Builds the map definition for one star of a system by picking a weighted star class and then
 * drawing its model, size, brightness, color, rotation and surface parameters from one random
 * source keyed to the seed and the star id.
 */
namespace Game.Content;

internal static class StellarGeneration
{
    internal static MapObjectDefinition Create(VisualGenerationDefinition rules, int seed, string system,
        int number)
    {
        var id = system + ".star-" + number;
        var random = VisualRandom.For(seed, id, "stellar");
        var variation = rules.Stars;
        // Scales a draw to the total weight; weights 1 and 3 give a total of 4, and a draw of 0.5
        // gives 2, which stays positive after subtracting 1 and drops to -1 after subtracting 3,
        // selecting the second class.
        var selection = random.NextSingle() * variation.Classes.Sum(item => item.Weight);
        // Fallback for when rounding leaves the selection above zero after every subtraction;
        // throws if Classes is empty.
        var stellarClass = variation.Classes[^1];
        foreach (var candidate in variation.Classes)
        {
            selection -= candidate.Weight;
            // The negated comparison also ends the search when the selection lands exactly on
            // zero.
            if (!(selection > 0F))
            {
                stellarClass = candidate;
                break;
            }
        }
        var color = VisualRandom.Color(random, stellarClass.MinimumColor, stellarClass.MaximumColor);
        // Kept in a variable because HeatEnd is built from it plus a sampled width.
        var heatStart = variation.HeatStart.Sample(random);
        // Every value comes from the same generator in the order written here, so reordering,
        // adding or removing a draw changes all later values for the same seed and id.
        return new MapObjectDefinition
        {
            Id = id,
            SystemId = system,
            NameKey = rules.Systems.StarNameKey,
            DescriptionKey = rules.Systems.StarDescriptionKey,
            Role = MapObjectRole.Star,
            ModelId = stellarClass.ModelIds[random.Next(stellarClass.ModelIds.Length)],
            Diameter = stellarClass.Diameter.Sample(random),
            Brightness = stellarClass.Brightness.Sample(random),
            BuildingNumber = number,
            Color = new ColorDefinition(color.X, color.Y, color.Z),
            Offset = new PositionDefinition(0F, 0F, 0F),
            Rotation = new PositionDefinition(random.NextSingle() * MathF.Tau,
                random.NextSingle() * MathF.Tau, random.NextSingle() * MathF.Tau),
            Stellar = new StellarAppearanceDefinition
            {
                ClassId = stellarClass.Id,
                FlowStrength = variation.FlowStrength.Sample(random),
                FlowSpeed = variation.FlowSpeed.Sample(random),
                SurfaceTiling = variation.SurfaceTiling.Sample(random),
                SurfaceContrast = variation.SurfaceContrast.Sample(random),
                LimbFloor = variation.LimbFloor.Sample(random),
                LimbPower = variation.LimbPower.Sample(random),
                HotColorBlend = variation.HotColorBlend.Sample(random),
                CellStrength = variation.CellStrength.Sample(random),
                CellBias = variation.CellBias.Sample(random),
                RimPower = variation.RimPower.Sample(random),
                HeatStart = heatStart,
                HeatEnd = heatStart + variation.HeatWidth.Sample(random),
                DarkHeat = variation.DarkHeat.Sample(random),
                RimStrength = variation.RimStrength.Sample(random),
                Phase = random.NextSingle(),
                CoronaDiameterRatio = variation.CoronaDiameterRatio.Sample(random),
                CoronaIntensity = variation.CoronaIntensity.Sample(random),
                RotationSpeed = variation.RotationSpeed.Sample(random)
            }
        };
    }
}
