/*
 * Describes one game generation by a byte index and a display name.
 */
using System.Text.Json.Serialization;
using PKHeX.Core;

namespace PKVault.Backend.StaticData;

public class StaticGeneration
{
    public byte Index { get; init; }
    public string Name { get; init; }
}
