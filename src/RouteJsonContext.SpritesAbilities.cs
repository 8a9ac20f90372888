/*
 * Supplies System.Text.Json metadata inside RouteJsonContext for SpriteInfo, StaticAbility and
 * StaticDataDTO. For each type it builds getter-based property descriptors, constructor-parameter
 * descriptors and a fast-path writer that emits the JSON object directly. Create_StaticAbility and
 * Create_StaticDataDTO first ask TryGetTypeInfoForRuntimeCustomConverter whether the options
 * supply a converter. Only when none is found do they bundle the PropInit, CtorParamInit and
 * SerializeHandler members into a JsonObjectInfoValues for JsonMetadataServices.CreateObjectInfo.
 * Every property setter shown throws, so reading JSON must go through the parameterized
 * constructor, and the Position values must agree with the args indices the constructor lambdas
 * cast.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
public partial class RouteJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds one JsonPropertyInfo per SpriteInfo property in the order SheetName, X, Y, Width,
    /// Height, each bound to the options passed in; the array index is the slot each descriptor is
    /// stored in.
    /// </summary>
    private static JsonPropertyInfo[] SpriteInfoPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below, because any slot left unassigned
        // would stay null in the returned array.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
        // The setter throws InvalidOperationException, so deserialization cannot assign SheetName
        // after construction and relies on the constructor parameter of the same name. The
        // attribute lambda looks the property up by name and type only when it is invoked.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SpriteInfo),
            Converter = null,
            Getter = static obj => ((SpriteInfo)obj).SheetName,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "SheetName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SpriteInfo).GetProperty("SheetName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Marks SheetName as a non-nullable string for reading and writing; options that enforce
        // nullable annotations consult these flags, while the int properties need none because
        // they cannot hold null.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SpriteInfo),
            Converter = null,
            Getter = static obj => ((SpriteInfo)obj).X,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "X",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SpriteInfo).GetProperty("X", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        // X fills slot 1; Y, Width and Height follow in slots 2 to 4 with the same shape,
        // differing only in name and getter.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        var info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SpriteInfo),
            Converter = null,
            Getter = static obj => ((SpriteInfo)obj).Y,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Y",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SpriteInfo).GetProperty("Y", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
        var info3 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SpriteInfo),
            Converter = null,
            Getter = static obj => ((SpriteInfo)obj).Width,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Width",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SpriteInfo).GetProperty("Width", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);
        var info4 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SpriteInfo),
            Converter = null,
            Getter = static obj => ((SpriteInfo)obj).Height,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Height",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SpriteInfo).GetProperty("Height", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Height fills the last slot, index 4, which matches the array length of 5.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, info4);
        return properties;
    }
    /// <summary>
    /// Writes a SpriteInfo without going through the property descriptors, with member names taken
    /// from the class's PropName_ fields; the member order here is the order that appears in the
    /// output JSON.
    /// </summary>
    private void SpriteInfoSerializeHandler(Utf8JsonWriter writer, SpriteInfo? value)
    {
        // A null SpriteInfo becomes the JSON literal null instead of an object, and nothing else
        // is written for it.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // SheetName is written as a JSON string and the four coordinates as JSON numbers, so X = 3
        // becomes the number 3, not the string "3".
        writer.WriteString(PropName_SheetName, value.SheetName);
        writer.WriteNumber(PropName_X, value.X);
        writer.WriteNumber(PropName_Y, value.Y);
        writer.WriteNumber(PropName_Width, value.Width);
        writer.WriteNumber(PropName_Height, value.Height);
        writer.WriteEndObject();
    }
    /// <summary>
    /// Describes the five SpriteInfo constructor parameters; Position is the index into the args
    /// array the serializer fills while reading. HasDefaultValue is false throughout, so no
    /// fallback value is declared for a parameter whose JSON member is absent.
    /// </summary>
    private static JsonParameterInfoValues[] SpriteInfoCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Each Name equals a property name from SpriteInfoPropInit, which is how an incoming
            // JSON member is routed to the matching constructor argument.
            Name = "SheetName",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new JsonParameterInfoValues
        {
            Name = "X",
            ParameterType = typeof(int),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new JsonParameterInfoValues
        {
            Name = "Y",
            ParameterType = typeof(int),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new JsonParameterInfoValues
        {
            Name = "Width",
            ParameterType = typeof(int),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new JsonParameterInfoValues
        {
            Name = "Height",
            ParameterType = typeof(int),
            Position = 4,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        }
    };
    /// <summary>
    /// Returns the type info for StaticAbility, either from a converter found in the options or
    /// built here from the constructor, property and writer metadata below.
    /// </summary>
    private JsonTypeInfo<StaticAbility> Create_StaticAbility(JsonSerializerOptions options)
    {
        // When the options carry a converter for StaticAbility, that type info is used as is and
        // the object metadata below is skipped entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<StaticAbility>(options, out JsonTypeInfo<StaticAbility> jsonTypeInfo))
        {
            // ObjectCreator is null, so no parameterless creation path exists. args[0] is cast to
            // int and args[1] to string, in the same order as Position 0 and 1 in
            // StaticAbilityCtorParamInit; reordering either side would feed values into the wrong
            // parameter or fail the cast.
            JsonObjectInfoValues<StaticAbility> objectInfo = new JsonObjectInfoValues<StaticAbility>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new StaticAbility((int)args[0], (string)args[1]),
                PropertyMetadataInitializer = _ => StaticAbilityPropInit(options),
                ConstructorParameterMetadataInitializer = StaticAbilityCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(StaticAbility).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int),
                    typeof(string)
                }, null),
                SerializeHandler = StaticAbilitySerializeHandler
            };
            // The property and constructor-parameter initializers are stored as delegates here
            // rather than called immediately, so StaticAbilityPropInit runs only when the metadata
            // is first needed.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticAbility>(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }
        // Runs on both branches, so even a converter-based type info records this context as the
        // resolver it came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds two descriptors, Id in slot 0 and Name in slot 1, for the same options instance the
    /// type info is created with.
    /// </summary>
    private static JsonPropertyInfo[] StaticAbilityPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticAbility),
            Converter = null,
            Getter = static obj => ((StaticAbility)obj).Id,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(StaticAbility).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Id is an int, so no nullability flags are set for it, unlike Name in slot 1.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(StaticAbility),
            Converter = null,
            Getter = static obj => ((StaticAbility)obj).Name,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(StaticAbility).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        // Name is declared non-nullable in both directions, matching IsNullable = false on the
        // Name constructor parameter.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        return properties;
    }
    /// <summary>
    /// Writes StaticAbility as an object with Id first and Name second; for example, Id 7 is
    /// emitted as the JSON number 7, and a null StaticAbility is emitted as null.
    /// </summary>
    private void StaticAbilitySerializeHandler(Utf8JsonWriter writer, StaticAbility? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WriteNumber(PropName_Id, value.Id);
        writer.WriteString(PropName_Name, value.Name);
        writer.WriteEndObject();
    }
    /// <summary>
    /// The Id and Name positions, 0 and 1, are the indices the constructor lambda in
    /// Create_StaticAbility reads from args.
    /// </summary>
    private static JsonParameterInfoValues[] StaticAbilityCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // This name must match the Id property's name so that the JSON member Id is routed
            // into constructor argument 0.
            Name = "Id",
            ParameterType = typeof(int),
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
        }
    };
    /// <summary>
    /// Returns the type info for StaticDataDTO, following the same converter-first pattern as
    /// Create_StaticAbility but with a fifteen-argument constructor.
    /// </summary>
    private JsonTypeInfo<StaticDataDTO> Create_StaticDataDTO(JsonSerializerOptions options)
    {
        // A converter for StaticDataDTO found in the options replaces all of the metadata below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<StaticDataDTO>(options, out JsonTypeInfo<StaticDataDTO> jsonTypeInfo))
        {
            // The lambda casts args[0] through args[14] in constructor order. Dictionaries are
            // keyed by byte, int or string depending on the slot, three composite data objects sit
            // at indices 1, 7 and 8, the spritesheets data sits at 13, and only the last argument
            // is typed as a nullable string.
            JsonObjectInfoValues<StaticDataDTO> objectInfo = new JsonObjectInfoValues<StaticDataDTO>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new StaticDataDTO((Dictionary<byte, StaticVersion>)args[0], (StaticSpeciesData)args[1], (Dictionary<int, StaticStat>)args[2], (Dictionary<int, StaticType>)args[3], (Dictionary<int, StaticMove>)args[4], (Dictionary<int, StaticNature>)args[5], (Dictionary<int, StaticAbility>)args[6], (StaticItemsData)args[7], (StaticEvolvesData)args[8], (Dictionary<byte, StaticGeneration>)args[9], (Dictionary<string, StaticPokedex>)args[10], (Dictionary<string, StaticRibbon>)args[11], (Dictionary<byte, string>)args[12], (StaticSpritesheetsData)args[13], (string?)args[14]),
                // Property metadata
                PropertyMetadataInitializer = _ => StaticDataDTOPropInit(options),
                // Constructor metadata
                ConstructorParameterMetadataInitializer = StaticDataDTOCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(StaticDataDTO).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(Dictionary<byte, StaticVersion>),
                    typeof(StaticSpeciesData),
                    typeof(Dictionary<int, StaticStat>),
                    typeof(Dictionary<int, StaticType>),
                    typeof(Dictionary<int, StaticMove>),
                    typeof(Dictionary<int, StaticNature>),
                    typeof(Dictionary<int, StaticAbility>),
                    typeof(StaticItemsData),
                    typeof(StaticEvolvesData),
                    typeof(Dictionary<byte, StaticGeneration>),
                    typeof(Dictionary<string, StaticPokedex>),
                    typeof(Dictionary<string, StaticRibbon>),
                    typeof(Dictionary<byte, string>),
                    typeof(StaticSpritesheetsData),
                    typeof(string)
                }, null),
                SerializeHandler = StaticDataDTOSerializeHandler
            };
            // CreateObjectInfo combines the constructor delegate, the parameter and property
            // initializers and the fast-path writer into one JsonTypeInfo for these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StaticDataDTO>(options, objectInfo);
            // Leaving NumberHandling null lets the options decide how numbers inside this object
            // are read and written.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }
        // Ties the result back to this context whichever branch produced it, so the returned type
        // info always names RouteJsonContext as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
