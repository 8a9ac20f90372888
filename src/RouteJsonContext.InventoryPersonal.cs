/*
 * Supplies System.Text.Json metadata and direct write routines, as part of RouteJsonContext, for
 * these types: inventory items, item arrays, inventory pouches, the inventory type enum, personal
 * tables, and the language and nature enums. Each Create_ method first asks the options for a
 * converter registered at runtime for its type. Only if none is found does it build metadata
 * itself, and both paths end by marking this context as the originating resolver. Object contracts
 * list their members lazily through the PropInit methods. The SerializeHandler methods write JSON
 * straight to the writer, and the pouch handler nests the item array handler, which calls the item
 * handler for each element. The LanguageID and Nature properties cache their type info from
 * Options on first read, and the LanguageID array handler writes its elements through that cached
 * info.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable
#pragma warning disable CS8620 // Argument cannot be used for parameter due to differences in the nullability of reference types.
#pragma warning disable CS8714 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match 'notnull' constraint.

    public partial class RouteJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the InventoryItem contract: an object with a parameterless creator, two
        /// read-write int properties and a direct write handler. A converter for InventoryItem
        /// found in the options replaces all of this.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryItem> Create_InventoryItem(global::System.Text.Json.JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter returns true when the options carry a
            // converter for InventoryItem. In that case jsonTypeInfo already holds that
            // converter's info, and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.InventoryItem>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryItem> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PKHeX.Core.InventoryItem> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PKHeX.Core.InventoryItem>
                {
                    // Reading JSON needs this creator to get an instance before it can assign
                    // Index and Count through the setters described in InventoryItemPropInit.
                    ObjectCreator = static () => new global::PKHeX.Core.InventoryItem(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => InventoryItemPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryItem).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = InventoryItemSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PKHeX.Core.InventoryItem>(options, objectInfo);
                // A null NumberHandling sets no per-type rule, so number handling follows whatever
                // the options specify.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // This runs on both branches, so info that came from a runtime converter is also
            // tagged with this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the two property descriptors for InventoryItem: Index in slot 0 and Count in
        /// slot 1. Each getter and setter casts the boxed object to InventoryItem, so only
        /// InventoryItem instances may reach them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InventoryItemPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length of 2 matches the two slots filled below. Adding a member needs a
            // larger array and a new slot, or the extra descriptor has nowhere to go.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // IsProperty true and IsVirtual false describe a public, non-virtual property. Its
                // attribute provider reflects the property named "Index" of type int, again only
                // when attributes are requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PKHeX.Core.InventoryItem),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryItem)obj).Index,
                Setter = static (obj, value) => ((global::PKHeX.Core.InventoryItem)obj).Index = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Index",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryItem).GetProperty("Index", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            // With Converter null, the int converter is taken from the options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // This has the same shape as Index, with "Count" as both the JSON property name
                // and the reflected property.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PKHeX.Core.InventoryItem),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryItem)obj).Count,
                Setter = static (obj, value) => ((global::PKHeX.Core.InventoryItem)obj).Count = value,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Count",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryItem).GetProperty("Count", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);


            return properties;
        }

        /// <summary>
        /// Writes one InventoryItem directly, without consulting the property descriptors. A null
        /// reference becomes a JSON null; otherwise the handler writes an object holding Index,
        /// then Count. For Index 4 and Count 12, it writes an object holding 4 and then 12, under
        /// the names kept in PropName_Index and PropName_Count.
        /// </summary>
        private void InventoryItemSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.InventoryItem? value)
        {
            // This check covers a null top-level value and also null elements passed in by the
            // array handler.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Members are written in a fixed order, Index before Count, no matter what order the
            // descriptors list.
            writer.WriteStartObject();
            writer.WriteNumber(PropName_Index, value.Index);
            writer.WriteNumber(PropName_Count, value.Count);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds the InventoryItem[] contract as an array whose elements use the InventoryItem
        /// info. The same check for a runtime converter, here for the array type, comes first.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryItem[]> Create_InventoryItemArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.InventoryItem[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryItem[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::PKHeX.Core.InventoryItem[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::PKHeX.Core.InventoryItem[]>
                {
                    // No creator is given, because CreateArrayInfo builds the array itself when
                    // reading.
                    ObjectCreator = null,
                    SerializeHandler = InventoryItemArraySerializeHandler
                };

                // The generic argument is the element type InventoryItem, not the array type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::PKHeX.Core.InventoryItem>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a JSON null for a null array, and otherwise a JSON array with one entry per
        /// element in index order. An empty array gives []. A two-element array with null in slot 1
        /// gives an item object followed by null.
        /// </summary>
        private void InventoryItemArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.InventoryItem[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Elements go straight to the item handler rather than through JsonSerializer, so
                // a converter registered at runtime for InventoryItem alone does not change how
                // elements are written here.
                InventoryItemSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds the InventoryPouch contract. There is no object creator and none of its
        /// descriptors has a setter, so this metadata describes how to write a pouch but gives the
        /// library no way to build one when reading.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryPouch> Create_InventoryPouch(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.InventoryPouch>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryPouch> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PKHeX.Core.InventoryPouch> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PKHeX.Core.InventoryPouch>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => InventoryPouchPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = InventoryPouchSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PKHeX.Core.InventoryPouch>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes five members of the pouch. Count, IsCramped and Items are properties, while
        /// Type and MaxCount are fields. Every getter casts to InventoryPouch and every setter is
        /// null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InventoryPouchPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 5 must match the five slots, 0 to 4, filled below.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // Count is a get-only int property of the pouch.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PKHeX.Core.InventoryPouch),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryPouch)obj).Count,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Count",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryPouch).GetProperty("Count", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // IsCramped is a bool, so its values and CreatePropertyInfo are typed with bool.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PKHeX.Core.InventoryPouch),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryPouch)obj).IsCramped,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "IsCramped",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryPouch).GetProperty("IsCramped", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PKHeX.Core.InventoryItem[]>
            {
                // Items is a virtual property of type InventoryItem[], and its values are resolved
                // through the InventoryItem[] contract.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::PKHeX.Core.InventoryPouch),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryPouch)obj).Items,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Items",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryPouch).GetProperty("Items", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::PKHeX.Core.InventoryItem[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PKHeX.Core.InventoryItem[]>(options, info2);
            // Marks the Items getter as not returning null. The serializer can enforce this when
            // the options are set to respect nullable annotations.
            properties[2].IsGetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::PKHeX.Core.InventoryType>
            {
                // IsProperty false marks Type as a field, which is why its attribute lookup uses
                // GetField instead of GetProperty.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PKHeX.Core.InventoryPouch),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryPouch)obj).Type,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryPouch).GetField("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::PKHeX.Core.InventoryType>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // MaxCount is likewise a public int field: it is read through the getter and found
                // by GetField.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::PKHeX.Core.InventoryPouch),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.InventoryPouch)obj).MaxCount,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MaxCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.InventoryPouch).GetField("MaxCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);


            return properties;
        }

        /// <summary>
        /// Writes a pouch directly. A null pouch becomes a JSON null; otherwise the handler writes
        /// an object with three members, in this order: Count as a number, IsCramped as a boolean,
        /// and Items as a nested array.
        /// </summary>
        private void InventoryPouchSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.InventoryPouch? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_Count, value.Count);
            writer.WriteBoolean(PropName_IsCramped, value.IsCramped);
            // The name is written on its own because the value is a whole array, which the next
            // call emits right after it.
            writer.WritePropertyName(PropName_Items);
            // If a pouch's Items is null, the array handler's null check writes null as that
            // member's value.
            InventoryItemArraySerializeHandler(writer, value.Items);
            writer.WriteEndObject();
        }

        /// <summary>
        /// InventoryType gets a value contract built on the library's enum converter, which writes
        /// enum values as numbers. A converter for InventoryType registered in the options is
        /// picked up by the check first and used instead.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryType> Create_InventoryType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.InventoryType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.InventoryType> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::PKHeX.Core.InventoryType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::PKHeX.Core.InventoryType>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the contract for the IPersonalTable interface. There is no creator, since an
        /// interface cannot be instantiated, so this metadata covers writing only.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.IPersonalTable> Create_IPersonalTable(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.IPersonalTable>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.IPersonalTable> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PKHeX.Core.IPersonalTable> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PKHeX.Core.IPersonalTable>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IPersonalTablePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = IPersonalTableSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PKHeX.Core.IPersonalTable>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Both getters cast to the interface, so any implementing type is accepted. Only
        /// MaxSpeciesID, a ushort, and Count, an int, are described, and neither has a setter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IPersonalTablePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ushort>
            {
                // IsVirtual is true, which fits members reached through an interface.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::PKHeX.Core.IPersonalTable),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.IPersonalTable)obj).MaxSpeciesID,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MaxSpeciesID",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.IPersonalTable).GetProperty("MaxSpeciesID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ushort), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ushort>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::PKHeX.Core.IPersonalTable),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.IPersonalTable)obj).Count,
                Setter = null,
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Count",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.IPersonalTable).GetProperty("Count", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);


            return properties;
        }

        /// <summary>
        /// Writes any IPersonalTable as an object of two numbers, MaxSpeciesID then Count, whatever
        /// else the implementing type holds; a null table becomes a JSON null. A table with
        /// MaxSpeciesID 10 and Count 11 is written as an object holding 10 and then 11.
        /// </summary>
        private void IPersonalTableSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.IPersonalTable? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_MaxSpeciesID, value.MaxSpeciesID);
            writer.WriteNumber(PropName_Count, value.Count);
            writer.WriteEndObject();
        }
        /// <summary>
        /// The <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for <see cref="global::PKHeX.Core.LanguageID"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.LanguageID> LanguageID
        {
            // Resolved through Options.GetTypeInfo on first read and stored in _LanguageID, so
            // later reads return the same instance. The cast expects the options to return typed
            // info for LanguageID.
            get => _LanguageID ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.LanguageID>)Options.GetTypeInfo(typeof(global::PKHeX.Core.LanguageID));
        }

        /// <summary>
        /// Follows the same enum pattern as InventoryType: a runtime converter for LanguageID wins,
        /// and otherwise the library enum converter is used.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.LanguageID> Create_LanguageID(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.LanguageID>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.LanguageID> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::PKHeX.Core.LanguageID>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::PKHeX.Core.LanguageID>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the LanguageID[] contract in the same way as the InventoryItem array: no creator,
        /// and CreateArrayInfo typed by the element.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.LanguageID[]> Create_LanguageIDArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.LanguageID[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.LanguageID[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::PKHeX.Core.LanguageID[]> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::PKHeX.Core.LanguageID[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = LanguageIDArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::PKHeX.Core.LanguageID>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a JSON null for a null array, and otherwise one entry per element in index order;
        /// an empty array gives [].
        /// </summary>
        private void LanguageIDArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.LanguageID[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                // Unlike the item array, each element goes through JsonSerializer.Serialize with
                // the LanguageID property's info. A converter for LanguageID found in the options
                // therefore also shapes these elements, and the first element read triggers that
                // property's lazy lookup.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value[i], LanguageID);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// The <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for <see cref="global::PKHeX.Core.Nature"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.Nature> Nature
        {
            // Uses the same lazy caching as LanguageID, with the result kept in _Nature after the
            // first read.
            get => _Nature ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.Nature>)Options.GetTypeInfo(typeof(global::PKHeX.Core.Nature));
        }

        /// <summary>
        /// Follows the same enum pattern as InventoryType and LanguageID, applied to Nature.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.Nature> Create_Nature(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.Nature>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PKHeX.Core.Nature> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::PKHeX.Core.Nature>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::PKHeX.Core.Nature>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
#pragma warning restore CS0618
#pragma warning restore CS8618
#pragma warning restore CS8620
#pragma warning restore CS8714
