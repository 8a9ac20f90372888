/*
 * Supplies System.Text.Json metadata and fast write paths for the static evolution, generation,
 * item, items-data and move types on the RouteJsonContext resolver. Each Create_ method first lets
 * TryGetTypeInfoForRuntimeCustomConverter supply the type info. Otherwise it builds object or
 * dictionary metadata from three helpers: a PropInit array for property getters, a CtorParamInit
 * array for reading through a constructor, and a SerializeHandler that writes JSON straight to a
 * Utf8JsonWriter. Reading always goes through the parameterized constructors, because every
 * property setter here throws. Every result is stamped with this context as OriginatingResolver
 * before it is returned.
 */
using System.Text.Json.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

    public partial class RouteJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Fast write path for one evolution entry: a null value becomes a JSON null, otherwise an
        /// object with exactly two numeric members, written in a fixed order.
        /// </summary>
        private void StaticEvolveItemSerializeHandler(Utf8JsonWriter writer, StaticEvolve.StaticEvolveItem? value)
        {
            // The reference check is needed because the parameter is nullable; without it, reading
            // EvolveSpecies would throw on a null element.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Property names come from the PropName_ values rather than literals, so the names
            // this path writes must agree with the ones the metadata path uses.
            writer.WriteStartObject();
            // EvolveSpecies is a ushort (see the constructor parameter below), so it is written as
            // a number in 0..65535, never quoted.
            writer.WriteNumber(PropName_EvolveSpecies, value.EvolveSpecies);
            writer.WriteNumber(PropName_MinLevel, value.MinLevel);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the StaticEvolveItem constructor parameters. Position gives the index of each
        /// argument in the args array the object creator receives, so it must match the
        /// constructor's parameter order.
        /// </summary>
        private static JsonParameterInfoValues[] StaticEvolveItemCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // Incoming JSON properties are bound to constructor arguments by this Name. With
                // HasDefaultValue false, an absent property leaves the argument at its type
                // default, e.g. MinLevel 0.
                Name = "EvolveSpecies",
                ParameterType = typeof(ushort),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "MinLevel",
                ParameterType = typeof(int),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
        };

        /// <summary>
        /// Lazily caches the StaticEvolvesData type info. The first access asks Options, which
        /// routes back into this resolver; later accesses return the stored field. The cast holds
        /// only while the options resolve that type to a JsonTypeInfo&lt;StaticEvolvesData&gt;.
        /// </summary>
        public JsonTypeInfo<StaticEvolvesData> StaticEvolvesData => _StaticEvolvesData ?? (_StaticEvolvesData = (JsonTypeInfo<StaticEvolvesData>)Options.GetTypeInfo(typeof(StaticEvolvesData)));

        /// <summary>
        /// Builds metadata for StaticEvolvesData as a dictionary rather than an object, so its JSON
        /// is one member per entry rather than named properties.
        /// </summary>
        private JsonTypeInfo<StaticEvolvesData> Create_StaticEvolvesData(JsonSerializerOptions options)
        {
            // When this call returns true, the type info it supplies is used as it stands and none
            // of the metadata below is built; only OriginatingResolver is still set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StaticEvolvesData>(options, out JsonTypeInfo<StaticEvolvesData> jsonTypeInfo))
            {
                // ObjectCreator gives an empty instance to fill while reading. SerializeHandler is
                // null, so writing goes through the dictionary converter instead of a hand-written
                // fast path.
                var objectInfo = new JsonCollectionInfoValues<StaticEvolvesData>
                {
                    ObjectCreator = () => new StaticEvolvesData(),
                    SerializeHandler = null
                };

                // Keys are ushort and values StaticEvolve. JSON object keys are strings, so a key
                // such as 25 is written as the property name "25" and parsed back from it.
                jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<StaticEvolvesData, ushort, StaticEvolve>(options, objectInfo);
                // Resets the type-level number handling to its default value, so nothing set here
                // changes how key or value numbers are read or written.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches, so even type info that came from the custom-converter path
            // records this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

        }

        /// <summary>
        /// Builds object metadata for StaticGeneration, which has no parameterless creator and can
        /// only be read through its (int, string[]) constructor.
        /// </summary>
        private JsonTypeInfo<StaticGeneration> Create_StaticGeneration(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<StaticGeneration>(options, out JsonTypeInfo<StaticGeneration> jsonTypeInfo))
            {
                // The creator casts args[0] to int and args[1] to string[]; these indexes are the
                // Position values in StaticGenerationCtorParamInit, so reordering either side
                // breaks reading. The constructor lookup only serves attributes, and it yields
                // null if the constructor's signature changes.
                var objectInfo = new JsonObjectInfoValues<StaticGeneration>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StaticGeneration((int)args[0], (string[])args[1]),
                    PropertyMetadataInitializer = _ => StaticGenerationPropInit(options),
                    ConstructorParameterMetadataInitializer = StaticGenerationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(StaticGeneration).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        [typeof(int), typeof(string[])],
                        null),
                    SerializeHandler = StaticGenerationSerializeHandler
                };

                // Combines the creator, property initializer, constructor parameters and fast
                // SerializeHandler into one JsonTypeInfo for these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticGeneration>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

        }

        /// <summary>
        /// Returns the two property descriptors for StaticGeneration. Index order here is the order
        /// in which properties are listed in the metadata.
        /// </summary>
        private static JsonPropertyInfo[] StaticGenerationPropInit(JsonSerializerOptions options)
        {
            // Two slots: Id at index 0 and Regions at index 1.
            var properties = new JsonPropertyInfo[2];
            // Getter reads Id for writing. Setter always throws because the property is init-only,
            // so values can only arrive through the constructor.
            var propertyInfo0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticGeneration),
                Converter = null,
                Getter = static obj => ((StaticGeneration)obj).Id,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticGeneration).GetProperty(
                    "Id",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(int),
                    [],
                    null),
            };

            // Id is a value type, so unlike the reference-typed properties it gets no nullability
            // flags.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);

            // Regions is a string array. Writing it on the metadata path is left to whatever type
            // info the options hold for string[].
            var propertyInfo1 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticGeneration),
                Converter = null,
                Getter = static obj => ((StaticGeneration)obj).Regions,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Regions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticGeneration).GetProperty(
                    "Regions",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(string[]),
                    [],
                    null),
            };

            // Registers Regions as the second property descriptor.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
            // Marks Regions as non-nullable for both reading and writing. When the options enforce
            // nullable annotations, a JSON null for Regions is rejected instead of reaching the
            // constructor.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Fast write path for StaticGeneration: null becomes a JSON null, otherwise an object
        /// holding a numeric Id and a Regions array.
        /// </summary>
        private void StaticGenerationSerializeHandler(Utf8JsonWriter writer, StaticGeneration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_Id, value.Id);
            // Writes the name alone and hands the array value to StringArraySerializeHandler,
            // which writes the array itself in the same writer.
            writer.WritePropertyName(PropName_Regions);
            StringArraySerializeHandler(writer, value.Regions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Constructor parameter table for StaticGeneration; the order Id then Regions matches the
        /// args indexes used by its creator.
        /// </summary>
        private static JsonParameterInfoValues[] StaticGenerationCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(int),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Regions",
                ParameterType = typeof(string[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
        };

        /// <summary>
        /// Builds object metadata for StaticItem, read through its three-string constructor.
        /// </summary>
        private JsonTypeInfo<StaticItem> Create_StaticItem(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<StaticItem>(options, out JsonTypeInfo<StaticItem> jsonTypeInfo))
            {
                // Arguments are filled by name, not by JSON order:
                // {"Sprite":"a.png","Id":"x","Name":"y"} gives args[0]="x", args[1]="y",
                // args[2]="a.png", then new StaticItem("x","y","a.png").
                var objectInfo = new JsonObjectInfoValues<StaticItem>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StaticItem((string)args[0], (string)args[1], (string)args[2]),
                    PropertyMetadataInitializer = _ => StaticItemPropInit(options),
                    ConstructorParameterMetadataInitializer = StaticItemCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(StaticItem).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        [typeof(string), typeof(string), typeof(string)],
                        null),
                    SerializeHandler = StaticItemSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticItem>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

        }

        /// <summary>
        /// Returns three string property descriptors, Id, Name and Sprite, all read-only to the
        /// serializer.
        /// </summary>
        private static JsonPropertyInfo[] StaticItemPropInit(JsonSerializerOptions options)
        {
            // One slot per constructor parameter, in the same order.
            var properties = new JsonPropertyInfo[3];
            var propertyInfo0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticItem),
                Converter = null,
                Getter = static obj => ((StaticItem)obj).Id,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticItem).GetProperty(
                    "Id",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);
            // Each string property of StaticItem is flagged non-nullable on get and set, so
            // annotation-aware options reject null for any of the three.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var propertyInfo1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticItem),
                Converter = null,
                Getter = static obj => ((StaticItem)obj).Name,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticItem).GetProperty(
                    "Name",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var propertyInfo2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticItem),
                Converter = null,
                Getter = static obj => ((StaticItem)obj).Sprite,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Sprite",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticItem).GetProperty(
                    "Sprite",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(string),
                    [],
                    null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Fast write path for StaticItem: three string members in the fixed order Id, Name,
        /// Sprite, or a JSON null for a null item.
        /// </summary>
        private void StaticItemSerializeHandler(Utf8JsonWriter writer, StaticItem? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString emits a JSON null when the string value is null, so a null Id is written
            // rather than skipped.
            writer.WriteString(PropName_Id, value.Id);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteString(PropName_Sprite, value.Sprite);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Constructor parameter table for StaticItem; positions 0, 1 and 2 are the args indexes
        /// cast to string in its creator.
        /// </summary>
        private static JsonParameterInfoValues[] StaticItemCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(string),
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
                Name = "Sprite",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
        };

        /// <summary>
        /// Builds object metadata for StaticItemsData, whose constructor takes a list of
        /// StaticVersionsItems and a string-keyed dictionary of StaticItem.
        /// </summary>
        private JsonTypeInfo<StaticItemsData> Create_StaticItemsData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<StaticItemsData>(options, out JsonTypeInfo<StaticItemsData> jsonTypeInfo))
            {
                // args[0] must hold the List<StaticVersionsItems> and args[1] the
                // Dictionary<string, StaticItem>, matching StaticItemsDataCtorParamInit. Each JSON
                // key of Items becomes a dictionary key, and its value is read as a StaticItem.
                var objectInfo = new JsonObjectInfoValues<StaticItemsData>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StaticItemsData((List<StaticVersionsItems>)args[0], (Dictionary<string, StaticItem>)args[1]),
                    PropertyMetadataInitializer = _ => StaticItemsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = StaticItemsDataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(StaticItemsData).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        [typeof(List<StaticVersionsItems>), typeof(Dictionary<string, StaticItem>)],
                        null),
                    SerializeHandler = StaticItemsDataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticItemsData>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

        }

        /// <summary>
        /// Returns descriptors for VersionItems and Items, both collection-typed and both
        /// non-nullable.
        /// </summary>
        private static JsonPropertyInfo[] StaticItemsDataPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            var propertyInfo0 = new JsonPropertyInfoValues<List<StaticVersionsItems>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticItemsData),
                Converter = null,
                Getter = static obj => ((StaticItemsData)obj).VersionItems,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VersionItems",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticItemsData).GetProperty(
                    "VersionItems",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(List<StaticVersionsItems>),
                    [],
                    null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            // Items is read as a JSON object whose property names are the dictionary's string
            // keys; duplicate names in the input are handled by the dictionary converter, not
            // here.
            var propertyInfo1 = new JsonPropertyInfoValues<Dictionary<string, StaticItem>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StaticItemsData),
                Converter = null,
                Getter = static obj => ((StaticItemsData)obj).Items,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Items",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StaticItemsData).GetProperty(
                    "Items",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null,
                    typeof(Dictionary<string, StaticItem>),
                    [],
                    null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Fast write path for StaticItemsData: each collection is written by its own handler
        /// inside one enclosing object.
        /// </summary>
        private void StaticItemsDataSerializeHandler(Utf8JsonWriter writer, StaticItemsData? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The property name goes first, then ListStaticVersionsItemsSerializeHandler writes
            // the array value; the dictionary below follows the same pattern through
            // DictionaryStringStaticItemSerializeHandler.
            writer.WritePropertyName(PropName_VersionItems);
            ListStaticVersionsItemsSerializeHandler(writer, value.VersionItems);
            writer.WritePropertyName(PropName_Items);
            DictionaryStringStaticItemSerializeHandler(writer, value.Items);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Constructor parameter table for StaticItemsData; VersionItems is position 0 and Items
        /// position 1, the indexes cast in its creator.
        /// </summary>
        private static JsonParameterInfoValues[] StaticItemsDataCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "VersionItems",
                ParameterType = typeof(List<StaticVersionsItems>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "Items",
                ParameterType = typeof(Dictionary<string, StaticItem>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
        };

        /// <summary>
        /// Builds object metadata for StaticMove, read through its (int, string,
        /// StaticMoveGeneration[]) constructor.
        /// </summary>
        private JsonTypeInfo<StaticMove> Create_StaticMove(JsonSerializerOptions options)
        {
            // As with the other types, a converter returned by this check takes precedence and the
            // object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StaticMove>(options, out JsonTypeInfo<StaticMove> jsonTypeInfo))
            {
                // The creator casts args[0] to int, args[1] to string and args[2] to
                // StaticMoveGeneration[], so the Position values in StaticMoveCtorParamInit must
                // use the same indexes.
                var objectInfo = new JsonObjectInfoValues<StaticMove>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StaticMove((int)args[0], (string)args[1], (StaticMoveGeneration[])args[2]),
                    PropertyMetadataInitializer = _ => StaticMovePropInit(options),
                    ConstructorParameterMetadataInitializer = StaticMoveCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(StaticMove).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        [typeof(int), typeof(string), typeof(StaticMoveGeneration[])],
                        null),
                    SerializeHandler = StaticMoveSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticMove>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;

        }
    }
