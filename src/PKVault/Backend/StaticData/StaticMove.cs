/*
 * Describes a move by id, name and base PP, plus its effects and an array of per-generation data.
 */
using System.Text.Json.Serialization;
using PKHeX.Core;

namespace PKVault.Backend.StaticData;

public class StaticMove
{
    public int Id { get; init; }
    public string Name { get; init; }
    public byte Pp { get; init; }
    public List<StaticMoveEffect> Effects { get; init; }
    public StaticMoveGeneration[] Generations { get; init; }
}
