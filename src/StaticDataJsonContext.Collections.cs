/*
 * Builds System.Text.Json metadata for the collection and primitive types in the static data
 * model, such as string-keyed dictionaries of items, Pokédex entries and ribbons, nested evolution
 * maps, sets, lists and arrays. Each Create_ method first asks
 * TryGetTypeInfoForRuntimeCustomConverter whether a converter in the options should take over the
 * type, and only if not builds collection or value metadata. Most collection infos also get a
 * SerializeHandler that writes JSON straight to the Utf8JsonWriter, calling the per-element
 * handlers of the context. The public properties resolve their info through Options once and keep
 * it for later calls.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using PKHeX.Core;

public partial class StaticDataJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the metadata used to read and write a string-keyed map of StaticItem, falling back to
    /// a converter from the options when one applies to this exact type.
    /// </summary>
    private JsonTypeInfo<Dictionary<string, StaticItem>> Create_DictionaryStringStaticItem(JsonSerializerOptions options)
    {
        // A runtime converter wins outright, so neither the creator nor the fast-path handler
        // below is used for this type in that case.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, StaticItem>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<Dictionary<string, StaticItem>> objectInfo = new()
            {
                ObjectCreator = static () => new Dictionary<string, StaticItem>(),
                SerializeHandler = DictionaryStringStaticItemSerializeHandler
            };

            // The dictionary info reads with ObjectCreator and writes through the fast-path
            // handler when the serializer can use it.
            jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, StaticItem>, string, StaticItem>(options, objectInfo);
            // Clears the collection-level number handling, so the setting in the options applies
            // instead.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both paths, so the info records this context as its source, whether it was built
        // here or wraps a runtime converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a JSON object with one property per entry, in the dictionary's enumeration order; a
    /// null map becomes the literal null rather than an empty object.
    /// </summary>
    private void DictionaryStringStaticItemSerializeHandler(Utf8JsonWriter writer, Dictionary<string, StaticItem>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        foreach (KeyValuePair<string, StaticItem> entry in value)
        {
            writer.WritePropertyName(entry.Key);
            // Each value goes through the StaticItem fast-path handler, not through
            // JsonSerializer, so no per-value converter lookup happens here.
            StaticItemSerializeHandler(writer, entry.Value);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Same pattern as the StaticItem map, for string-keyed StaticPokedex values.
    /// </summary>
    private JsonTypeInfo<Dictionary<string, StaticPokedex>> Create_DictionaryStringStaticPokedex(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, StaticPokedex>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<Dictionary<string, StaticPokedex>> objectInfo = new()
            {
                ObjectCreator = static () => new Dictionary<string, StaticPokedex>(),
                SerializeHandler = DictionaryStringStaticPokedexSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, StaticPokedex>, string, StaticPokedex>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null map writes null; otherwise it writes an object, for example { "x": { ... } }, with
    /// each value written by the StaticPokedex handler.
    /// </summary>
    private void DictionaryStringStaticPokedexSerializeHandler(Utf8JsonWriter writer, Dictionary<string, StaticPokedex>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        foreach (KeyValuePair<string, StaticPokedex> entry in value)
        {
            writer.WritePropertyName(entry.Key);
            StaticPokedexSerializeHandler(writer, entry.Value);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Same pattern again, for string-keyed StaticRibbon values.
    /// </summary>
    private JsonTypeInfo<Dictionary<string, StaticRibbon>> Create_DictionaryStringStaticRibbon(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, StaticRibbon>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<Dictionary<string, StaticRibbon>> objectInfo = new()
            {
                ObjectCreator = static () => new Dictionary<string, StaticRibbon>(),
                SerializeHandler = DictionaryStringStaticRibbonSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, StaticRibbon>, string, StaticRibbon>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null for a null map, otherwise one property per ribbon entry with the value written
    /// by the StaticRibbon handler.
    /// </summary>
    private void DictionaryStringStaticRibbonSerializeHandler(Utf8JsonWriter writer, Dictionary<string, StaticRibbon>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        foreach (KeyValuePair<string, StaticRibbon> entry in value)
        {
            writer.WritePropertyName(entry.Key);
            StaticRibbonSerializeHandler(writer, entry.Value);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for a two-level map whose outer keys are strings and whose inner maps are keyed by
    /// byte.
    /// </summary>
    private JsonTypeInfo<Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>> Create_DictionaryStringDictionaryByteStaticEvolveItem(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>> objectInfo = new()
            {
                ObjectCreator = static () => new Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>(),
                SerializeHandler = DictionaryStringDictionaryByteStaticEvolveItemSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>, string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Only the outer level is written by hand here; each inner byte-keyed map is handed to the
    /// serializer as a whole.
    /// </summary>
    private void DictionaryStringDictionaryByteStaticEvolveItemSerializeHandler(Utf8JsonWriter writer, Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        foreach (KeyValuePair<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>> entry in value)
        {
            writer.WritePropertyName(entry.Key);
            // The inner map goes through the DictionaryByteStaticEvolveItem info, so its byte keys
            // come out as JSON property names, for example key 3 as "3", and any converter in that
            // info still applies.
            JsonSerializer.Serialize(writer, entry.Value, DictionaryByteStaticEvolveItem);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata for a string-to-int map that writes its values as plain JSON numbers.
    /// </summary>
    private JsonTypeInfo<Dictionary<string, int>> Create_DictionaryStringInt32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, int>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<Dictionary<string, int>> objectInfo = new()
            {
                ObjectCreator = static () => new Dictionary<string, int>(),
                SerializeHandler = DictionaryStringInt32SerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, int>, string, int>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null map writes null; a map holding a→1 and b→2 writes {"a":1,"b":2}, in enumeration
    /// order.
    /// </summary>
    private void DictionaryStringInt32SerializeHandler(Utf8JsonWriter writer, Dictionary<string, int>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        foreach (KeyValuePair<string, int> entry in value)
        {
            // WriteNumber puts the property name and its number out in one call.
            writer.WriteNumber(entry.Key, entry.Value);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Resolved through Options on first access and kept in the backing field; the cast needs the
    /// resolver to hand back a JsonTypeInfo of this exact generic type.
    /// </summary>
    public JsonTypeInfo<Dictionary<ushort, int>> DictionaryUInt16Int32 => _DictionaryUInt16Int32 ??= (JsonTypeInfo<Dictionary<ushort, int>>)Options.GetTypeInfo(typeof(Dictionary<ushort, int>));

    /// <summary>
    /// This info has no SerializeHandler, so writing goes through the metadata-driven dictionary
    /// converter, which turns ushort keys into strings, for example 25 into "25".
    /// </summary>
    private JsonTypeInfo<Dictionary<ushort, int>> Create_DictionaryUInt16Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<ushort, int>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<Dictionary<ushort, int>> objectInfo = new()
            {
                ObjectCreator = static () => new Dictionary<ushort, int>(),
            };

            jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<ushort, int>, ushort, int>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Set metadata for StaticEvolveItem; reading fills a new HashSet, so items equal under the
    /// set's comparer end up as one entry.
    /// </summary>
    private JsonTypeInfo<HashSet<StaticEvolve.StaticEvolveItem>> Create_HashSetStaticEvolveItem(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<HashSet<StaticEvolve.StaticEvolveItem>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<HashSet<StaticEvolve.StaticEvolveItem>> objectInfo = new()
            {
                ObjectCreator = static () => new HashSet<StaticEvolve.StaticEvolveItem>(),
                SerializeHandler = HashSetStaticEvolveItemSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateISetInfo<HashSet<StaticEvolve.StaticEvolveItem>, StaticEvolve.StaticEvolveItem>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null set writes null; otherwise it writes a JSON array in the set's enumeration order,
    /// which a HashSet does not promise to keep stable.
    /// </summary>
    private void HashSetStaticEvolveItemSerializeHandler(Utf8JsonWriter writer, HashSet<StaticEvolve.StaticEvolveItem>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (StaticEvolve.StaticEvolveItem item in value)
        {
            // Each element goes through the StaticEvolveItem fast-path handler.
            StaticEvolveItemSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Read-side and write-side metadata for a sequence of GameVersion values typed only as
    /// IEnumerable.
    /// </summary>
    private JsonTypeInfo<IEnumerable<GameVersion>> Create_IEnumerableGameVersion(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<IEnumerable<GameVersion>>(options, out var jsonTypeInfo))
        {
            // With no creator, reading an IEnumerable fills a List<GameVersion>.
            JsonCollectionInfoValues<IEnumerable<GameVersion>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IEnumerableGameVersionSerializeHandler
            };

            // CreateIEnumerableInfo is used because the declared type is only an interface with no
            // concrete type to construct.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IEnumerable<GameVersion>, GameVersion>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Enumerates the sequence once, so a lazy sequence runs exactly one time while it is written.
    /// </summary>
    private void IEnumerableGameVersionSerializeHandler(Utf8JsonWriter writer, IEnumerable<GameVersion>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (GameVersion item in value)
        {
            // Each value is written through the GameVersion type info, so whatever converter that
            // info carries decides whether a value comes out as a number or a name.
            JsonSerializer.Serialize(writer, item, GameVersion);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// List&lt;byte&gt; is a JSON array of numbers, unlike byte[], which the serializer writes as a
    /// Base64 string.
    /// </summary>
    private JsonTypeInfo<List<byte>> Create_ListByte(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<byte>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<List<byte>> objectInfo = new()
            {
                ObjectCreator = static () => new List<byte>(),
                SerializeHandler = ListByteSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<byte>, byte>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null list writes null; the list [1, 2] writes [1,2].
    /// </summary>
    private void ListByteSerializeHandler(Utf8JsonWriter writer, List<byte>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            // Indexes the list directly rather than through foreach.
            writer.WriteNumberValue(value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Metadata for a list of StaticVersionsItems, read into a new List and written through the
    /// fast-path handler.
    /// </summary>
    private JsonTypeInfo<List<StaticVersionsItems>> Create_ListStaticVersionsItems(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<StaticVersionsItems>>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<List<StaticVersionsItems>> objectInfo = new()
            {
                ObjectCreator = static () => new List<StaticVersionsItems>(),
                SerializeHandler = ListStaticVersionsItemsSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<StaticVersionsItems>, StaticVersionsItems>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null list writes null; otherwise each element, including a null one, is passed to the
    /// StaticVersionsItems handler in list order.
    /// </summary>
    private void ListStaticVersionsItemsSerializeHandler(Utf8JsonWriter writer, List<StaticVersionsItems>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            StaticVersionsItemsSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Plain value metadata for int using the built-in Int32 converter unless the options supply
    /// another.
    /// </summary>
    private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out var jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Resolved lazily through Options in the same way as DictionaryUInt16Int32.
    /// </summary>
    public JsonTypeInfo<Nullable<int>> NullableInt32 => _NullableInt32 ??= (JsonTypeInfo<Nullable<int>>)Options.GetTypeInfo(typeof(Nullable<int>));

    /// <summary>
    /// Builds the int? converter from the options, so a JSON null reads as no value and a number
    /// reads as the int.
    /// </summary>
    private JsonTypeInfo<Nullable<int>> Create_NullableInt32(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Nullable<int>>(options, out var jsonTypeInfo))
        {
            var converter = JsonMetadataServices.GetNullableConverter<int>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Nullable<int>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Value metadata for string using the built-in string converter when no runtime converter
    /// applies.
    /// </summary>
    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out var jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// With ObjectCreator null, array metadata reads the elements into a temporary list and copies
    /// them into a string[] at the end.
    /// </summary>
    private JsonTypeInfo<string[]> Create_StringArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<string[]>(options, out var jsonTypeInfo))
        {
            JsonCollectionInfoValues<string[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = StringArraySerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<string>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A null array writes null; an element that is itself null is written as the JSON null literal
    /// by WriteStringValue.
    /// </summary>
    private void StringArraySerializeHandler(Utf8JsonWriter writer, string[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            writer.WriteStringValue(value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Value metadata for ushort using the built-in UInt16 converter when no runtime converter
    /// applies.
    /// </summary>
    private JsonTypeInfo<ushort> Create_UInt16(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ushort>(options, out var jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ushort>(options, JsonMetadataServices.UInt16Converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Resolved lazily through Options and kept after the first access.
    /// </summary>
    public JsonTypeInfo<Nullable<ushort>> NullableUInt16 => _NullableUInt16 ??= (JsonTypeInfo<Nullable<ushort>>)Options.GetTypeInfo(typeof(Nullable<ushort>));

    /// <summary>
    /// Same nullable wrapping as for int?, over the ushort converter from the options.
    /// </summary>
    private JsonTypeInfo<Nullable<ushort>> Create_NullableUInt16(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Nullable<ushort>>(options, out var jsonTypeInfo))
        {
            var converter = JsonMetadataServices.GetNullableConverter<ushort>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Nullable<ushort>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Holds the default options of the context, which the serializer compares with its options to
    /// decide when the fast-path handlers may be used.
    /// </summary>
    protected override JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Binds this context to the given options, from which the Create_ methods above later take
    /// their metadata.
    /// </summary>
    public StaticDataJsonContext(JsonSerializerOptions options)
        : base(options)
    {
    }

    /// <summary>
    /// Returns true only when GetRuntimeConverterForType yields a converter for the type, wrapping
    /// it as value metadata so that the converter handles the type end to end.
    /// </summary>
    internal static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
        if (converter != null)
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
            return true;
        }

        // On false the out value is null despite its type, so callers must use it only after a
        // true result, as every Create_ method above does.
        jsonTypeInfo = null!;
        return false;
    }
}
