/*
 * Positional record grouping a species id, generation, gender array, byte-keyed form arrays and
 * string-keyed indexes.
 */
using PKHeX.Core;

namespace PKVault.Backend.Core;

public record StaticSpecies(
    ushort Id,
    byte Generation,
    Gender[] Genders,
    Dictionary<byte, StaticSpeciesForm[]> Forms,
    Dictionary<string, int> PokedexIndexes);
