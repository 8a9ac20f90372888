using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The options, constructors and type-info resolver of EntityJsonContext: its roots have no
/// generated metadata, so every type is resolved by reflection, with these options.
/// </summary>
public partial class EntityJsonContext : IJsonTypeInfoResolver
{
    private static readonly JsonSerializerOptions s_defaultOptions = new();
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    public static EntityJsonContext Default { get; } = new EntityJsonContext(new JsonSerializerOptions(s_defaultOptions));

    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

    public EntityJsonContext() : base(null)
    {
    }

    public EntityJsonContext(JsonSerializerOptions options) : base(options)
    {
    }

    public override JsonTypeInfo? GetTypeInfo(global::System.Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }

    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, JsonSerializerOptions options) => s_reflectionResolver.GetTypeInfo(type, options);
}
