/*
 * Loads one language's species data from a gzipped JSON resource. The resource's path comes from
 * the shared generated-data path builder, and the file name is StaticSpecies_ followed by the
 * language code.
 */
namespace PKVault.Backend.Generators;

public class GenStaticSpecies : StaticDataGenerator<StaticSpeciesData>
{
    private static string GetFilename(string lang) => $"StaticSpecies_{lang}";

    public static async Task<StaticSpeciesData> LoadData(string lang)
    {
        var client = new AssemblyClient();
        var data = await client.GetAsyncJsonGz(GetDataPathParts(GetFilename(lang)).ToList(), StaticDataJsonContext.Default.StaticSpeciesData);
        // A null deserialization result raises ArgumentNullException, so callers never receive
        // null.
        ArgumentNullException.ThrowIfNull(data);
        return data;
    }
}
