/*
 * Checks three refusals, each message naming its source and the field. A manifest with a blank id
 * stops ContentLoader.Load, and a model part with a NaN coordinate fails ModelPartRules.Validate.
 * ContentCatalog.ResolveTexturePath refuses both a texture found in neither asset folder and one
 * whose path climbs out. Each test instance gets a temporary folder, used as the content root,
 * that Dispose deletes.
 */
using Game.Content;

namespace GameContent.Tests;

public sealed class ContentRulesTests : IDisposable
{
    private readonly string _mod = Directory.CreateTempSubdirectory("content-rules-").FullName;

    public void Dispose() => Directory.Delete(_mod, recursive: true);

    [Fact]
    public void LoadingRefusesBlankIdsBadPositionsAndAssetsThatExistNowhereNamingSourceAndField()
    {
        // A mod whose manifest gives a blank id stops the load at its manifest.
        string manifest = Path.Combine(_mod, ContentLoader.ManifestName);
        // A single space counts as blank.
        File.WriteAllText(manifest, """{ "schemaVersion": 1, "id": " ", "loadOrder": 0, "requires": [], "files": [] }""");
        var blank = Assert.Throws<InvalidDataException>(() => ContentLoader.Load(_mod, []));
        Assert.Equal(manifest + ": 'id' is missing or blank. Supply a nonempty id.", blank.Message);

        // A model part placed at a position no number can stand for.
        var model = new ModelDefinition
        {
            Id = "test.model", Path = "models/test.glb",
            Parts = [new ModelPartDefinition { MeshName = "hull", Position = new(0f, float.NaN, 0f), Rotation = new(0f, 0f, 0f, 1f), Scale = new(1f, 1f, 1f) }],
        };
        // One NaN coordinate is enough to refuse the position.
        var position = Assert.Throws<InvalidDataException>(() => ModelPartRules.Validate(model, "models.json"));
        Assert.Equal("models.json: 'part position' needs finite x, y and z values.", position.Message);

        // Textures that are in neither the mod's assets nor the shared ones, or that climb out of them.
        var content = new ContentCatalog();
        // The document is registered under the source name textures.json with the temporary folder
        // as its mod folder; that name leads every message below.
        content.Add(new ContentDocument
        {
            SchemaVersion = 1,
            Textures = [new TextureDefinition { Id = "test.hull", Path = "textures/hull.png" }, new TextureDefinition { Id = "test.out", Path = "../../hull.png" }],
        }, "textures.json", _mod);
        // The shared folder is never created, so textures/hull.png exists in neither place.
        string shared = Path.Combine(_mod, "shared");
        var missing = Assert.Throws<FileNotFoundException>(() => content.ResolveTexturePath("test.hull", shared));
        Assert.Equal("textures.json: asset 'textures/hull.png' is missing. Supply it in the mod or shared assets directory.", missing.Message);
        // FileName carries the path looked for under the shared folder.
        Assert.Equal(Path.Combine(shared, "textures", "hull.png"), missing.FileName);
        var outside = Assert.Throws<InvalidDataException>(() => content.ResolveTexturePath("test.out", shared));
        Assert.Equal("textures.json: path '../../hull.png' leaves its folder. Supply a path inside the mod.", outside.Message);
    }
}
