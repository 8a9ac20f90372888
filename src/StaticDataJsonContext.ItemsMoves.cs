public partial class StaticDataJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private void StaticGenerationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::StaticGeneration? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Id is an Int32 and is written straight out as a JSON number, so a value of 3 becomes 3
        // in the output.
        writer.WriteNumber(PropName_id, value.Id);
        // The property name has to be written before StringArraySerializeHandler runs, because the
        // writer expects the next token after a name to be its value; with the order swapped the
        // array would not sit inside a property.
        writer.WritePropertyName(PropName_regions);
        // The string array goes to its own handler, so how Regions is written (including a null
        // array) is decided there, not here.
        StringArraySerializeHandler(writer, value.Regions);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the two constructor parameters of StaticGeneration for deserialization: Id at
    /// position 0 and Regions at position 1. Position is the slot in the argument array that the
    /// object-creation delegate reads, so changing the order here without changing the constructor
    /// call would cast the wrong value into each argument.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StaticGenerationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // Name ties this parameter to the JSON property of the same name, so an incoming id
            // value is placed at Position 0. HasDefaultValue false means the constructor has no
            // default to fall back on for this parameter.
            Name = "Id",
            ParameterType = typeof(global::System.Int32),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Regions",
            ParameterType = typeof(global::System.String[]),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };

    /// <summary>
    /// Builds the metadata the serializer uses for StaticItem. If the options carry a runtime
    /// converter for StaticItem, that converter's type info is taken as is and the object
    /// description below is skipped. On either branch the result is stamped with this context as
    /// its OriginatingResolver before it is returned.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticItem> Create_StaticItem(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When this returns true, jsonTypeInfo is already filled in from the runtime converter, so
        // none of the constructor, property or fast-path settings below apply to StaticItem.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticItem>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticItem> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless route: every StaticItem is built
            // through the three-string constructor. The delegate casts args[0], args[1] and
            // args[2] to string, which holds only while StaticItemCtorParamInit lists Id, Name and
            // Sprite at positions 0, 1 and 2.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::StaticItem> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticItem((global::System.String)args[0], (global::System.String)args[1], (global::System.String)args[2]),
                PropertyMetadataInitializer = _ => StaticItemPropInit(options),
                ConstructorParameterMetadataInitializer = StaticItemCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::StaticItem).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, [typeof(global::System.String), typeof(global::System.String), typeof(global::System.String)], modifiers: null),
                SerializeHandler = StaticItemSerializeHandler,
            };

            // CreateObjectInfo combines the options with the creator delegates, the lazily run
            // property and parameter initializers and the fast-path SerializeHandler into one
            // JsonTypeInfo.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::StaticItem>(options, objectInfo);
            // A null NumberHandling means StaticItem sets no number-handling rule of its own, so
            // whatever the options specify applies.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // This runs on both branches, so type info obtained through a runtime converter is also
        // recorded as coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the property list for StaticItem: three string properties, Id, Name and Sprite, in
    /// slots 0 to 2. Each getter casts the boxed object back to StaticItem and reads the property.
    /// Each setter throws, because the properties are init-only; all three also have matching
    /// constructor parameters, so during deserialization their values go through the constructor
    /// rather than a setter.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StaticItemPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of info blocks assigned below; a property added
        // without growing the array would throw an index error.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            // Converter is null, so the string converter from the options is used.
            // JsonPropertyName is null, so the JSON name comes from PropertyName after the
            // options' naming policy is applied.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticItem),
            Converter = null,
            Getter = static obj => ((global::StaticItem)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticItem).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.String), types: [], modifiers: null),
        };
        // CreatePropertyInfo binds these values to the options; the nullability flags are set
        // afterward on the finished object.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
        // Marking both get and set as non-nullable lets the serializer reject a null Id when the
        // options enable respecting nullable annotations; without that option these flags have no
        // effect.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticItem),
            Converter = null,
            Getter = static obj => ((global::StaticItem)obj).Name,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticItem).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.String), types: [], modifiers: null),
        };
        // Name is handled the same way as Id: a non-nullable string, read through its getter and
        // set only through the constructor.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticItem),
            Converter = null,
            Getter = static obj => ((global::StaticItem)obj).Sprite,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Sprite",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticItem).GetProperty("Sprite", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.String), types: [], modifiers: null),
        };
        // Sprite is the third and last slot, matching the array length of 3.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// This is the fast-path writer. It emits the fixed camel-case names held in the PropName_
    /// fields, always in the order id, name, sprite. It is used only when the runtime options match
    /// the ones this context was generated with. Otherwise the property metadata above drives
    /// serialization. A property added to StaticItem appears in neither path until this context is
    /// regenerated.
    /// </summary>
    private void StaticItemSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::StaticItem? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // WriteString with a null string writes a JSON null for that property, because this path
        // does not check the non-nullable flags set in StaticItemPropInit.
        writer.WriteString(PropName_id, value.Id);
        writer.WriteString(PropName_name, value.Name);
        writer.WriteString(PropName_sprite, value.Sprite);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the three StaticItem constructor parameters. Positions 0, 1 and 2 must match the casts
    /// in the ObjectWithParameterizedConstructorCreator delegate in Create_StaticItem, and the
    /// names must match the properties so that each JSON value lands in the right argument.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StaticItemCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Id",
            ParameterType = typeof(global::System.String),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Name",
            ParameterType = typeof(global::System.String),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Sprite",
            ParameterType = typeof(global::System.String),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };

    /// <summary>
    /// Builds metadata for StaticItemsData, the container that holds a list of StaticVersionsItems
    /// and a string-keyed dictionary of StaticItem. It follows the same steps as Create_StaticItem:
    /// it defers to a runtime converter if the options supply one, and otherwise describes the
    /// two-argument constructor, the properties and the fast-path writer.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticItemsData> Create_StaticItemsData(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticItemsData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticItemsData> jsonTypeInfo))
        {
            // args[0] is cast to the list and args[1] to the dictionary, so
            // StaticItemsDataCtorParamInit must keep VersionItems at position 0 and Items at
            // position 1.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::StaticItemsData> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticItemsData((global::System.Collections.Generic.List<global::StaticVersionsItems>)args[0], (global::System.Collections.Generic.Dictionary<global::System.String, global::StaticItem>)args[1]),
                PropertyMetadataInitializer = _ => StaticItemsDataPropInit(options),
                ConstructorParameterMetadataInitializer = StaticItemsDataCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::StaticItemsData).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, [typeof(global::System.Collections.Generic.List<global::StaticVersionsItems>), typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::StaticItem>)], modifiers: null),
                SerializeHandler = StaticItemsDataSerializeHandler,
            };

            // The property initializer captures options, so the property metadata is built against
            // the same options this type info was created with.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::StaticItemsData>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the two properties of StaticItemsData, VersionItems and Items. Both are init-only
    /// with throwing setters and have matching constructor parameters, so they are filled only
    /// through the constructor during deserialization.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StaticItemsDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Two slots, one for each property assigned below.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        // The list's element type is resolved through the options when this property's converter
        // is needed, so StaticVersionsItems must also be resolvable from the options.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::StaticVersionsItems>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticItemsData),
            Converter = null,
            Getter = static obj => ((global::StaticItemsData)obj).VersionItems,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "VersionItems",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticItemsData).GetProperty("VersionItems", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.List<global::StaticVersionsItems>), types: [], modifiers: null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::StaticVersionsItems>>(options, info0);
        // Both flags are false, so under nullable-annotation checking a null VersionItems list is
        // refused on read and on write.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // The dictionary is keyed by string; each key becomes a JSON property name and each value
        // a StaticItem object.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<global::System.String, global::StaticItem>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticItemsData),
            Converter = null,
            Getter = static obj => ((global::StaticItemsData)obj).Items,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Items",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticItemsData).GetProperty("Items", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::StaticItem>), types: [], modifiers: null),
        };
        // The dictionary property takes slot 1, matching its constructor position.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<global::System.String, global::StaticItem>>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Fast-path writer for StaticItemsData: it opens an object, writes the versionItems name
    /// followed by the list, then the items name followed by the dictionary, and closes the object.
    /// The list and the dictionary are handed to their own handlers, which write each nested value.
    /// </summary>
    private void StaticItemsDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::StaticItemsData? value)
    {
        // A null container becomes a JSON null instead of an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Each name is written immediately before the handler that writes its value, as the writer
        // requires a value to follow each property name.
        writer.WritePropertyName(PropName_versionItems);
        ListStaticVersionsItemsSerializeHandler(writer, value.VersionItems);
        writer.WritePropertyName(PropName_items);
        DictionaryStringStaticItemSerializeHandler(writer, value.Items);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Constructor parameters for StaticItemsData: VersionItems at position 0 and Items at position
    /// 1, neither with a default value. Their types must match the casts in the creator delegate in
    /// Create_StaticItemsData.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StaticItemsDataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "VersionItems",
            ParameterType = typeof(global::System.Collections.Generic.List<global::StaticVersionsItems>),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Items",
            ParameterType = typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::StaticItem>),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };

    /// <summary>
    /// Builds metadata for StaticMove, whose constructor takes an Int32 id, a string name and a
    /// StaticMoveGeneration array. It follows the same steps as the other Create_ methods: it uses
    /// a runtime converter if one is supplied and otherwise describes the object, then sets
    /// OriginatingResolver.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticMove> Create_StaticMove(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticMove>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticMove> jsonTypeInfo))
        {
            // The delegate unboxes args[0] as Int32, so the first constructor parameter must stay
            // typed as Int32 in StaticMoveCtorParamInit, or the unbox would fail at runtime.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::StaticMove> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticMove((global::System.Int32)args[0], (global::System.String)args[1], (global::StaticMoveGeneration[])args[2]),
                PropertyMetadataInitializer = _ => StaticMovePropInit(options),
                ConstructorParameterMetadataInitializer = StaticMoveCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::StaticMove).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, [typeof(global::System.Int32), typeof(global::System.String), typeof(global::StaticMoveGeneration[])], modifiers: null),
                SerializeHandler = StaticMoveSerializeHandler,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::StaticMove>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the three StaticMove properties: Id as an Int32, Name as a string and
    /// DataUntilGeneration as a StaticMoveGeneration array. All three are init-only and set through
    /// the constructor.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StaticMovePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticMove),
            Converter = null,
            Getter = static obj => ((global::StaticMove)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticMove).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Int32), types: [], modifiers: null),
        };
        // Id is a value type, so no nullability flags are set for it, unlike Name and
        // DataUntilGeneration below.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticMove),
            Converter = null,
            Getter = static obj => ((global::StaticMove)obj).Name,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticMove).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.String), types: [], modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // The array's element type, StaticMoveGeneration, gets its own metadata from
        // Create_StaticMoveGeneration.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::StaticMoveGeneration[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::StaticMove),
            Converter = null,
            Getter = static obj => ((global::StaticMove)obj).DataUntilGeneration,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "DataUntilGeneration",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::StaticMove).GetProperty("DataUntilGeneration", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::StaticMoveGeneration[]), types: [], modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::StaticMoveGeneration[]>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Fast-path writer for StaticMove: it writes id as a number, name as a string, then the
    /// dataUntilGeneration array through StaticMoveGenerationArraySerializeHandler, inside one
    /// object. A null name is written as JSON null, since WriteString does not check the
    /// non-nullable flags.
    /// </summary>
    private void StaticMoveSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::StaticMove? value)
    {
        // A null move is written as JSON null, so null entries in a list of moves stay null.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_id, value.Id);
        writer.WriteString(PropName_name, value.Name);
        // The array handler must run directly after this name so that its output becomes the value
        // of dataUntilGeneration.
        writer.WritePropertyName(PropName_dataUntilGeneration);
        StaticMoveGenerationArraySerializeHandler(writer, value.DataUntilGeneration);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter list for the StaticMove constructor. The order Id, Name, DataUntilGeneration
    /// matches the Int32, string and array casts on args[0] to args[2] in Create_StaticMove.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StaticMoveCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Id",
            ParameterType = typeof(global::System.Int32),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Name",
            ParameterType = typeof(global::System.String),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "DataUntilGeneration",
            ParameterType = typeof(global::StaticMoveGeneration[]),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };

    /// <summary>
    /// Builds metadata for StaticMoveGeneration, whose constructor takes four arguments: a Byte, an
    /// Int32, a MoveCategory and a nullable Int32. Like the others, it defers to a runtime
    /// converter when the options carry one for this type.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticMoveGeneration> Create_StaticMoveGeneration(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticMoveGeneration>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::StaticMoveGeneration> jsonTypeInfo))
        {
            // Each argument is unboxed to its exact type: args[0] must be a boxed Byte, not an
            // Int32, or the cast throws. args[3] is cast to Int32?, so a null in that slot becomes
            // an empty nullable rather than an error.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::StaticMoveGeneration> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticMoveGeneration((global::System.Byte)args[0], (global::System.Int32)args[1], (global::BackEnd.Models.DTO.MoveCategory)args[2], (global::System.Int32?)args[3]),
                PropertyMetadataInitializer = _ => StaticMoveGenerationPropInit(options),
                ConstructorParameterMetadataInitializer = StaticMoveGenerationCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::StaticMoveGeneration).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, [typeof(global::System.Byte), typeof(global::System.Int32), typeof(global::BackEnd.Models.DTO.MoveCategory), typeof(global::System.Int32?)], modifiers: null),
                SerializeHandler = StaticMoveGenerationSerializeHandler,
            };

            // The property and parameter initializers named above are run by the serializer when
            // it needs them, not at this point.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::StaticMoveGeneration>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // Like the other Create_ methods, this records this context as the source of the metadata
        // on both branches.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
