/*
 * Carries the save ids for a dex sync action.
 */
namespace PKVault.WebAPI.Services;

public record DexSyncActionInput(uint[] saveIds) { }
