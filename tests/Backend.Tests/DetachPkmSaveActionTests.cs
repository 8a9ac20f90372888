/*
 * Runs DetachPkmSaveAction against in-memory fakes: a variant loader that hands out stored
 * entities and pkms and records every update, and a save lookup that knows only the saves it is
 * given. The first test detaches an attached and a free variant together, then the free one alone,
 * and checks the payload, the recorded updates and the entities afterwards. The second checks that
 * an empty id list throws ArgumentException.
 */
using PKHeX.Core;
using PKVault.WebAPI.Services;

public class DetachPkmSaveActionTests
{
    private class VariantLoader : IPkmVariantLoader
    {
        public Dictionary<string, PkmVariantEntity> Entities { get; } = [];
        public Dictionary<string, PKM> Pkms { get; } = [];
        public List<PkmVariantEntity> Updates { get; } = [];

        public Task<PkmVariantEntity> GetEntity(string id) => Task.FromResult(Entities[id]);

        public Task UpdateEntity(PkmVariantEntity entity, BoxDTO? box)
        {
            // Records a copy, so a later change to the same entity instance leaves the recorded
            // snapshot as it was.
            Updates.Add(entity with { });
            return Task.CompletedTask;
        }

        // The nickname follows the entity, so the payload shows whether the pkm was read after the update.
        public Task<ImmutablePKM> GetPKM(PkmVariantEntity entity)
        {
            var pkm = Pkms[entity.Id];
            pkm.Nickname = entity.AttachedSaveId == null ? $"{entity.Id} detached" : $"{entity.Id} attached";
            return Task.FromResult(new ImmutablePKM(pkm));
        }
    }

    private class SavesLoaders(Dictionary<uint, SaveFile> saves) : ISavesLoadersService
    {
        /// <summary>
        /// A save id missing from the dictionary gives null, as for a save that is not loaded.
        /// </summary>
        public SaveLoaders? GetLoaders(uint saveId) => saves.TryGetValue(saveId, out var save) ? new SaveLoaders(save) : null;
    }

    [Fact]
    public async Task Detaches_each_variant_and_returns_the_first_payload()
    {
        var loader = new VariantLoader();
        loader.Entities["free"] = new PkmVariantEntity("free");
        loader.Entities["attached"] = new PkmVariantEntity("attached") { AttachedSaveId = 7, AttachedSavePkmIdBase = "base" };
        loader.Pkms["free"] = new PKM();
        loader.Pkms["attached"] = new PKM();
        var action = new DetachPkmSaveAction(loader, new SavesLoaders(new() { [7] = new SAV9ZA() }));

        var payload = await action.ExecuteWithPayload(new DetachPkmSaveActionInput(["attached", "free"]), new DataUpdateFlags());

        Assert.Equal(DataActionType.DETACH_PKM_SAVE, payload.Type);
        // The version comes from save 7, which the first listed id is linked to. The nickname
        // shows that its pkm was read after its link was cleared.
        Assert.Equal([GameVersion.ZA, "attached detached"], payload.Parameters);
        // Only the attached variant is written. Its recorded copy equals a bare entity, so both
        // link fields were already null at update.
        Assert.Equal([new PkmVariantEntity("attached")], loader.Updates);
        Assert.Null(loader.Entities["attached"].AttachedSaveId);
        Assert.Null(loader.Entities["attached"].AttachedSavePkmIdBase);
        Assert.Equal("free detached", loader.Pkms["free"].Nickname);

        var unattached = await action.ExecuteWithPayload(new DetachPkmSaveActionInput(["free"]), new DataUpdateFlags());
        // A variant with no save gives a null version and causes no further update.
        Assert.Equal([null, "free detached"], unattached.Parameters);
        Assert.Single(loader.Updates);
    }

    [Fact]
    public async Task Refuses_an_empty_list()
    {
        var action = new DetachPkmSaveAction(new VariantLoader(), new SavesLoaders([]));
        await Assert.ThrowsAsync<ArgumentException>(() => action.ExecuteWithPayload(new DetachPkmSaveActionInput([]), new DataUpdateFlags()));
    }
}
