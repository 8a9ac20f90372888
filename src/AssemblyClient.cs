using System.IO.Compression;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// Reads the data files shipped beside the assembly.
/// </summary>
public class AssemblyClient
{
    /// <summary>
    /// Opens the gzipped JSON file that the path parts name, below the assembly's folder. A missing
    /// file throws FileNotFoundException with its path.
    /// </summary>
    public async Task<T?> GetAsyncJsonGz<T>(List<string> pathParts, JsonTypeInfo<T> typeInfo)
    {
        var path = Path.Combine([AppContext.BaseDirectory, .. pathParts]);
        await using var file = File.OpenRead(path);
        await using var json = new GZipStream(file, CompressionMode.Decompress);
        return await JsonSerializer.DeserializeAsync(json, typeInfo);
    }
}
