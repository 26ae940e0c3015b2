/*
 * Checks every visual-generation definition in the content catalog against fixed numeric bounds
 * and against the catalog's other tables, throwing InvalidDataException at the first problem with
 * a message tagged by file and definition id. Validate walks each entry in a fixed order:
 * assemblies, ships, optional fleet stations, asteroids, dust, stars, systems, planets,
 * environment and materials. Each referenced id is passed to the matching catalog Find along with
 * a context string. A second pass checks campaigns that name a generation against that
 * generation's settings. Color checks that a pair of RGB bounds is ordered.
 */
namespace Game.Content;

internal static class VisualGenerationRules
{
    /// <summary>
    /// Nothing is collected: the first failing check throws, so content with several errors reports
    /// only the earliest one in this order.
    /// </summary>
    internal static void Validate(ContentCatalog content)
    {
        foreach (var entry in content.VisualGeneration.Entries)
        {
            var definition = entry.Definition;
            // The label joins the entry's source and definition id, so a source "visuals.json"
            // with id "core" yields "visuals.json [core]" at the start of every message.
            var source = entry.Source + " [" + definition.Id + "]";
            if (definition.Version != 1) throw new InvalidDataException(source + ": visual generation requires version 1.");
            definition.Assemblies.Validate(source);
            definition.Ships.Validate(source);
            // Fleet station rules are optional: a null value skips them, and their messages carry
            // " fleetStations" after the label.
            if (definition.FleetStations is { } stationRules)
                ValidateFleetStations(content, stationRules, source + " fleetStations");
            // Unlike fleet stations, asteroids must be present, and the null test has to come
            // before Validate is called on them.
            if (definition.Asteroids is null) throw new InvalidDataException(source + ": asteroids requires generation rules, not null.");
            definition.Asteroids.Validate(content, source);
            definition.Dust.Validate(source);
            var stars = definition.Stars;
            stars.IlluminationLimits.Validate(source, "stars.illuminationLimits", 0f, 2f);
            // IsFinite is needed because NaN fails both comparisons: NaN <= 0 and NaN > 100 are
            // both false, so without it a NaN gain would pass.
            if (!float.IsFinite(stars.IlluminationGain) || stars.IlluminationGain <= 0f || stars.IlluminationGain > 100f)
                throw new InvalidDataException(source + ": stars.illuminationGain must be greater than zero and at most 100.");
            // The pattern null-checks and binds Classes in one step, allowing 1–256 non-null
            // classes with unique ids. Duplicates are found by comparing the distinct count with
            // the length: ids A, B, A give 2 against 3. The comparison is ordinal, so "G" and "g"
            // count as different ids.
            if (stars.Classes is not { Length: > 0 and <= 256 } stellarClasses
                || stellarClasses.Any(item => item is null)
                || stellarClasses.Select(item => item.Id).Distinct(StringComparer.Ordinal).Count() != stars.Classes.Length)
                throw new InvalidDataException(source + ": stars.classes needs distinct stellar classes.");
            foreach (var stellarClass in stars.Classes)
            {
                ContentRules.RequireId(stellarClass.Id, source, "stellar class id");
                // Weight must be in (0, 100000], and each class needs 1–1024 model ids. Repeated
                // model ids inside one class are not rejected.
                if (!float.IsFinite(stellarClass.Weight) || stellarClass.Weight <= 0f || stellarClass.Weight > 100000f || stellarClass.ModelIds is not { Length: > 0 and <= 1024 })
                    throw new InvalidDataException(source + ": '" + stellarClass.Id + "' needs a positive weight and model choices.");
                foreach (var id in stellarClass.ModelIds) content.Models.Find(id, source + " stars.classes.modelIds");
                stellarClass.Diameter.Validate(source, stellarClass.Id + ".diameter", 1f, 10000f);
                stellarClass.Brightness.Validate(source, stellarClass.Id + ".brightness", 0f, 4f);
                // The class id becomes the field prefix, so colour errors name the class, as in
                // "<id>.minimumColor".
                Color(stellarClass.MinimumColor, stellarClass.MaximumColor, source, stellarClass.Id);
            }
            // Each tuple pairs a star field with its own bounds, and the name is prefixed with
            // "stars." in messages. A new star parameter is checked by adding a tuple here.
            foreach (var item in new (string Field, FloatRangeDefinition Range, float Minimum, float Maximum)[]
            {
                ("flowStrength", stars.FlowStrength, 0f, 1f), ("flowSpeed", stars.FlowSpeed, -2f, 2f), ("surfaceTiling", stars.SurfaceTiling, 0.1f, 16f),
                ("surfaceContrast", stars.SurfaceContrast, 0.1f, 8f), ("limbFloor", stars.LimbFloor, 0f, 1f), ("limbPower", stars.LimbPower, 0.1f, 16f),
                ("hotColorBlend", stars.HotColorBlend, 0f, 1f), ("cellStrength", stars.CellStrength, 0f, 8f), ("cellBias", stars.CellBias, 0f, 1f),
                ("rimPower", stars.RimPower, 0.1f, 32f), ("heatStart", stars.HeatStart, 0f, 1f), ("heatWidth", stars.HeatWidth, 0.01f, 1f),
                ("darkHeat", stars.DarkHeat, 0f, 1f), ("rimStrength", stars.RimStrength, 0f, 4f), ("coronaDiameterRatio", stars.CoronaDiameterRatio, 1f, 8f),
                ("coronaIntensity", stars.CoronaIntensity, 0f, 4f), ("rotationSpeed", stars.RotationSpeed, -1f, 1f)
            }) item.Range.Validate(source, "stars." + item.Field, item.Minimum, item.Maximum);
            // Each field alone may reach 1, so this cross-check is needed as well: maxima of 0.7
            // and 0.4 total 1.1 and fail, while 0.6 and 0.4 pass.
            if (stars.HeatStart.Maximum + stars.HeatWidth.Maximum > 1f) throw new InvalidDataException(source + ": stars heatStart and heatWidth maxima must total at most one.");
            var systems = definition.Systems;
            // Moon profiles: 1–1024 ids, unique under ordinal comparison, and each must resolve
            // through Planets.Find on the next line.
            if (systems.MoonPlanetIds is not { Length: > 0 and <= 1024 }
                || systems.MoonPlanetIds.Distinct(StringComparer.Ordinal).Count() != systems.MoonPlanetIds.Length)
                throw new InvalidDataException(source + ": systems.moonPlanetIds needs 1–1024 unique compatible planet-profile IDs.");
            foreach (var id in systems.MoonPlanetIds) content.Planets.Find(id, source + " systems.moonPlanetIds");
            // The weight map must exist but may be empty. Every key must be one of MoonPlanetIds,
            // with a weight in (0, 100000]. Ids that have no weight entry are not rejected here.
            if (systems.MoonPlanetWeights is null || systems.MoonPlanetWeights.Any(pair =>
                !systems.MoonPlanetIds.Contains(pair.Key, StringComparer.Ordinal) || !float.IsFinite(pair.Value) || pair.Value <= 0f || pair.Value > 100000f))
                throw new InvalidDataException(source + ": systems.moonPlanetWeights must name its moonPlanetIds with weights greater than zero and at most 100000.");
            if (systems.SettlementModelIds is not { Length: > 0 and <= 1024 }
                || systems.SettlementModelIds.Distinct(StringComparer.Ordinal).Count() != systems.SettlementModelIds.Length)
                throw new InvalidDataException(source + ": systems.settlementModelIds needs 1–1024 unique model IDs.");
            foreach (var id in systems.SettlementModelIds) content.Models.Find(id, source + " systems.settlementModelIds");
            systems.SettlementDiameter.Validate(source, "systems.settlementDiameter", 1f, 10000f);
            // Keys are resource ids and are resolved as resources. Each value is a list of 1–1024
            // planet ids, each resolved as a planet profile; repeats within a list are allowed.
            foreach (var resource in systems.DepositPlanetIds)
            {
                content.Resources.Find(resource.Key, source + " systems.depositPlanetIds");
                if (resource.Value is not { Length: > 0 and <= 1024 }) throw new InvalidDataException(source + ": systems.depositPlanetIds['" + resource.Key + "'] needs 1–1024 planet IDs.");
                foreach (var id in resource.Value) content.Planets.Find(id, source + " systems.depositPlanetIds['" + resource.Key + "']");
            }
            systems.HoldingsPerStellarHost.Validate(source, "systems.holdingsPerStellarHost", 1, 1000);
            // The star count range is checked before the weights below, because it supplies their
            // key bounds.
            systems.Stars.Validate(source, "systems.stars", 1, 4);
            // Each key must fall inside systems.stars: with a range of 1–2, a weight keyed 3
            // fails.
            if (systems.StarCountWeights is null || systems.StarCountWeights.Any(pair => pair.Key < systems.Stars.Minimum || pair.Key > systems.Stars.Maximum || !float.IsFinite(pair.Value) || pair.Value <= 0f || pair.Value > 100000f))
                throw new InvalidDataException(source + ": systems.starCountWeights must name counts in systems.stars with weights greater than zero and at most 100000.");
            // A system may have no planets or moons, and at most 8 of each.
            systems.Planets.Validate(source, "systems.planets", 0, 8);
            systems.Moons.Validate(source, "systems.moons", 0, 8);
            // All distances and the planet and moon diameters share one bound of 1–10000.
            foreach (var item in new (string Field, FloatRangeDefinition Range)[]
            {
                ("starDistance", systems.StarDistance), ("planetDistance", systems.PlanetDistance), ("moonDistance", systems.MoonDistance),
                ("localPlanetDistance", systems.LocalPlanetDistance), ("planetDiameter", systems.PlanetDiameter), ("moonDiameter", systems.MoonDiameter),
                ("structureDistance", systems.StructureDistance)
            }) item.Range.Validate(source, "systems." + item.Field, 1f, 10000f);
            systems.StructureScale.Validate(source, "systems.structureScale", 0.05f, 4f);
            systems.OrbitSpeed.Validate(source, "systems.orbitSpeed", -1f, 1f);
            systems.OrbitEccentricity.Validate(source, "systems.orbitEccentricity", 0f, 0.6f);
            // Inclinations, like the planet axial tilt below, are limited to ±π radians.
            systems.OrbitInclination.Validate(source, "systems.orbitInclination", -MathF.PI, MathF.PI);
            systems.PlanetOrbitInclination.Validate(source, "systems.planetOrbitInclination", -MathF.PI, MathF.PI);
            systems.LocalPlanetOrbitInclination.Validate(source, "systems.localPlanetOrbitInclination", -MathF.PI, MathF.PI);
            // Placement attempts must be 1–10000 and clearance must be finite and 0–1000; both are
            // checked in one condition with one shared message.
            if (systems.PlacementAttempts < 1 || systems.PlacementAttempts > 10000 || !float.IsFinite(systems.Clearance) || systems.Clearance < 0f || systems.Clearance > 1000f)
                throw new InvalidDataException(source + ": systems needs 1–10000 placementAttempts and 0–1000 clearance.");
            // Every star, planet, moon and settlement name and description key must exist as text.
            foreach (var id in new[] { systems.StarNameKey, systems.StarDescriptionKey, systems.PlanetNameKey, systems.PlanetDescriptionKey, systems.MoonNameKey, systems.MoonDescriptionKey, systems.SettlementNameKey, systems.SettlementDescriptionKey })
                content.RequireText(id, source);
            var planets = definition.Planets;
            planets.Shader.Validate(source);
            // Polar masks need 1–256 texture ids, each resolved through Textures.Find.
            if (planets.PolarMaskTextureIds is not { Length: > 0 and <= 256 }) throw new InvalidDataException(source + ": planets.polarMaskTextureIds needs 1–256 mask texture IDs.");
            foreach (var id in planets.PolarMaskTextureIds) content.Textures.Find(id, source + " planets.polarMaskTextureIds");
            // Planet shader ranges, each with its own bounds. cloudHeight is held to 1–1.05, and
            // oceanLevel to ±0.45.
            foreach (var item in new (string Field, FloatRangeDefinition Range, float Minimum, float Maximum)[]
            {
                ("colorShift", planets.ColorShift, -1f, 1f), ("colorSaturation", planets.ColorSaturation, 0f, 2f), ("colorBrightness", planets.ColorBrightness, 0f, 2f),
                ("atmosphereStrength", planets.AtmosphereStrength, 0f, 2f), ("cloudHeight", planets.CloudHeight, 1f, 1.05f), ("cloudOpacity", planets.CloudOpacity, 0f, 1f),
                ("cloudSpeed", planets.CloudSpeed, 0f, 2f), ("ringDiameter", planets.RingDiameter, 1.2f, 4f), ("ringOpacity", planets.RingOpacity, 0f, 1f),
                ("ringBandOffset", planets.RingBandOffset, 0f, 1f), ("rotationSpeed", planets.RotationSpeed, -1f, 1f), ("axialTilt", planets.AxialTilt, -MathF.PI, MathF.PI),
                ("surfaceWarp", planets.SurfaceWarp, 0f, 1f), ("surfaceTiling", planets.SurfaceTiling, 0.5f, 4f), ("oceanLevel", planets.OceanLevel, -0.45f, 0.45f),
                ("cityHue", planets.CityHue, -1f, 1f)
            }) item.Range.Validate(source, "planets." + item.Field, item.Minimum, item.Maximum);
            // Both chances must be finite and in [0, 1], and both the ring and the cloud source
            // lists must be non-empty.
            if (!float.IsFinite(planets.RingChance) || planets.RingChance < 0f || planets.RingChance > 1f || !float.IsFinite(planets.CloudChance) || planets.CloudChance < 0f || planets.CloudChance > 1f || planets.RingSourcePlanetIds.Length == 0 || planets.CloudSourcePlanetIds.Length == 0)
                throw new InvalidDataException(source + ": planets needs layer sources and ring/cloud chances from zero to one.");
            // A ring source must be a planet profile that has a Ring, and a cloud source must have
            // a CloudModelId. A profile that lacks the layer fails even if it resolves.
            foreach (var id in planets.RingSourcePlanetIds) if (content.Planets.Find(id, source).Definition.Ring is null) throw new InvalidDataException(source + ": ring source '" + id + "' has no ring.");
            foreach (var id in planets.CloudSourcePlanetIds) if (content.Planets.Find(id, source).Definition.CloudModelId is null) throw new InvalidDataException(source + ": cloud source '" + id + "' has no clouds.");
            // Environment rules are delegated with the same label, so their messages name this
            // entry too.
            EnvironmentGenerationRules.Validate(content, definition.Environment, source);
            var materials = definition.Materials;
            materials.PrimaryPaint.Validate(source, "materials.primaryPaint");
            materials.SecondaryPaint.Validate(source, "materials.secondaryPaint");
            materials.TertiaryPaint.Validate(source, "materials.tertiaryPaint");
            // Weathering and substrate hue ranges all share the 0–1 bound.
            foreach (var item in new (string Field, FloatRangeDefinition Range)[] { ("wear", materials.Wear), ("soot", materials.Soot), ("paintPeel", materials.PaintPeel), ("substrateHue", materials.SubstrateHue) })
                item.Range.Validate(source, "materials." + item.Field, 0f, 1f);
            materials.PaintBrightness.Validate(source, "materials.paintBrightness", 0.1f, 2f);
            materials.StarbaseScale.Validate(source, "materials.starbaseScale", 0.2f, 2f);
            materials.VesselScale.Validate(source, "materials.vesselScale", 0.5f, 1.5f);
            materials.AttachmentDistance.Validate(source, "materials.attachmentDistance", 1f, 4f);
            // The jitter here is capped at π/4, but the campaign pass below may demand a smaller
            // maximum.
            materials.AttachmentAngleJitter.Validate(source, "materials.attachmentAngleJitter", 0f, MathF.PI / 4f);
        }
        // This pass runs after every generation has been checked, so a generation id named by a
        // campaign is resolved against the complete set.
        foreach (var entry in content.Campaigns.Entries)
        {
            // Campaigns with no galaxy layout, or no generation id in it, are skipped. The pattern
            // also binds the id for the lookup below.
            if (entry.Definition.GalaxyLayout?.VisualGenerationId is not { } generationId) continue;
            var generation = content.VisualGeneration.Find(generationId, entry.Source + " visualGenerationId").Definition;
            // A campaign that uses visual generation must supply planet ids and a planet
            // variation.
            if (entry.Definition.GalaxyLayout.PlanetIds.Length == 0 || entry.Definition.GalaxyLayout.PlanetVariation is null)
                throw new InvalidDataException(entry.Source + ": '" + entry.Definition.Id + "' visual generation needs planetIds and planetVariation.");
            // Jitter must stay below π / (1 + MaximumModules): with 5 modules the limit is π/6 ≈
            // 0.524, so a jitter maximum of 0.6 fails. Campaigns without a starbase skip this
            // check.
            if (entry.Definition.Starbase is { } starbase && generation.Materials.AttachmentAngleJitter.Maximum >= MathF.PI / (1 + starbase.MaximumModules))
                throw new InvalidDataException(entry.Source + ": '" + generationId + "' attachmentAngleJitter is too large for the starbase's module count. Reduce its maximum.");
        }
    }

