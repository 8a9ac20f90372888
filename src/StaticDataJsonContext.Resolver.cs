/*
 * Builds System.Text.Json metadata for the static game-data types. A chain of exact type checks
 * sends each listed type to a Create_ method that builds its metadata, and any other type falls
 * back to a reflection-based resolver that uses the caller's options. The metadata pairs property
 * getters and a positional constructor creator for reading with serialize handlers that write each
 * object's members in a fixed order under pre-encoded names. Inside those handlers, nested values
 * go through cached JsonTypeInfo accessors, which resolve through the context's Options on first
 * use and are then reused.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// StaticDataJsonContext's options, constructors and type-info resolver, the members its other partial
/// files use, and the metadata that registers their handlers. Types that none of its files cover
/// are resolved by reflection, with these options (camel-case names).
/// </summary>
public partial class StaticDataJsonContext
{
    /// <summary>
    /// These are the base settings: property names are camel-cased, so a CLR property
    /// "MaxSpeciesId" maps to the JSON name "maxSpeciesId". Default is given a new
    /// JsonSerializerOptions copied from this object, not this object itself.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
    /// <summary>
    /// This resolver is shared by every instance and receives whatever options the caller passes.
    /// It handles every type that the dispatch chain in the interface GetTypeInfo does not name.
    /// </summary>
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    /// <summary>
    /// This is the shared ready-made instance. Its options are a copy of s_defaultOptions, so they
    /// carry the camel-case naming policy.
    /// </summary>
    public static StaticDataJsonContext Default { get; } = new StaticDataJsonContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// Passes null options to the base constructor, so an instance made this way does not get the
    /// camel-case settings that Default carries.
    /// </summary>
    public StaticDataJsonContext() : base(null)
    {
    }

    /// <summary>
    /// Each field caches one resolved JsonTypeInfo and stays null until the matching accessor is
    /// first read. After that, the accessor returns the cached object without asking Options again.
    /// </summary>
    private JsonTypeInfo<Dictionary<byte, global::StaticEvolve.StaticEvolveItem>>? _DictionaryByteStaticEvolveItem;
    private JsonTypeInfo<Dictionary<ushort, int>>? _DictionaryUInt16Int32;
    private JsonTypeInfo<int?>? _NullableInt32;
    private JsonTypeInfo<ushort?>? _NullableUInt16;
    private JsonTypeInfo<global::PKHeX.Core.EntityContext>? _EntityContext;
    private JsonTypeInfo<global::PKHeX.Core.GameVersion>? _GameVersion;
    private JsonTypeInfo<Dictionary<int, string>>? _DictionaryInt32String;
    private JsonTypeInfo<global::SpriteInfo>? _SpriteInfo;
    private JsonTypeInfo<global::StaticSpeciesData>? _StaticSpeciesData;
    private JsonTypeInfo<global::StaticOthersData>? _StaticOthersData;
    private JsonTypeInfo<global::StaticEvolvesData>? _StaticEvolvesData;
    private JsonTypeInfo<global::StaticSpritesheetsData>? _StaticSpritesheetsData;
    private JsonTypeInfo<global::BackEnd.Models.DTO.MoveCategory>? _MoveCategory;

    /// <summary>
    /// Resolves the type through Options on first read and stores it with ??=, so later reads skip
    /// the lookup. The cast expects Options to return the generic JsonTypeInfo for exactly this
    /// type. Serialize handlers use these accessors for nested values, which makes that type's
    /// registered metadata or converter apply.
    /// </summary>
    public JsonTypeInfo<global::PKHeX.Core.EntityContext> EntityContext => _EntityContext ??= (JsonTypeInfo<global::PKHeX.Core.EntityContext>)Options.GetTypeInfo(typeof(global::PKHeX.Core.EntityContext));
    public JsonTypeInfo<global::PKHeX.Core.GameVersion> GameVersion => _GameVersion ??= (JsonTypeInfo<global::PKHeX.Core.GameVersion>)Options.GetTypeInfo(typeof(global::PKHeX.Core.GameVersion));
    public JsonTypeInfo<Dictionary<int, string>> DictionaryInt32String => _DictionaryInt32String ??= (JsonTypeInfo<Dictionary<int, string>>)Options.GetTypeInfo(typeof(Dictionary<int, string>));
    public JsonTypeInfo<global::SpriteInfo> SpriteInfo => _SpriteInfo ??= (JsonTypeInfo<global::SpriteInfo>)Options.GetTypeInfo(typeof(global::SpriteInfo));
    public JsonTypeInfo<global::StaticSpeciesData> StaticSpeciesData => _StaticSpeciesData ??= (JsonTypeInfo<global::StaticSpeciesData>)Options.GetTypeInfo(typeof(global::StaticSpeciesData));
    public JsonTypeInfo<global::StaticOthersData> StaticOthersData => _StaticOthersData ??= (JsonTypeInfo<global::StaticOthersData>)Options.GetTypeInfo(typeof(global::StaticOthersData));
    public JsonTypeInfo<global::StaticEvolvesData> StaticEvolvesData => _StaticEvolvesData ??= (JsonTypeInfo<global::StaticEvolvesData>)Options.GetTypeInfo(typeof(global::StaticEvolvesData));
    public JsonTypeInfo<global::StaticSpritesheetsData> StaticSpritesheetsData => _StaticSpritesheetsData ??= (JsonTypeInfo<global::StaticSpritesheetsData>)Options.GetTypeInfo(typeof(global::StaticSpritesheetsData));
    public JsonTypeInfo<global::BackEnd.Models.DTO.MoveCategory> MoveCategory => _MoveCategory ??= (JsonTypeInfo<global::BackEnd.Models.DTO.MoveCategory>)Options.GetTypeInfo(typeof(global::BackEnd.Models.DTO.MoveCategory));

    /// <summary>
    /// Names are encoded once and reused by every handler call, so no write has to escape them
    /// again. They are fixed camel-case strings, so the handlers write these exact names whatever
    /// naming policy the options carry.
    /// </summary>
    private static readonly JsonEncodedText PropName_category = JsonEncodedText.Encode("category");
    private static readonly JsonEncodedText PropName_children = JsonEncodedText.Encode("children");
    private static readonly JsonEncodedText PropName_comboItems = JsonEncodedText.Encode("comboItems");
    private static readonly JsonEncodedText PropName_context = JsonEncodedText.Encode("context");
    private static readonly JsonEncodedText PropName_dataUntilGeneration = JsonEncodedText.Encode("dataUntilGeneration");
    private static readonly JsonEncodedText PropName_evolveSpecies = JsonEncodedText.Encode("evolveSpecies");
    private static readonly JsonEncodedText PropName_generation = JsonEncodedText.Encode("generation");
    private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
    private static readonly JsonEncodedText PropName_isGameVersion = JsonEncodedText.Encode("isGameVersion");
    private static readonly JsonEncodedText PropName_items = JsonEncodedText.Encode("items");
    private static readonly JsonEncodedText PropName_maxEV = JsonEncodedText.Encode("maxEV");
    private static readonly JsonEncodedText PropName_maxIV = JsonEncodedText.Encode("maxIV");
    private static readonly JsonEncodedText PropName_maxSpeciesId = JsonEncodedText.Encode("maxSpeciesId");
    private static readonly JsonEncodedText PropName_minLevel = JsonEncodedText.Encode("minLevel");
    private static readonly JsonEncodedText PropName_name = JsonEncodedText.Encode("name");
    private static readonly JsonEncodedText PropName_pokedexes = JsonEncodedText.Encode("pokedexes");
    private static readonly JsonEncodedText PropName_power = JsonEncodedText.Encode("power");
    private static readonly JsonEncodedText PropName_region = JsonEncodedText.Encode("region");
    private static readonly JsonEncodedText PropName_regions = JsonEncodedText.Encode("regions");
    private static readonly JsonEncodedText PropName_species = JsonEncodedText.Encode("species");
    private static readonly JsonEncodedText PropName_sprite = JsonEncodedText.Encode("sprite");
    private static readonly JsonEncodedText PropName_type = JsonEncodedText.Encode("type");
    private static readonly JsonEncodedText PropName_untilGeneration = JsonEncodedText.Encode("untilGeneration");
    private static readonly JsonEncodedText PropName_versionItems = JsonEncodedText.Encode("versionItems");
    private static readonly JsonEncodedText PropName_versions = JsonEncodedText.Encode("versions");

    /// <summary>
    /// Uses TryGetTypeInfo, so a type that cannot be resolved gives null instead of an exception.
    /// The lookup goes through Options, which in turn reaches the interface method below.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(global::System.Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }

    /// <summary>
    /// Tests the requested type against each listed type in turn and returns on the first exact
    /// match. Matching uses type equality, not assignability: Dictionary&lt;string, int&gt; and
    /// Dictionary&lt;ushort, int&gt; take different branches, and a subclass of a listed type takes
    /// neither. Each branch builds fresh metadata against the options passed in, not the context's
    /// own Options.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, JsonSerializerOptions options)
    {
        if (type == typeof(global::StaticStat))
        {
            return Create_StaticStat(options);
        }
        if (type == typeof(global::StaticType))
        {
            return Create_StaticType(options);
        }
        if (type == typeof(global::StaticVersion))
        {
            return Create_StaticVersion(options);
        }
        if (type == typeof(global::StaticVersionsItems))
        {
            return Create_StaticVersionsItems(options);
        }
        if (type == typeof(Dictionary<string, global::StaticItem>))
        {
            return Create_DictionaryStringStaticItem(options);
        }
        if (type == typeof(Dictionary<string, global::StaticPokedex>))
        {
            return Create_DictionaryStringStaticPokedex(options);
        }
        if (type == typeof(Dictionary<string, global::StaticRibbon>))
        {
            return Create_DictionaryStringStaticRibbon(options);
        }
        if (type == typeof(Dictionary<string, Dictionary<byte, global::StaticEvolve.StaticEvolveItem>>))
        {
            return Create_DictionaryStringDictionaryByteStaticEvolveItem(options);
        }
        if (type == typeof(Dictionary<string, int>))
        {
            return Create_DictionaryStringInt32(options);
        }
        if (type == typeof(Dictionary<ushort, int>))
        {
            return Create_DictionaryUInt16Int32(options);
        }
        if (type == typeof(HashSet<global::StaticEvolve.StaticEvolveItem>))
        {
            return Create_HashSetStaticEvolveItem(options);
        }
        // Only the exact IEnumerable<GameVersion> type matches here. A List<GameVersion> or an
        // array of GameVersion falls through to the reflection resolver at the end.
        if (type == typeof(IEnumerable<global::PKHeX.Core.GameVersion>))
        {
            return Create_IEnumerableGameVersion(options);
        }
        if (type == typeof(List<byte>))
        {
            return Create_ListByte(options);
        }
        if (type == typeof(List<global::StaticVersionsItems>))
        {
            return Create_ListStaticVersionsItems(options);
        }
        // Primitive and string types are listed as well, so they get their metadata from this
        // context instead of reaching the reflection fallback.
        if (type == typeof(int))
        {
            return Create_Int32(options);
        }
        if (type == typeof(int?))
        {
            return Create_NullableInt32(options);
        }
        if (type == typeof(string))
        {
            return Create_String(options);
        }
        if (type == typeof(string[]))
        {
            return Create_StringArray(options);
        }
        if (type == typeof(ushort))
        {
            return Create_UInt16(options);
        }
        if (type == typeof(ushort?))
        {
            return Create_NullableUInt16(options);
        }
        if (type == typeof(global::StaticItem))
        {
            return Create_StaticItem(options);
        }
        if (type == typeof(global::StaticItemsData))
        {
            return Create_StaticItemsData(options);
        }
        if (type == typeof(global::StaticMove))
        {
            return Create_StaticMove(options);
        }
        if (type == typeof(global::StaticMoveGeneration))
        {
            return Create_StaticMoveGeneration(options);
        }
        if (type == typeof(global::StaticSpritesheetsData))
        {
            return Create_StaticSpritesheetsData(options);
        }
        if (type == typeof(global::StaticGeneration))
        {
            return Create_StaticGeneration(options);
        }
        // Any type not named above is resolved by reflection with the same options. Adding a type
        // to the chain moves it off this path, and removing one sends it here.
        return s_reflectionResolver.GetTypeInfo(type, options);
    }

    /// <summary>
    /// Scans options.Converters in order and takes the first converter whose CanConvert accepts the
    /// type, so list order decides between two converters that both accept it. A factory is asked
    /// to create the concrete converter; a plain converter is returned as is. With no match the
    /// result is null.
    /// </summary>
    private static JsonConverter? GetRuntimeConverterForType(global::System.Type type, JsonSerializerOptions options) =>
        options.Converters.FirstOrDefault(converter => converter.CanConvert(type)) is { } converter
            ? converter is JsonConverterFactory factory ? factory.CreateConverter(type, options) : converter
            : null;

    private JsonTypeInfo<global::StaticSpritesheetsData> Create_StaticSpritesheetsData(JsonSerializerOptions options)
    {
        // The helper is tried first and may supply the type info itself. Only when it reports none
        // is object metadata built from the creator, initializers and serialize handler below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticSpritesheetsData>(options, out JsonTypeInfo<global::StaticSpritesheetsData> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::StaticSpritesheetsData>
            {
                // Constructor arguments arrive by position, so args[0] and args[1] must line up
                // with the order given by the constructor-parameter initializer. Each slot is cast
                // straight to Dictionary<string, SpriteInfo>.
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticSpritesheetsData((Dictionary<string, global::SpriteInfo>)args[0], (Dictionary<string, global::SpriteInfo>)args[1]),
                PropertyMetadataInitializer = _ => StaticSpritesheetsDataPropInit(options),
                ConstructorParameterMetadataInitializer = StaticSpritesheetsDataCtorParamInit,
                SerializeHandler = StaticSpritesheetsDataSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::StaticSpritesheetsData>(options, objectInfo);
            // A null NumberHandling sets no type-level rule, so number handling for this type is
            // left to the options.
            jsonTypeInfo.NumberHandling = null;
        }
        // Runs on both branches, so the type info records this context as its resolver whichever
        // path produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private JsonTypeInfo<global::StaticGeneration> Create_StaticGeneration(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticGeneration>(options, out JsonTypeInfo<global::StaticGeneration> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::StaticGeneration>
            {
                // Argument 0 is unboxed to int and argument 1 is cast to string[], matching the
                // (Id, Regions) parameter order expected from StaticGenerationCtorParamInit.
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticGeneration((int)args[0], (string[])args[1]),
                PropertyMetadataInitializer = _ => StaticGenerationPropInit(options),
                ConstructorParameterMetadataInitializer = StaticGenerationCtorParamInit,
                SerializeHandler = StaticGenerationSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::StaticGeneration>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns two entries, one for Id and one for Regions. Their CLR names pass through the naming
    /// policy, so with the camel-case options they read "id" and "regions", matching PropName_id
    /// and PropName_regions.
    /// </summary>
    private static JsonPropertyInfo[] StaticGenerationPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];
        // The setter always throws because these properties are init-only. Reading therefore
        // relies on the parameterized constructor creator to fill values; nothing is assigned
        // after the object is built.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticGeneration),
            Getter = static obj => ((global::StaticGeneration)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Id",
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
        var info1 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticGeneration),
            Getter = static obj => ((global::StaticGeneration)obj).Regions,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Regions",
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);
        // Marks Regions as non-nullable for both reading and writing, unlike the nullable
        // annotations that apply to other reference-typed members.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        return properties;
    }

    private static JsonPropertyInfo[] StaticMoveGenerationPropInit(JsonSerializerOptions options)
    {
        // Describes four members in a fixed order: UntilGeneration as byte, Type as int, Category
        // as MoveCategory and Power as int?. This order matches the positions in
        // StaticMoveGenerationCtorParamInit.
        var properties = new JsonPropertyInfo[4];
        var info0 = new JsonPropertyInfoValues<byte>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMoveGeneration),
            Getter = static obj => ((global::StaticMoveGeneration)obj).UntilGeneration,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "UntilGeneration",
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<byte>(options, info0);
        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMoveGeneration),
            Getter = static obj => ((global::StaticMoveGeneration)obj).Type,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Type",
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        var info2 = new JsonPropertyInfoValues<global::BackEnd.Models.DTO.MoveCategory>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMoveGeneration),
            Getter = static obj => ((global::StaticMoveGeneration)obj).Category,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Category",
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::BackEnd.Models.DTO.MoveCategory>(options, info2);
        var info3 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMoveGeneration),
            Getter = static obj => ((global::StaticMoveGeneration)obj).Power,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Power",
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);
        return properties;
    }

    /// <summary>
    /// A null value becomes a JSON null token. Otherwise it writes an object with untilGeneration,
    /// type, category and power, always in that order and always all four. For example,
    /// UntilGeneration 3, Type 1 and Power null write "untilGeneration":3, "type":1, the category
    /// and "power":null.
    /// </summary>
    private void StaticMoveGenerationSerializeHandler(Utf8JsonWriter writer, global::StaticMoveGeneration? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The byte and the int are written directly as numbers. Category and Power go through
        // their JsonTypeInfo so that any converter registered for those types applies.
        writer.WriteNumber(PropName_untilGeneration, value.UntilGeneration);
        writer.WriteNumber(PropName_type, value.Type);
        writer.WritePropertyName(PropName_category);
        JsonSerializer.Serialize(writer, value.Category, MoveCategory);
        writer.WritePropertyName(PropName_power);
        // When Power is null, the int? type info writes a null token, so the property is present
        // rather than omitted.
        JsonSerializer.Serialize(writer, value.Power, NullableInt32);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions 0 to 3 must match the argument order the constructor creator reads. Power is the
    /// only parameter marked nullable, so a missing or null power maps to a null int? argument.
    /// </summary>
    private static JsonParameterInfoValues[] StaticMoveGenerationCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "UntilGeneration", ParameterType = typeof(byte), Position = 0, IsNullable = false },
        new() { Name = "Type", ParameterType = typeof(int), Position = 1, IsNullable = false },
        new() { Name = "Category", ParameterType = typeof(global::BackEnd.Models.DTO.MoveCategory), Position = 2, IsNullable = false },
        new() { Name = "Power", ParameterType = typeof(int?), Position = 3, IsNullable = true },
    };

    /// <summary>
    /// A null array becomes a JSON null. Otherwise each element goes through the element handler in
    /// index order, so a null element becomes null inside the array and an empty array becomes [].
    /// </summary>
    private void StaticMoveGenerationArraySerializeHandler(Utf8JsonWriter writer, global::StaticMoveGeneration[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            StaticMoveGenerationSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Writes only EvolveSpecies and MinLevel, as the two numbers evolveSpecies and minLevel, in
    /// that order.
    /// </summary>
    private void StaticEvolveItemSerializeHandler(Utf8JsonWriter writer, global::StaticEvolve.StaticEvolveItem? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_evolveSpecies, value.EvolveSpecies);
        writer.WriteNumber(PropName_minLevel, value.MinLevel);
        writer.WriteEndObject();
    }

    private void StaticPokedexSerializeHandler(Utf8JsonWriter writer, global::StaticPokedex? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_name, value.Name);
        writer.WritePropertyName(PropName_species);
        // Species is written through the Dictionary<ushort, int> type info, so its ushort keys
        // become JSON property names, and a null Species is handled by that type info, not here.
        JsonSerializer.Serialize(writer, value.Species, DictionaryUInt16Int32);
        writer.WriteEndObject();
    }

    private void StaticRibbonSerializeHandler(Utf8JsonWriter writer, global::StaticRibbon? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_name, value.Name);
        writer.WriteEndObject();
    }

    private void DictionaryStringSpriteInfoSerializeHandler(Utf8JsonWriter writer, Dictionary<string, global::SpriteInfo>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        foreach (KeyValuePair<string, global::SpriteInfo> entry in value)
        {
            // Keys are written exactly as stored and do not pass through the camel-case policy.
            // Dictionary rules out duplicate and null keys, so each entry yields one distinct
            // property in enumeration order.
            writer.WritePropertyName(entry.Key);
            JsonSerializer.Serialize(writer, entry.Value, SpriteInfo);
        }
        writer.WriteEndObject();
    }
}
