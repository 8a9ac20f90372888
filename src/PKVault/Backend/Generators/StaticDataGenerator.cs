/*
 * Builds the relative path segments for generated static data files. The base segments pokeapi and
 * generated come first, then api-data, then the file name with .json.gz appended.
 * GetGeneratedPathParts returns a new list on each call.
 */
using System.Runtime.InteropServices;
using PKHeX.Core;

namespace PKVault.Backend.Generators;

public abstract class StaticDataGenerator<D>
{
    public static readonly EntityContext LAST_ENTITY_CONTEXT = EntityContext.Gen9a;

    public static List<string> GetGeneratedPathParts()
    {
        ReadOnlySpan<string> GENERATOR_PATH_PARTS = ["pokeapi", "generated"];
        return [.. GENERATOR_PATH_PARTS];
    }

    protected static string[] GetDataPathParts(string filename)
    {
        const string DATA_DIR_NAME = "api-data";
        var basePathParts = GetGeneratedPathParts();
        const int dataDirCount = 1;
        const int fileNameCount = 1;

        // The array has one slot per base segment, plus one for the data directory and one for the
        // file name, so 2 + 1 + 1 = 4.
        var pathParts = new string[basePathParts.Count + dataDirCount + fileNameCount];
        ReadOnlySpan<string> basePathsSpan = CollectionsMarshal.AsSpan(basePathParts);

        var i = 0;
        basePathsSpan.CopyTo(pathParts.AsSpan(i, basePathsSpan.Length));

        i += basePathsSpan.Length;
        pathParts[i] = DATA_DIR_NAME;

        i += dataDirCount;
        // For example, StaticSpecies_en yields pokeapi, generated, api-data,
        // StaticSpecies_en.json.gz.
        pathParts[i] = $"{filename}.json.gz";

        return pathParts;
    }
}
