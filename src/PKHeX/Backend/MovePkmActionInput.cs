/*
 * Immutable record holding pkm ids, nullable source and target save ids, target box, slots and an
 * attached flag.
 */
namespace PKHeX.Backend;

public record MovePkmActionInput(
    string[] pkmIds,
    uint? sourceSaveId,
    uint? targetSaveId,
    string targetBoxId,
    int[] targetBoxSlots,
    bool attached
);
