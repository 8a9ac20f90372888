// Runs each job of the library once, on input made here, and prints what came back.
using System.Text.Json;
using PKHeX.Core;
using PKVault.Backend.Generators;
using PKVault.WebAPI.Services;

// 1. API JSON: warnings and a pkm variant.
var warnings = new WarningsDTO([new SaveChangedWarning(1)], [new PkmVariantWarning("pkm-1")], [new SaveDuplicateWarning(2, ["a.sav", "b.sav"])]);
Console.WriteLine("Warnings: " + JsonSerializer.Serialize(warnings, typeof(WarningsDTO), RouteJsonContext.Default));

var pkm = new PKM { Species = 25, Nickname = "Pika", Version = GameVersion.SL, PID = 0x12345678, EXP = 1000, IV_HP = 31 };
// Arguments are positional: id, generation 9, settings language, pkm, box 0, slot 3, main, not
// external, no attached save, file present, paths, version checker, no evolves. So BoxKey is
// "0-3", LoadError is null, CanDelete and CanMoveAttachedToSave are true, and the empty Evolves
// makes CanEvolve false.
var variant = new PkmVariantDTO("pkm-1", 9, "en", new ImmutablePKM(pkm), 0, 3, true, false, null, null, true,
    "pkm/pika.pk9", "/vault/pkm/pika.pk9", new VersionChecker(), []);
// The JsonIgnore-marked arguments stay out of the JSON, while the pkm's values come through the
// inherited ImmutablePKM properties.
Console.WriteLine("Pkm variant: " + JsonSerializer.Serialize(variant, typeof(PkmVariantDTO), RouteJsonContext.Default));

// 2. Static data: written and read back with camel-case keys.
var spritesheets = new StaticSpritesheetsData(
    new Dictionary<string, SpriteInfo> { ["25"] = new SpriteInfo("species", 0, 0, 68, 56) },
    new Dictionary<string, SpriteInfo> { ["potion"] = new SpriteInfo("items", 0, 0, 32, 32) });
var spritesJson = JsonSerializer.Serialize(spritesheets, StaticDataJsonContext.Default.StaticSpritesheetsData);
// Deserialize returns null only for a JSON null literal, which serializing this non-null object
// does not produce.
var spritesBack = JsonSerializer.Deserialize(spritesJson, StaticDataJsonContext.Default.StaticSpritesheetsData)!;
Console.WriteLine($"Spritesheets: {spritesJson} -> read back {spritesBack.Species.Count} species, {spritesBack.Items.Count} item");

// 3. Species data shipped with the library.
var species = await GenStaticSpecies.LoadData("en");
Console.WriteLine($"Species data (en): {species.Spritesheets.Count} species: {string.Join(", ", species.Spritesheets.Keys)}");

// 4. Detach pkm variants from their save, with the collaborators the caller hands in.
var loader = new ExampleVariantLoader();
// The entity points at save 7 and pkm id base "0025"; the pkm below is stored under the same id,
// because GetPKM looks it up by entity.Id.
loader.Entities["pkm-1"] = new PkmVariantEntity("pkm-1") { AttachedSaveId = 7, AttachedSavePkmIdBase = "0025" };
loader.Pkms["pkm-1"] = pkm;
var saves = new ExampleSavesLoaders();
// Registers the save under the id the entity names, so GetLoaders(7) finds it.
saves.Saves[7] = new SaveLoaders(new SAV9ZA());
var payload = await new DetachPkmSaveAction(loader, saves).ExecuteWithPayload(new DetachPkmSaveActionInput(["pkm-1"]), new DataUpdateFlags());
// Reads the entity back from the loader, where UpdateEntity stores whatever the action wrote; a
// null save id prints "none".
Console.WriteLine($"Detach: {payload.Type} [{string.Join(", ", payload.Parameters)}], entity now attached to save {loader.Entities["pkm-1"].AttachedSaveId?.ToString() ?? "none"}");

// 5. ZA pokedex entry of one species.
var save = new SAV9ZA();
// In PKHeX's ratio scheme a gender value of 127 is neither genderless nor single-gender, so
// GetDexItem gives both a male and a female entry for each form.
save.Personal.SetFormEntry(25, 0, new PersonalInfo9ZA { Type1 = 12, Type2 = 12, Gender = 127, HP = 35 });
var entry = save.Zukan.GetEntry(25);
entry.SetIsFormSeen(0, true);
entry.SetIsGenderSeen(0, true);
entry.SetLanguageFlag((int)LanguageID.English, true);
var (forms, languages) = new Dex9ZAService(save).GetDexItem(25, isOwned: false, isOwnedShiny: false);
foreach (var form in forms)
{
    Console.WriteLine($"Dex 25: form {form.Form} {form.Gender}: seen {form.Seen}, caught {form.Caught}");
}
Console.WriteLine($"Dex 25 languages: {string.Join(", ", languages)}");

// 6. Entity dictionaries.
var entities = new Dictionary<string, PkmVariantEntity> { ["pkm-1"] = loader.Entities["pkm-1"], ["pkm-2"] = new("pkm-2") { AttachedSaveId = 3, AttachedSavePkmIdBase = "0001" } };
// The "pkm-1" value is the same instance the loader holds, so it shows the state left by the
// detach step.
Console.WriteLine("Entities: " + JsonSerializer.Serialize(entities, typeof(Dictionary<string, PkmVariantEntity>), EntityJsonContext.Default));

/// <summary>
/// The caller's store of pkm variants, kept in memory.
/// </summary>
class ExampleVariantLoader : IPkmVariantLoader
{
    public Dictionary<string, PkmVariantEntity> Entities { get; } = [];
    public Dictionary<string, PKM> Pkms { get; } = [];

    /// <summary>
    /// An unknown id throws KeyNotFoundException from the indexer rather than returning null.
    /// </summary>
    public Task<PkmVariantEntity> GetEntity(string id) => Task.FromResult(Entities[id]);

    public Task UpdateEntity(PkmVariantEntity entity, BoxDTO? box)
    {
        // Replaces the stored entity by its Id; the box argument is not used here.
        Entities[entity.Id] = entity;
        return Task.CompletedTask;
    }

    public Task<ImmutablePKM> GetPKM(PkmVariantEntity entity) => Task.FromResult(new ImmutablePKM(Pkms[entity.Id]));
}

/// <summary>
/// The caller's saves, kept in memory.
/// </summary>
class ExampleSavesLoaders : ISavesLoadersService
{
    public Dictionary<uint, SaveLoaders> Saves { get; } = [];

    /// <summary>
    /// Returns null for an unknown id, as the interface expects.
    /// </summary>
    public SaveLoaders? GetLoaders(uint saveId) => Saves.GetValueOrDefault(saveId);
}