    /// <summary>
    /// Checks the optional fleet-station rules: the function list, each function's module ids, the
    /// socket joins, and two weight ranges. Messages carry the label passed in.
    /// </summary>
    private static void ValidateFleetStations(ContentCatalog content, FleetStationGenerationDefinition rules, string source)
    {
        // Allows 1–64 non-null functions, with duplicate ids found by the same distinct-count
        // comparison used for stellar classes.
        if (rules.Functions is not { Length: > 0 and <= 64 } functions
            || functions.Any(item => item is null)
            || functions.Select(item => item.Id).Distinct(StringComparer.Ordinal).Count() != rules.Functions.Length)
            throw new InvalidDataException(source + ": functions needs 1–64 functions with distinct ids.");
        foreach (var function in rules.Functions)
        {
            ContentRules.RequireId(function.Id, source, "station function id");
            // Each function needs 1–64 module ids, with no repeats, and each is resolved through
            // ModelModules.Find.
            if (function.ModuleIds is not { Length: > 0 and <= 64 } || function.ModuleIds.Distinct(StringComparer.Ordinal).Count() != function.ModuleIds.Length)
                throw new InvalidDataException(source + ": '" + function.Id + "' needs 1–64 distinct module ids.");
            foreach (var id in function.ModuleIds) content.ModelModules.Find(id, source + " " + function.Id);
        }
        // Joins may be empty but not null, with at most 256 entries. Each join needs a non-blank
        // socket kind and entry kind that differ under ordinal ==; repeated pairs are not
        // rejected.
        if (rules.Joins is null || rules.Joins.Length > 256
            || rules.Joins.Any(join => join is null || string.IsNullOrWhiteSpace(join.SocketKind)
                || string.IsNullOrWhiteSpace(join.EntryKind) || join.SocketKind == join.EntryKind))
            throw new InvalidDataException(source + ": joins needs up to 256 pairs of two different socket kinds.");
        // The architecture weight range is bounded to 1–20 and the module weight range to 0.01–10.
        rules.ArchitectureWeight.Validate(source, "architectureWeight", 1f, 20f);
        rules.ModuleWeight.Validate(source, "moduleWeight", 0.01f, 10f);
    }

    /// <summary>
    /// Both bounds must be valid positions. Each channel must then satisfy 0 ≤ minimum ≤ maximum ≤
    /// 1; the ordering test means checking only the minimum against 0 and the maximum against 1
    /// keeps both inside [0, 1].
    /// </summary>
    internal static void Color(PositionDefinition minimum, PositionDefinition maximum, string source, string field)
    {
        ContentRules.RequirePosition(minimum, source, field + ".minimumColor");
        ContentRules.RequirePosition(maximum, source, field + ".maximumColor");
        // A minimum of (0.2, 0.5, 0.1) with a maximum of (0.8, 0.4, 0.9) fails on the second
        // channel, because 0.4 < 0.5.
        if (minimum.X < 0f || minimum.Y < 0f || minimum.Z < 0f || maximum.X > 1f || maximum.Y > 1f || maximum.Z > 1f || maximum.X < minimum.X || maximum.Y < minimum.Y || maximum.Z < minimum.Z)
            throw new InvalidDataException(source + ": " + field + " needs ordered colour channels from zero to one.");
    }
}
