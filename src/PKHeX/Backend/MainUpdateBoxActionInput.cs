/*
 * Immutable record grouping a box's id, name, order, bank id, slot count and type.
 */
namespace PKHeX.Backend;

public record MainUpdateBoxActionInput(string boxId, string boxName, int order, string bankId, int slotCount, BoxType type);
