/*
 * Detaches stored Pokémon variants from their saves, one id at a time in input order. Each detach
 * clears both save link fields, persists the entity, then reads the Pokémon's nickname and the
 * former save's version to build a payload.
 */
using PKHeX.Core;
using PKVault.Backend.Generators;

namespace PKVault.WebAPI.Services;

public record DetachPkmSaveActionInput(string[] pkmVariantIds) { }

public class DetachPkmSaveAction : DataAction<DetachPkmSaveActionInput>
{
    private readonly IPkmVariantLoader _pkmVariantLoader;
    private readonly ISavesLoadersService _savesLoadersService;

    public DetachPkmSaveAction(
        IPkmVariantLoader pkmVariantLoader,
        ISavesLoadersService savesLoadersService
    )
    {
        _pkmVariantLoader = pkmVariantLoader;
        _savesLoadersService = savesLoadersService;
    }

    protected override async Task<DataActionPayload> Execute(
        DetachPkmSaveActionInput input,
        DataUpdateFlags flags
    )
    {
        // An empty array is rejected up front; otherwise the later payloads[0] would fail.
        if (input.pkmVariantIds.Length == 0)
        {
            throw new ArgumentException("Pkm version ids cannot be empty");
        }

        // Every id is detached, but only the first id's payload is returned.
        var payloads = new List<DataActionPayload>();
        foreach (var pkmVariantId in input.pkmVariantIds)
        {
            payloads.Add(await Detach(pkmVariantId));
        }

        return payloads[0];
    }

    private async Task<DataActionPayload> Detach(string pkmVariantId)
    {
        var entity = await _pkmVariantLoader.GetEntity(pkmVariantId);
        // Captured before clearing so the former save can still be looked up afterwards.
        var oldSaveId = entity.AttachedSaveId;
        if (oldSaveId != null)
        {
            entity.AttachedSaveId = null;
            entity.AttachedSavePkmIdBase = null;
            // Already-detached variants skip this write and still yield a payload.
            await _pkmVariantLoader.UpdateEntity(entity, null);
        }

        var pkm = await _pkmVariantLoader.GetPKM(entity);
        var pkmName = pkm.Nickname;
        // Without a former save the lookup falls back to 0; a null result leaves the version null.
        var saveLoaders = _savesLoadersService.GetLoaders(oldSaveId ?? 0);

        return new DataActionPayload(
            DataActionType.DETACH_PKM_SAVE,
            [saveLoaders?.Save.Version, pkmName]
        );
    }
}
