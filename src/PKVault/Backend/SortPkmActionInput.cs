/*
 * Holds fixed input values: a nullable save id, two box ids, a pokedex name and an empty-slot
 * flag.
 */
using Microsoft.Data.Sqlite;
using PKHeX.Core;
using Serilog;

namespace PKVault.Backend;


public record SortPkmActionInput(uint? saveId, int fromBoxId, int toBoxId, string pokedexName, bool leaveEmptySlot)
{
    /// <summary>
    /// Redeclaring each positional property as get-only fixes its value at construction, so a
    /// with-expression cannot change it.
    /// </summary>
    public uint? saveId { get;} = saveId;
    public int fromBoxId { get;} = fromBoxId;
    public int toBoxId { get;} = toBoxId;
    public string pokedexName { get;} = pokedexName;
    public bool leaveEmptySlot { get;} = leaveEmptySlot;
}
