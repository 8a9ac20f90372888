/*
 * Declares settings operations: reading settings, with or without user id, refreshing or updating
 * them under update flags, and computing whether a settings change requires reloading or
 * persisting the session.
 */
using BackEnd.Models.DTO;

namespace BackEnd.Services;

public interface ISettingsService {
    Task UpdateSettings(SettingsMutableDTO settingsMutable, bool restartSession, bool persistSession, DataUpdateFlags flags);
    Task<SettingsDTO> GetSettingsWithUserId();
    SettingsDTO GetSettings();
    SettingsDTO RefreshSettings(DataUpdateFlags flags);
    (bool reloadSession, bool persistSession) GetUpdateDiff(SettingsMutableDTO updatedSettingsMutable, DataUpdateFlags flags);
}
