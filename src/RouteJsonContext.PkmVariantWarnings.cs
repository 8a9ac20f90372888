using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;


public partial class RouteJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Fast-path writer for PkmVariantDTO. Properties go out in this fixed order under the
    /// PropName_ spellings, whatever naming policy the options carry, and a null DTO becomes JSON
    /// null. A member added to the DTO is not written until a line is added here. Other paths use
    /// reflected properties, and those must produce the same names for both outputs to agree.
    /// </summary>
    private void PkmVariantDTOSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PkmVariantDTO value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteBoolean(PropName_IsMain, value.IsMain);
        writer.WriteBoolean(PropName_IsExternal, value.IsExternal);
        writer.WritePropertyName(PropName_AttachedSaveId);
        // Nullable members go through their nullable type info, so a missing save id is written as
        // null rather than 0.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.AttachedSaveId, NullableUInt32);
        // AttachedSavePkmIdBase may be null, since its constructor parameter is marked nullable.
        // WriteString then emits a JSON null.
        writer.WriteString(PropName_AttachedSavePkmIdBase, value.AttachedSavePkmIdBase);
        writer.WriteBoolean(PropName_IsFilePresent, value.IsFilePresent);
        writer.WriteString(PropName_Filepath, value.Filepath);
        writer.WriteString(PropName_FilepathAbsolute, value.FilepathAbsolute);
        writer.WriteBoolean(PropName_CanMoveAttachedToSave, value.CanMoveAttachedToSave);
        writer.WriteBoolean(PropName_CanDelete, value.CanDelete);
        writer.WriteBoolean(PropName_CanMoveToSave, value.CanMoveToSave);
        writer.WriteBoolean(PropName_CanEdit, value.CanEdit);
        writer.WriteBoolean(PropName_CanEvolve, value.CanEvolve);
        writer.WriteBoolean(PropName_CanCreateVariant, value.CanCreateVariant);
        writer.WritePropertyName(PropName_CompatibleWithVersions);
        // The versions list is written element by element through the GameVersion type info. A
        // null list becomes null and an empty one [].
        IReadOnlyListGameVersionSerializeHandler(writer, value.CompatibleWithVersions);
        writer.WriteString(PropName_Id, value.Id);
        writer.WriteNumber(PropName_Generation, value.Generation);
        writer.WriteNumber(PropName_BoxId, value.BoxId);
        writer.WriteNumber(PropName_BoxSlot, value.BoxSlot);
        writer.WriteBoolean(PropName_IsDuplicate, value.IsDuplicate);
        writer.WriteString(PropName_IdBase, value.IdBase);
        writer.WriteString(PropName_BoxKey, value.BoxKey);
        writer.WritePropertyName(PropName_Version);
        // Enums are written through their type info rather than as raw numbers. A converter for
        // the enum registered in Options therefore decides whether a name or a number appears.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Version, GameVersion);
        writer.WritePropertyName(PropName_ContextVersion);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.ContextVersion, GameVersion);
        writer.WritePropertyName(PropName_Context);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Context, EntityContext);
        writer.WriteNumber(PropName_PID, value.PID);
        writer.WriteBoolean(PropName_IsNicknamed, value.IsNicknamed);
        writer.WriteString(PropName_Nickname, value.Nickname);
        writer.WriteNumber(PropName_Species, value.Species);
        writer.WriteNumber(PropName_Form, value.Form);
        writer.WriteBoolean(PropName_IsEgg, value.IsEgg);
        writer.WriteBoolean(PropName_IsShiny, value.IsShiny);
        writer.WriteBoolean(PropName_IsAlpha, value.IsAlpha);
        writer.WriteBoolean(PropName_IsNoble, value.IsNoble);
        writer.WriteBoolean(PropName_CanGigantamax, value.CanGigantamax);
        writer.WriteNumber(PropName_Ball, value.Ball);
        writer.WritePropertyName(PropName_Gender);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Gender, Gender);
        writer.WritePropertyName(PropName_Types);
        // Types is a List<byte>, so it is written as an array of numbers, not as the base64 string
        // a byte[] would give.
        ListByteSerializeHandler(writer, value.Types);
        writer.WritePropertyName(PropName_TeraType);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.TeraType, NullableByte);
        writer.WriteNumber(PropName_Level, value.Level);
        writer.WriteNumber(PropName_Exp, value.Exp);
        writer.WriteNumber(PropName_ExpToLevelUp, value.ExpToLevelUp);
        writer.WriteNumber(PropName_LevelUpPercent, value.LevelUpPercent);
        writer.WriteNumber(PropName_Friendship, value.Friendship);
        writer.WriteNumber(PropName_EggHatchCount, value.EggHatchCount);
        writer.WritePropertyName(PropName_IVs);
        // IVs, EVs, Stats, BaseStats and Contest share one int-array writer. Each is copied out
        // element by element in stored order, and a null array is written as null.
        Int32ArraySerializeHandler(writer, value.IVs);
        writer.WritePropertyName(PropName_EVs);
        Int32ArraySerializeHandler(writer, value.EVs);
        writer.WritePropertyName(PropName_Stats);
        Int32ArraySerializeHandler(writer, value.Stats);
        writer.WritePropertyName(PropName_BaseStats);
        Int32ArraySerializeHandler(writer, value.BaseStats);
        writer.WriteNumber(PropName_HiddenPowerType, value.HiddenPowerType);
        writer.WriteNumber(PropName_HiddenPowerPower, value.HiddenPowerPower);
        writer.WritePropertyName(PropName_HiddenPowerCategory);
        // The context's cached type info for the category enum, the same kind of lookup the other
        // enum members use.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.HiddenPowerCategory, this.MoveCategory);
        writer.WritePropertyName(PropName_Nature);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Nature, Nature);
        writer.WriteNumber(PropName_Ability, value.Ability);
        writer.WritePropertyName(PropName_Moves);
        ListUInt16SerializeHandler(writer, value.Moves);
        writer.WritePropertyName(PropName_RelearnMoves);
        ListUInt16SerializeHandler(writer, value.RelearnMoves);
        writer.WritePropertyName(PropName_AlphaMove);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.AlphaMove, NullableUInt16);
        writer.WriteNumber(PropName_TID, value.TID);
        writer.WritePropertyName(PropName_SID);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.SID, NullableUInt32);
        writer.WriteString(PropName_OriginTrainerName, value.OriginTrainerName);
        writer.WritePropertyName(PropName_OriginTrainerGender);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.OriginTrainerGender, Gender);
        writer.WriteString(PropName_HandlingTrainerName, value.HandlingTrainerName);
        writer.WritePropertyName(PropName_HandlingTrainerGender);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.HandlingTrainerGender, Gender);
        writer.WriteNumber(PropName_HandlingTrainerFriendship, value.HandlingTrainerFriendship);
        writer.WriteBoolean(PropName_IsCurrentHandler, value.IsCurrentHandler);
        writer.WritePropertyName(PropName_OriginMetDate);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.OriginMetDate, NullableDateOnly);
        writer.WriteString(PropName_OriginMetLocation, value.OriginMetLocation);
        writer.WritePropertyName(PropName_OriginMetLevel);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.OriginMetLevel, NullableByte);
        writer.WriteBoolean(PropName_FatefulEncounter, value.FatefulEncounter);
        writer.WriteNumber(PropName_HeldItem, value.HeldItem);
        writer.WriteString(PropName_DynamicChecksum, value.DynamicChecksum);
        writer.WriteNumber(PropName_NicknameMaxLength, value.NicknameMaxLength);
        writer.WritePropertyName(PropName_LanguageID);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.LanguageID, LanguageID);
        writer.WritePropertyName(PropName_HomeTracker);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.HomeTracker, NullableUInt64);
        writer.WritePropertyName(PropName_Markings);
        MarkingColorUniversalArraySerializeHandler(writer, value.Markings);
        writer.WritePropertyName(PropName_Contest);
        Int32ArraySerializeHandler(writer, value.Contest);
        writer.WritePropertyName(PropName_Ribbons);
        // Ribbons becomes an object keyed by the dictionary's string keys, each holding its byte
        // value, in enumeration order. No key naming policy is applied.
        DictionaryStringByteSerializeHandler(writer, value.Ribbons);
        writer.WriteNumber(PropName_PokerusStrain, value.PokerusStrain);
        writer.WriteNumber(PropName_PokerusDays, value.PokerusDays);
        writer.WriteBoolean(PropName_IsPokerusInfected, value.IsPokerusInfected);
        writer.WriteBoolean(PropName_IsPokerusCured, value.IsPokerusCured);
        writer.WriteBoolean(PropName_IsShadow, value.IsShadow);
        writer.WriteBoolean(PropName_CanMove, value.CanMove);
        writer.WritePropertyName(PropName_LoadError);
        // LoadError is a nullable enum written through its type info; null stays null.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.LoadError, NullablePKMLoadError);
        writer.WriteBoolean(PropName_HasLoadError, value.HasLoadError);
        writer.WriteBoolean(PropName_IsEnabled, value.IsEnabled);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Constructor parameter metadata for PkmVariantDTO. Positions must follow the constructor's
    /// parameter order. Only AttachedSaveId and AttachedSavePkmIdBase accept null. Pkm,
    /// SettingsLanguage, VersionChecker and Evolves are constructor inputs that the handler above
    /// does not write back out.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PkmVariantDTOCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // IsDuplicate, the last entry, is marked as a member initializer rather than a
            // constructor argument. It still keeps the next slot, 15, after the fifteen
            // constructor parameters.
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Generation",
            ParameterType = typeof(byte),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "SettingsLanguage",
            ParameterType = typeof(string),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Pkm",
            ParameterType = typeof(global::ImmutablePKM),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "BoxId",
            ParameterType = typeof(int),
            Position = 4,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "BoxSlot",
            ParameterType = typeof(int),
            Position = 5,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "IsMain",
            ParameterType = typeof(bool),
            Position = 6,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "IsExternal",
            ParameterType = typeof(bool),
            Position = 7,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "AttachedSaveId",
            ParameterType = typeof(uint?),
            Position = 8,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "AttachedSavePkmIdBase",
            ParameterType = typeof(string),
            Position = 9,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "IsFilePresent",
            ParameterType = typeof(bool),
            Position = 10,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Filepath",
            ParameterType = typeof(string),
            Position = 11,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "FilepathAbsolute",
            ParameterType = typeof(string),
            Position = 12,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "VersionChecker",
            ParameterType = typeof(global::VersionChecker),
            Position = 13,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "Evolves",
            ParameterType = typeof(global::System.Collections.Generic.Dictionary<ushort, global::StaticEvolve>),
            Position = 14,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "IsDuplicate",
            ParameterType = typeof(bool),
            Position = 15,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Builds PkmVariantWarning metadata. When Options carry a converter for the type, the info
    /// from that converter is kept and the description below is skipped.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PkmVariantWarning> Create_PkmVariantWarning(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::PkmVariantWarning>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::PkmVariantWarning> jsonTypeInfo))
        {
            // ObjectCreator stays null because the record has no parameterless constructor, so
            // reads build it through the one-argument constructor. There args[0] must unbox as a
            // string. The attribute lookup finds that constructor by its exact signature,
            // (string), and must change with it.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::PkmVariantWarning> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::PkmVariantWarning((string)args[0]),
                PropertyMetadataInitializer = _ => PkmVariantWarningPropInit(options),
                ConstructorParameterMetadataInitializer = PkmVariantWarningCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::PkmVariantWarning).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: new global::System.Type[] { typeof(string) }, modifiers: null),
                SerializeHandler = PkmVariantWarningSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::PkmVariantWarning>(options, objectInfo);
            // A null NumberHandling leaves number handling to the options.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // The originating resolver is set on both paths, so the library can ask this context
        // whether its fast-path handler may run under the options in use.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// One property, PkmVariantId. Its setter throws because the record's positional property is
    /// init-only, so values arrive through the constructor instead.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PkmVariantWarningPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::PkmVariantWarning),
            Converter = null,
            Getter = static obj => ((global::PkmVariantWarning)obj).PkmVariantId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "PkmVariantId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::PkmVariantWarning).GetProperty("PkmVariantId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // The property is declared non-nullable. These flags let options that respect nullable
        // annotations reject a null on write or read.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes {"PkmVariantId": ...}, or null for a null warning. A null id is written as null.
    /// </summary>
    private void PkmVariantWarningSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PkmVariantWarning value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(PropName_PkmVariantId, value.PkmVariantId);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Position 0 must match the record's only constructor parameter.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PkmVariantWarningCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "PkmVariantId",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };

    /// <summary>
    /// Same shape as the PkmVariantWarning metadata, but for a uint SaveId. args[0] must unbox
    /// exactly as uint; a boxed int or long throws InvalidCastException.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SaveChangedWarning> Create_SaveChangedWarning(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::SaveChangedWarning>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SaveChangedWarning> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SaveChangedWarning> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::SaveChangedWarning((uint)args[0]),
                PropertyMetadataInitializer = _ => SaveChangedWarningPropInit(options),
                ConstructorParameterMetadataInitializer = SaveChangedWarningCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::SaveChangedWarning).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: new global::System.Type[] { typeof(uint) }, modifiers: null),
                SerializeHandler = SaveChangedWarningSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SaveChangedWarning>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SaveChangedWarningPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::SaveChangedWarning),
            Converter = null,
            Getter = static obj => ((global::SaveChangedWarning)obj).SaveId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "SaveId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::SaveChangedWarning).GetProperty("SaveId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null),
        };

        // uint cannot be null, so no nullability flags are set.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info0);

        return properties;
    }

    private void SaveChangedWarningSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::SaveChangedWarning value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // SaveId is written as a plain JSON number, for example {"SaveId": 42}.
        writer.WriteNumber(PropName_SaveId, value.SaveId);

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SaveChangedWarningCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "SaveId",
            ParameterType = typeof(uint),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };

    /// <summary>
    /// Two-argument record: args[0] unboxes as uint and args[1] casts to string[], in the
    /// constructor's order. The attribute lookup matches the signature (uint, string[]).
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SaveDuplicateWarning> Create_SaveDuplicateWarning(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::SaveDuplicateWarning>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SaveDuplicateWarning> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SaveDuplicateWarning> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::SaveDuplicateWarning((uint)args[0], (string[])args[1]),
                PropertyMetadataInitializer = _ => SaveDuplicateWarningPropInit(options),
                ConstructorParameterMetadataInitializer = SaveDuplicateWarningCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::SaveDuplicateWarning).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: new global::System.Type[] { typeof(uint), typeof(string[]) }, modifiers: null),
                SerializeHandler = SaveDuplicateWarningSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SaveDuplicateWarning>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SaveDuplicateWarningPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length 2 must equal the number of properties filled below, at indices 0 and 1.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::SaveDuplicateWarning),
            Converter = null,
            Getter = static obj => ((global::SaveDuplicateWarning)obj).SaveId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "SaveId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::SaveDuplicateWarning).GetProperty("SaveId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::SaveDuplicateWarning),
            Converter = null,
            Getter = static obj => ((global::SaveDuplicateWarning)obj).Paths,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Paths",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::SaveDuplicateWarning).GetProperty("Paths", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);
        // Paths is declared non-nullable, so options that respect nullable annotations reject a
        // null array.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    private void SaveDuplicateWarningSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::SaveDuplicateWarning value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_SaveId, value.SaveId);
        writer.WritePropertyName(PropName_Paths);
        // Paths goes through the shared string-array writer. A null array becomes null, an empty
        // one [], and null entries are written as null.
        StringArraySerializeHandler(writer, value.Paths);

        writer.WriteEndObject();
    }
}
