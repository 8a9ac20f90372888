/*
 * Supplies System.Text.Json metadata and direct-writing handlers for several list types, for date,
 * time, Guid, byte-memory and Type values, and for the VersionChecker and WarningsDTO objects, all
 * on RouteJsonContext. Each Create_ method first calls TryGetTypeInfoForRuntimeCustomConverter and
 * uses its result when it returns true. Otherwise the method builds the metadata from
 * JsonMetadataServices. Every Create_ method sets OriginatingResolver to this context before
 * returning. The serialize handlers write straight to a Utf8JsonWriter, and
 * WarningsDTOSerializeHandler calls the list and array handlers for its members. The
 * NullableDateOnly and Type properties cache resolved metadata in the _NullableDateOnly and _Type
 * fields.
 */
#pragma warning disable
#nullable disable annotations

using global::System;
using global::System.Collections.Generic;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Text.Encodings.Web;
using global::System.Text.Json;
using global::System.Text.Json.Nodes;
using global::System.Text.Json.Serialization;
using global::Microsoft.AspNetCore.Mvc;

public partial class RouteJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns metadata for a list of SaveChangedWarning: either the info produced by
    /// TryGetTypeInfoForRuntimeCustomConverter, or a list info built from an empty-list factory and
    /// ListSaveChangedWarningSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::SaveChangedWarning>> Create_ListSaveChangedWarning(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the call returns true, its out value is used as is and the metadata below is never
        // built; only the false branch supplies the creator and the fast serialize handler.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::SaveChangedWarning>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::SaveChangedWarning>> jsonTypeInfo))
        {
            // ObjectCreator gives deserialization an empty list to add elements to;
            // SerializeHandler lets writing bypass per-element converter lookup.
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::SaveChangedWarning>> objectInfo = new()
            {
                ObjectCreator = static () => new global::System.Collections.Generic.List<global::SaveChangedWarning>(),
                SerializeHandler = ListSaveChangedWarningSerializeHandler
            };

            // CreateListInfo pairs the list type with its element type, so reading each element
            // resolves SaveChangedWarning metadata through the same options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::SaveChangedWarning>, global::SaveChangedWarning>(options, objectInfo);
            // A null NumberHandling sets no type-level override, so any number handling comes from
            // the options or from elsewhere.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both branches, so the returned info is tied to this context whichever
        // path created it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a JSON array by handing each element, in list order, to
    /// SaveChangedWarningSerializeHandler; a null list becomes JSON null. For example, a
    /// two-element list yields an array with two entries, each written by that handler.
    /// </summary>
    private void ListSaveChangedWarningSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<global::SaveChangedWarning> value)
    {
        // Without this check, reading value.Count on a null list would throw instead of producing
        // null.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        // The index loop keeps list order in the output. An empty list still writes the brackets,
        // giving [].
        for (int i = 0; i < value.Count; i++)
        {
            SaveChangedWarningSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Same pattern as the SaveChangedWarning list: a passed-through info from
    /// TryGetTypeInfoForRuntimeCustomConverter, or list metadata with an empty-list creator and
    /// ListStaticVersionsItemsSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::StaticVersionsItems>> Create_ListStaticVersionsItems(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::StaticVersionsItems>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::StaticVersionsItems>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::StaticVersionsItems>> objectInfo = new()
            {
                ObjectCreator = static () => new global::System.Collections.Generic.List<global::StaticVersionsItems>(),
                SerializeHandler = ListStaticVersionsItemsSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::StaticVersionsItems>, global::StaticVersionsItems>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null for a null list; otherwise it writes an array whose elements are each written by
    /// StaticVersionsItemsSerializeHandler, in index order.
    /// </summary>
    private void ListStaticVersionsItemsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<global::StaticVersionsItems> value)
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
    /// Builds list-of-string metadata in the same way, with ListStringSerializeHandler as the
    /// writing path.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<string>> Create_ListString(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<string>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<string>> objectInfo = new()
            {
                ObjectCreator = static () => new global::System.Collections.Generic.List<string>(),
                SerializeHandler = ListStringSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<string>, string>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes each string as a JSON string value, escaped by the writer's encoder. A null list
    /// yields null and an empty list yields [].
    /// </summary>
    private void ListStringSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<string> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            // A null element is written as JSON null, so the list ["a", null] comes out as
            // ["a",null].
            writer.WriteStringValue(value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Builds list-of-ushort metadata; on the built path, ListUInt16SerializeHandler writes the
    /// elements.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<ushort>> Create_ListUInt16(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<ushort>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<ushort>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<ushort>> objectInfo = new()
            {
                ObjectCreator = static () => new global::System.Collections.Generic.List<ushort>(),
                SerializeHandler = ListUInt16SerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<ushort>, ushort>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes each ushort as a plain JSON number in the range 0 to 65535. For example, a list of 1
    /// and 65535 becomes [1,65535]; a null list becomes null.
    /// </summary>
    private void ListUInt16SerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<ushort> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            writer.WriteNumberValue(value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// DateOnly is a simple value, so no serialize handler is set; reading and writing go through
    /// the built-in DateOnlyConverter, which uses the ISO 8601 date form, for example "2024-03-05".
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateOnly> Create_DateOnly(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateOnly>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateOnly> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateOnly>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateOnlyConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The first read resolves the metadata through Options.GetTypeInfo and stores it in
    /// _NullableDateOnly; later reads return the stored instance. The cast requires that the
    /// options resolve this type to the generic JsonTypeInfo.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateOnly>> NullableDateOnly => _NullableDateOnly ?? (_NullableDateOnly = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateOnly>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateOnly>)));

    /// <summary>
    /// Builds nullable DateOnly metadata by wrapping the DateOnly converter, unless
    /// TryGetTypeInfoForRuntimeCustomConverter supplies an info.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateOnly>> Create_NullableDateOnly(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateOnly>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateOnly>> jsonTypeInfo))
        {
            // The nullable converter maps JSON null to a value without a date and defers every
            // other token to the DateOnly converter obtained from the options.
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateOnly>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateOnly>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// DateTime metadata uses the built-in DateTimeConverter, which reads and writes ISO 8601 text.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Guid metadata uses the built-in GuidConverter, which reads and writes the Guid as a JSON
    /// string.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> Create_Guid(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Guid>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Guid>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GuidConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Memory of byte uses the built-in MemoryByteConverter, which writes the bytes as a Base64
    /// string and decodes one on read.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Memory<byte>> Create_MemoryByte(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Memory<byte>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Memory<byte>> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Memory<byte>>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.MemoryByteConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Lazily resolves and caches the metadata for System.Type in _Type, in the same way as
    /// NullableDateOnly.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> Type => _Type ?? (_Type = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type>)Options.GetTypeInfo(typeof(global::System.Type)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> Create_Type(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Type>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> jsonTypeInfo))
        {
            // The unsupported-type converter makes any attempt to serialize or deserialize a
            // System.Type value throw a NotSupportedException instead of reflecting over it.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Type>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetUnsupportedTypeConverter<global::System.Type>());
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds object metadata for VersionChecker: it is created with its parameterless constructor,
    /// it has no mapped properties, and it is written by VersionCheckerSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VersionChecker> Create_VersionChecker(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::VersionChecker>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VersionChecker> jsonTypeInfo))
        {
            // The attribute-provider factory looks up the parameterless constructor, public or
            // not, by reflection, and runs only when constructor attributes are requested.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::VersionChecker> objectInfo = new()
            {
                ObjectCreator = static () => new global::VersionChecker(),
                PropertyMetadataInitializer = _ => VersionCheckerPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::VersionChecker).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null),
                SerializeHandler = VersionCheckerSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::VersionChecker>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns an empty array, so no JSON member is bound to a VersionChecker property on read or
    /// written on write.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VersionCheckerPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
        return properties;
    }

    /// <summary>
    /// Writes {} for any non-null VersionChecker and null for a null reference, because no
    /// properties are mapped.
    /// </summary>
    private void VersionCheckerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::VersionChecker value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteEndObject();
    }

    /// <summary>
    /// Builds WarningsDTO metadata. Deserialization collects the three constructor arguments and
    /// calls the three-parameter constructor; serialization uses WarningsDTOSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WarningsDTO> Create_WarningsDTO(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::WarningsDTO>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::WarningsDTO> jsonTypeInfo))
        {
            // The factory casts args[0], args[1] and args[2] by position. These positions must
            // match the Position values in WarningsDTOCtorParamInit, or the casts fail at runtime.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::WarningsDTO> objectInfo = new()
            {
                ObjectWithParameterizedConstructorCreator = static args => new global::WarningsDTO((global::System.Collections.Generic.List<global::SaveChangedWarning>)args[0], (global::System.Collections.Generic.List<global::PkmVariantWarning>)args[1], (global::SaveDuplicateWarning[])args[2]),
                PropertyMetadataInitializer = _ => WarningsDTOPropInit(options),
                ConstructorParameterMetadataInitializer = WarningsDTOCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::WarningsDTO).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::System.Collections.Generic.List<global::SaveChangedWarning>), typeof(global::System.Collections.Generic.List<global::PkmVariantWarning>), typeof(global::SaveDuplicateWarning[])}, null),
                SerializeHandler = WarningsDTOSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::WarningsDTO>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes four properties: three collection properties that are filled only through the
    /// constructor, and the read-only WarningsCount, which is only ever written out.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WarningsDTOPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::SaveChangedWarning>>()
        {
            // The Setter throws because the property is init-only; on read, its value goes to the
            // constructor through the parameter of the same name.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::WarningsDTO),
            Converter = null,
            Getter = static obj => ((global::WarningsDTO)obj).SaveChangedWarnings,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SaveChangedWarnings",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::WarningsDTO).GetProperty("SaveChangedWarnings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<global::SaveChangedWarning>), new global::System.Type[]{}, null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::SaveChangedWarning>>(options, info0);
        // These flags mark the property value as non-nullable in the metadata; whether a JSON null
        // is then rejected depends on the options used.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // Same layout as the first property, for the PkmVariantWarning list, read through the
        // PkmVariantWarnings getter.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::PkmVariantWarning>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::WarningsDTO),
            Converter = null,
            Getter = static obj => ((global::WarningsDTO)obj).PkmVariantWarnings,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PkmVariantWarnings",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::WarningsDTO).GetProperty("PkmVariantWarnings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<global::PkmVariantWarning>), new global::System.Type[]{}, null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::PkmVariantWarning>>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // Same layout for the SaveDuplicateWarning array; the element type and the array handler
        // come from elsewhere in the class.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SaveDuplicateWarning[]>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::WarningsDTO),
            Converter = null,
            Getter = static obj => ((global::WarningsDTO)obj).SaveDuplicateWarnings,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SaveDuplicateWarnings",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::WarningsDTO).GetProperty("SaveDuplicateWarnings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::SaveDuplicateWarning[]), new global::System.Type[]{}, null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SaveDuplicateWarning[]>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // A null Setter makes WarningsCount read-only: it is written out, and any incoming value
        // for it is not applied.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::WarningsDTO),
            Converter = null,
            Getter = static obj => ((global::WarningsDTO)obj).WarningsCount,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "WarningsCount",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::WarningsDTO).GetProperty("WarningsCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), new global::System.Type[]{}, null),
        };

        // No nullability flags are set here, because int is a value type.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes an object with the members in a fixed order: the three collections, then
    /// WarningsCount. Each collection is written by its own handler, so a null collection appears
    /// as a JSON null value.
    /// </summary>
    private void WarningsDTOSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::WarningsDTO value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The property names come from the precomputed PropName_ fields rather than being built on
        // each call.
        writer.WritePropertyName(PropName_SaveChangedWarnings);
        ListSaveChangedWarningSerializeHandler(writer, value.SaveChangedWarnings);
        writer.WritePropertyName(PropName_PkmVariantWarnings);
        ListPkmVariantWarningSerializeHandler(writer, value.PkmVariantWarnings);
        writer.WritePropertyName(PropName_SaveDuplicateWarnings);
        SaveDuplicateWarningArraySerializeHandler(writer, value.SaveDuplicateWarnings);
        // WriteNumber writes the property name and the int value in one call, so no separate
        // WritePropertyName is needed.
        writer.WriteNumber(PropName_WarningsCount, value.WarningsCount);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the constructor parameters in order. On read, incoming JSON members are matched to
    /// these names, and the Position values give each value's index in the args array used by the
    /// WarningsDTO factory.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] WarningsDTOCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // HasDefaultValue is false for all three parameters, and IsNullable is false as
                // well.
                Name = "SaveChangedWarnings",
                ParameterType = typeof(global::System.Collections.Generic.List<global::SaveChangedWarning>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "PkmVariantWarnings",
                ParameterType = typeof(global::System.Collections.Generic.List<global::PkmVariantWarning>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "SaveDuplicateWarnings",
                ParameterType = typeof(global::SaveDuplicateWarning[]),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
    }

    /// <summary>
    /// Int32 metadata uses the built-in Int32Converter, which reads and writes plain JSON numbers,
    /// for example 42.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Int32> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Int32>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Int32> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Int32>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
