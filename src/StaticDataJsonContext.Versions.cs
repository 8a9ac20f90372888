/*
 * Provides System.Text.Json metadata and direct writers so StaticVersion and StaticVersionsItems
 * can be serialized and deserialized through this context, and suppresses obsolete-API and
 * analyzer warnings until the matching restore at the end. Each type has a property-metadata
 * builder whose setters throw, and a constructor-parameter table, because values enter only
 * through the constructor during reads. The serialize handlers write each object in a fixed member
 * order, and hand nested enums and collections to other handlers or type infos on this context.
 * Create_StaticVersionsItems joins its type's pieces into one JsonTypeInfo, and a cached property
 * exposes the type info for a dictionary of evolve items.
 */
#pragma warning disable CS0612, CS0618, SYSLIB0020, SYSLIB1220, SYSLIB1221, SYSLIB1222, SYSLIB1223, SYSLIB1224

using global::System;
using global::System.Collections.Generic;
using global::System.Reflection;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using PKHeX.Core;

public partial class StaticDataJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the eleven property descriptors for StaticVersion in the same order as
    /// StaticVersionCtorParamInit and StaticVersionSerializeHandler: Id, Name, Context,
    /// IsGameVersion, Children, Generation, Region, Pokedexes, MaxSpeciesId, MaxIV, MaxEV. Readers
    /// use the getters, and matching by name lets the constructor receive the values. Keep that
    /// order in all three places when a member is added.
    /// </summary>
    private static JsonPropertyInfo[] StaticVersionPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below. A slot that is never assigned
        // would stay null inside the returned array.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[11];
        // Each getter casts the boxed object back to StaticVersion. It is only called with
        // instances of that type, so the cast does not fail in normal use.
        JsonPropertyInfoValues<byte> info0 = new JsonPropertyInfoValues<byte>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Id,
            Setter = delegate
            {
                // Every property here is init-only, so this setter refuses assignment. During a
                // read the value instead goes to the constructor parameter with the same name, in
                // this case position 0.
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(byte), Array.Empty<Type>(), null)
        };
        // Merges the descriptor with the options, so naming policy and any converter registered
        // for byte in the options apply, because Converter is left null.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<byte>(options, info0);
        JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Name,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        // Name is declared non-nullable for both getting and setting. When the options enforce
        // nullable annotations, a null Name during a write or a JSON null during a read raises an
        // error instead of passing through.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        // Context is the EntityContext enum from PKHeX.Core. Its JSON shape, number or name,
        // depends on the converter that the options or the EntityContext type info supply.
        JsonPropertyInfoValues<PKHeX.Core.EntityContext> info2 = new JsonPropertyInfoValues<PKHeX.Core.EntityContext>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Context,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Context",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Context", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(PKHeX.Core.EntityContext), Array.Empty<Type>(), null)
        };
        // The enum property gets no nullability flags because a value type can never be null.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<PKHeX.Core.EntityContext>(options, info2);
        JsonPropertyInfoValues<bool> info3 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).IsGameVersion,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsGameVersion",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("IsGameVersion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null)
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);
        // Children is typed as IEnumerable, so the getter may return any sequence. Writing it goes
        // through IEnumerableGameVersionSerializeHandler rather than a concrete collection type.
        JsonPropertyInfoValues<IEnumerable<PKHeX.Core.GameVersion>> info4 = new JsonPropertyInfoValues<IEnumerable<PKHeX.Core.GameVersion>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Children,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Children",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Children", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(IEnumerable<PKHeX.Core.GameVersion>), Array.Empty<Type>(), null)
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<PKHeX.Core.GameVersion>>(options, info4);
        // Like Name, Children is flagged non-nullable in both directions, so with nullable
        // enforcement a missing sequence raises an error.
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        // Generation is a byte, as is Id. Reading a number outside 0 to 255, such as 300, fails
        // with a JsonException instead of wrapping around.
        JsonPropertyInfoValues<byte> info5 = new JsonPropertyInfoValues<byte>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Generation,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Generation",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Generation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(byte), Array.Empty<Type>(), null)
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<byte>(options, info5);
        // Region and Pokedexes share the string[] type, and both are marked non-nullable right
        // after creation.
        JsonPropertyInfoValues<string[]> info6 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Region,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Region",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Region", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string[]), Array.Empty<Type>(), null)
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
        JsonPropertyInfoValues<string[]> info7 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).Pokedexes,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Pokedexes",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("Pokedexes", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string[]), Array.Empty<Type>(), null)
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info7);
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;
        // MaxSpeciesId, MaxIV and MaxEV are int rather than byte, so values above 255 round-trip
        // for these three while the same value would fail for Id or Generation.
        JsonPropertyInfoValues<int> info8 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).MaxSpeciesId,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxSpeciesId",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("MaxSpeciesId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
        JsonPropertyInfoValues<int> info9 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).MaxIV,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxIV",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("MaxIV", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo<int>(options, info9);
        JsonPropertyInfoValues<int> info10 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersion),
            Converter = null,
            Getter = (obj) => ((StaticVersion)obj).MaxEV,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxEV",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersion).GetProperty("MaxEV", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo<int>(options, info10);
        // The array is returned whole. The serializer reads it lazily when StaticVersion's type
        // info is first configured.
        return properties;
    }

    /// <summary>
    /// Writes a StaticVersion straight to the writer without consulting the property array. A null
    /// instance becomes the JSON null literal and returns early, so no empty object is emitted.
    /// </summary>
    private void StaticVersionSerializeHandler(Utf8JsonWriter writer, StaticVersion value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        // Members are written in the declared order, and each name comes from a PropName_ field on
        // this context, so the output order is fixed no matter how the JSON will later be read.
        writer.WriteStartObject();
        // Byte and int values go out as plain JSON numbers. For example, an Id of 7 is written as
        // the number 7, with no quotes.
        writer.WriteNumber(PropName_id, value.Id);
        writer.WriteString(PropName_name, value.Name);
        // The property name is written first, then the enum value is serialized through the
        // EntityContext type info. Writing a value without a pending name would throw inside an
        // object.
        writer.WritePropertyName(PropName_context);
        JsonSerializer.Serialize(writer, value.Context, EntityContext);
        writer.WriteBoolean(PropName_isGameVersion, value.IsGameVersion);
        writer.WritePropertyName(PropName_children);
        // Children is passed to its own handler, which decides how the sequence becomes a JSON
        // array.
        IEnumerableGameVersionSerializeHandler(writer, value.Children);
        writer.WriteNumber(PropName_generation, value.Generation);
        writer.WritePropertyName(PropName_region);
        // Region and Pokedexes reuse one string-array handler, so both appear with the same array
        // shape.
        StringArraySerializeHandler(writer, value.Region);
        writer.WritePropertyName(PropName_pokedexes);
        StringArraySerializeHandler(writer, value.Pokedexes);
        writer.WriteNumber(PropName_maxSpeciesId, value.MaxSpeciesId);
        writer.WriteNumber(PropName_maxIV, value.MaxIV);
        writer.WriteNumber(PropName_maxEV, value.MaxEV);
        // Closes the object opened by WriteStartObject. Every exit path after that point must
        // reach this call, or the writer is left mid-object.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes StaticVersion's eleven constructor parameters. Position is the argument index and
    /// Name is matched to JSON member names. Because HasDefaultValue is false, a member missing
    /// from the JSON receives its type's default, for example 0 for MaxIV, unless the options
    /// require constructor parameters.
    /// </summary>
    private static JsonParameterInfoValues[] StaticVersionCtorParamInit() => new JsonParameterInfoValues[11]
    {
            new JsonParameterInfoValues
            {
                // Position 0 here lines up with properties[0] in StaticVersionPropInit and with
                // the first argument of the constructor.
                Name = "Id",
                ParameterType = typeof(byte),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Context",
                ParameterType = typeof(PKHeX.Core.EntityContext),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "IsGameVersion",
                ParameterType = typeof(bool),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Children",
                ParameterType = typeof(IEnumerable<PKHeX.Core.GameVersion>),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Generation",
                ParameterType = typeof(byte),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Region",
                ParameterType = typeof(string[]),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Pokedexes",
                ParameterType = typeof(string[]),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "MaxSpeciesId",
                ParameterType = typeof(int),
                Position = 8,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "MaxIV",
                ParameterType = typeof(int),
                Position = 9,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "MaxEV",
                ParameterType = typeof(int),
                Position = 10,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
    };

    /// <summary>
    /// Returns the type info for StaticVersionsItems. If TryGetTypeInfoForRuntimeCustomConverter
    /// produces one from the options, it is used as-is. Otherwise object metadata is assembled from
    /// the initializers and the serialize handler in this file.
    /// </summary>
    private JsonTypeInfo<StaticVersionsItems> Create_StaticVersionsItems(JsonSerializerOptions options)
    {
        // The out variable is assigned on both branches, so the lines after the if block always
        // operate on a non-null type info.
        if (!TryGetTypeInfoForRuntimeCustomConverter<StaticVersionsItems>(options, out var jsonTypeInfo))
        {
            // ObjectCreator is null because there is no parameterless path. Objects are built only
            // by the parameterized creator, which casts args[0] to List<byte> and args[1] to
            // Dictionary<int, string>, matching positions 0 and 1 in
            // StaticVersionsItemsCtorParamInit. The property initializer is a lambda that captures
            // options, so the descriptors are built only when first needed.
            JsonObjectInfoValues<StaticVersionsItems> objectInfo = new JsonObjectInfoValues<StaticVersionsItems>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = (args) => new StaticVersionsItems((List<byte>)args[0], (Dictionary<int, string>)args[1]),
                PropertyMetadataInitializer = (JsonSerializerContext _) => StaticVersionsItemsPropInit(options),
                ConstructorParameterMetadataInitializer = StaticVersionsItemsCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(StaticVersionsItems).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[2]
                {
                    typeof(List<byte>),
                    typeof(Dictionary<int, string>)
                }, null),
                SerializeHandler = StaticVersionsItemsSerializeHandler
            };
            // Combines the object description with the options into the final type info.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticVersionsItems>(options, objectInfo);
            // A null NumberHandling means the options' number-handling setting applies to this
            // type, with no override.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches so the type info records this context as its source, including when
        // the runtime-converter path produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the two property descriptors for StaticVersionsItems, Versions and ComboItems. Their
    /// order matches the constructor parameter table and the serialize handler.
    /// </summary>
    private static JsonPropertyInfo[] StaticVersionsItemsPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
        JsonPropertyInfoValues<List<byte>> info0 = new JsonPropertyInfoValues<List<byte>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersionsItems),
            Converter = null,
            Getter = (obj) => ((StaticVersionsItems)obj).Versions,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Versions",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersionsItems).GetProperty("Versions", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(List<byte>), Array.Empty<Type>(), null)
        };
        // Versions is a List<byte> and is flagged non-nullable for reads and writes. With nullable
        // enforcement in the options, a JSON null for it is rejected.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<List<byte>>(options, info0);
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        // ComboItems has int keys. JSON object keys are always strings, so a key of 3 appears as
        // the property name "3" and is parsed back to an int when read.
        JsonPropertyInfoValues<Dictionary<int, string>> info1 = new JsonPropertyInfoValues<Dictionary<int, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticVersionsItems),
            Converter = null,
            Getter = (obj) => ((StaticVersionsItems)obj).ComboItems,
            Setter = delegate
            {
                throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ComboItems",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(StaticVersionsItems).GetProperty("ComboItems", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Dictionary<int, string>), Array.Empty<Type>(), null)
        };
        // Like Versions, ComboItems is marked non-nullable in both directions immediately after
        // creation.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<Dictionary<int, string>>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        return properties;
    }

    /// <summary>
    /// Writes StaticVersionsItems directly. A null instance is written as JSON null and the method
    /// returns before opening an object.
    /// </summary>
    private void StaticVersionsItemsSerializeHandler(Utf8JsonWriter writer, StaticVersionsItems value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(PropName_versions);
        // Versions goes through ListByteSerializeHandler instead of being written inline, so its
        // array format is decided there.
        ListByteSerializeHandler(writer, value.Versions);
        writer.WritePropertyName(PropName_comboItems);
        // ComboItems is serialized through the DictionaryInt32String type info on this context,
        // which turns each int key into a string property name.
        JsonSerializer.Serialize(writer, value.ComboItems, DictionaryInt32String);
        // Closes the object opened above, which keeps the writer's depth balanced for whatever the
        // caller writes next.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Constructor parameter table for StaticVersionsItems. The two positions feed args[0] and
    /// args[1] in the creator built by Create_StaticVersionsItems, so reordering here without
    /// updating those casts would cause an InvalidCastException during reads.
    /// </summary>
    private static JsonParameterInfoValues[] StaticVersionsItemsCtorParamInit() => new JsonParameterInfoValues[2]
    {
            new JsonParameterInfoValues
            {
                // The name Versions must match the JSON member as the options resolve it for the
                // value to reach position 0. An unmatched member leaves the argument at null.
                Name = "Versions",
                ParameterType = typeof(List<byte>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "ComboItems",
                ParameterType = typeof(Dictionary<int, string>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
    };

    /// <summary>
    /// Resolves the type info for a byte-keyed dictionary of StaticEvolve.StaticEvolveItem on first
    /// access through Options.GetTypeInfo, casts it to the generic type, and caches it in the
    /// backing field. Later reads return the cached instance without another lookup.
    /// </summary>
    public JsonTypeInfo<Dictionary<byte, StaticEvolve.StaticEvolveItem>> DictionaryByteStaticEvolveItem => _DictionaryByteStaticEvolveItem ?? (_DictionaryByteStaticEvolveItem = (JsonTypeInfo<Dictionary<byte, StaticEvolve.StaticEvolveItem>>)base.Options.GetTypeInfo(typeof(Dictionary<byte, StaticEvolve.StaticEvolveItem>)));
}

#pragma warning restore CS0612, CS0618, SYSLIB0020, SYSLIB1220, SYSLIB1221, SYSLIB1222, SYSLIB1223, SYSLIB1224
