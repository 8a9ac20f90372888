/*
 * Supplies System.Text.Json metadata and write paths for four static data records: a spritesheet
 * container holding two string-keyed SpriteInfo dictionaries, two id-and-name records, and a
 * version record built from eleven constructor arguments. Each Create_ method here either keeps a
 * converter-based type info or builds object metadata from three parts: a PropInit method
 * describing property getters, a CtorParamInit method listing constructor parameters by position,
 * and a SerializeHandler that writes the object directly. The setters defined here all throw, so
 * reading JSON produces instances through the parameterized constructor, with each argument placed
 * by its declared position.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using PKHeX.Core;

public partial class StaticDataJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	/// <summary>
	/// Builds getter-only property metadata for Species and Items, both read straight off the
	/// object as string-keyed SpriteInfo dictionaries.
	/// </summary>
	private static JsonPropertyInfo[] StaticSpritesheetsDataPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
		// The getter casts the boxed object back to StaticSpritesheetsData, so this metadata only
		// fits that type. AttributeProviderFactory looks the property up by name and exact type,
		// and only when attributes are requested.
		JsonPropertyInfoValues<Dictionary<string, SpriteInfo>> info0 = new JsonPropertyInfoValues<Dictionary<string, SpriteInfo>>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(StaticSpritesheetsData),
			Converter = null,
			Getter = (object obj) => ((StaticSpritesheetsData)obj).Species,
			Setter = delegate(object _, Dictionary<string, SpriteInfo> _)
			{
				// Species is init-only and cannot be assigned after construction. Its value has to
				// arrive through the constructor, and any path that tries to set it directly fails
				// here.
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Species",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(StaticSpritesheetsData).GetProperty("Species", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Dictionary<string, SpriteInfo>), Type.EmptyTypes, null)
		};
		properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
		// Marking get and set as non-nullable lets the serializer treat a null Species as a
		// violation when the options enforce nullable annotations.
		properties[0].IsGetNullable = false;
		properties[0].IsSetNullable = false;
		JsonPropertyInfoValues<Dictionary<string, SpriteInfo>> info1 = new JsonPropertyInfoValues<Dictionary<string, SpriteInfo>>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(StaticSpritesheetsData),
			Converter = null,
			Getter = (object obj) => ((StaticSpritesheetsData)obj).Items,
			Setter = delegate(object _, Dictionary<string, SpriteInfo> _)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Items",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(StaticSpritesheetsData).GetProperty("Items", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Dictionary<string, SpriteInfo>), Type.EmptyTypes, null)
		};
		// Items mirrors Species at index 1: same dictionary type, same throwing setter and same
		// non-nullable flags.
		properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;
		return properties;
	}

	/// <summary>
	/// Writes the spritesheet record without going through per-property metadata. A null record
	/// becomes a JSON null; otherwise the result is an object with Species then Items, each handed
	/// to the shared dictionary writer.
	/// </summary>
	private void StaticSpritesheetsDataSerializeHandler(Utf8JsonWriter writer, StaticSpritesheetsData value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		// The property name is written first and the value follows, so the dictionary writer must
		// emit exactly one JSON value to keep the object well-formed.
		writer.WritePropertyName(PropName_species);
		DictionaryStringSpriteInfoSerializeHandler(writer, value.Species);
		writer.WritePropertyName(PropName_items);
		DictionaryStringSpriteInfoSerializeHandler(writer, value.Items);
		writer.WriteEndObject();
	}

	/// <summary>
	/// Position numbers must match the constructor's parameter order: a JSON Species value fills
	/// argument 0 and Items fills argument 1, whatever order the keys appear in the input.
	/// </summary>
	private static JsonParameterInfoValues[] StaticSpritesheetsDataCtorParamInit()
	{
		return new JsonParameterInfoValues[2]
		{
			new JsonParameterInfoValues
			{
				// This parameter is tied to the Species property by name. IsNullable false
				// declares it non-nullable, matching the property flags.
				Name = "Species",
				ParameterType = typeof(Dictionary<string, SpriteInfo>),
				Position = 0,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new JsonParameterInfoValues
			{
				Name = "Items",
				ParameterType = typeof(Dictionary<string, SpriteInfo>),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			}
		};
	}

	/// <summary>
	/// Returns the type info for StaticStat. If TryGetTypeInfoForRuntimeCustomConverter supplies a
	/// converter-based type info, that one is kept; otherwise object metadata is assembled here.
	/// Both paths end by recording this context as the originating resolver.
	/// </summary>
	private JsonTypeInfo<StaticStat> Create_StaticStat(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<StaticStat>(options, out JsonTypeInfo<StaticStat> jsonTypeInfo))
		{
			// ObjectCreator is null because instances come only from the two-argument constructor.
			// For example, {"Id":4,"Name":"abc"} yields args[0]=4 and args[1]="abc", so new
			// StaticStat(4, "abc"). The casts rely on the types and positions declared in
			// StaticStatCtorParamInit.
			JsonObjectInfoValues<StaticStat> objectInfo = new JsonObjectInfoValues<StaticStat>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new StaticStat((int)args[0], (string)args[1]),
				PropertyMetadataInitializer = (JsonSerializerContext _) => StaticStatPropInit(options),
				ConstructorParameterMetadataInitializer = StaticStatCtorParamInit,
				ConstructorAttributeProviderFactory = () => typeof(StaticStat).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[2]
				{
					typeof(int),
					typeof(string)
				}, null),
				SerializeHandler = StaticStatSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// A null NumberHandling leaves number handling to whatever the options specify rather
			// than overriding it for this type.
			jsonTypeInfo.NumberHandling = null;
		}
		// This is set on both branches, so the type info is attributed to this context whichever
		// branch produced it.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Id is an int, so only Name gets non-nullable flags; a value type cannot hold null anyway.
	/// </summary>
	private static JsonPropertyInfo[] StaticStatPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
		JsonPropertyInfoValues<int> info0 = new JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(StaticStat),
			Converter = null,
			Getter = (object obj) => ((StaticStat)obj).Id,
			Setter = delegate(object _, int _)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(StaticStat).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Type.EmptyTypes, null)
		};
		properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
		JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(StaticStat),
			Converter = null,
			Getter = (object obj) => ((StaticStat)obj).Name,
			Setter = delegate(object _, string _)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Name",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(StaticStat).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
		};
		properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
		// Name is flagged non-nullable on get and set, matching IsNullable false in the
		// constructor parameter list.
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;
		return properties;
	}

	/// <summary>
	/// Writes the record directly. A null record becomes a JSON null; otherwise the output is an
	/// object with Id as a number and Name as a string, in that order. If Name is null, WriteString
	/// emits a JSON null for that member.
	/// </summary>
	private void StaticStatSerializeHandler(Utf8JsonWriter writer, StaticStat value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		writer.WriteNumber(PropName_id, value.Id);
		writer.WriteString(PropName_name, value.Name);
		writer.WriteEndObject();
	}

	/// <summary>
	/// Id sits at position 0 and Name at 1, matching the (int, string) order cast in the creator
	/// lambda.
	/// </summary>
	private static JsonParameterInfoValues[] StaticStatCtorParamInit()
	{
		return new JsonParameterInfoValues[2]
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
				Name = "Name",
				ParameterType = typeof(string),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			}
		};
	}

	/// <summary>
	/// Follows the same pattern as Create_StaticStat, applied to StaticType. A converter-based info
	/// is used if one is available; otherwise metadata is built from the (int, string) constructor.
	/// Either way the result is tagged with this context.
	/// </summary>
	private JsonTypeInfo<StaticType> Create_StaticType(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<StaticType>(options, out JsonTypeInfo<StaticType> jsonTypeInfo))
		{
			JsonObjectInfoValues<StaticType> objectInfo = new JsonObjectInfoValues<StaticType>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new StaticType((int)args[0], (string)args[1]),
				PropertyMetadataInitializer = (JsonSerializerContext _) => StaticTypePropInit(options),
				ConstructorParameterMetadataInitializer = StaticTypeCtorParamInit,
				ConstructorAttributeProviderFactory = () => typeof(StaticType).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[2]
				{
					typeof(int),
					typeof(string)
				}, null),
				SerializeHandler = StaticTypeSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Mirrors StaticStatPropInit for StaticType. The getters cast to StaticType, so the two sets
	/// of metadata cannot be swapped despite their identical shapes.
	/// </summary>
	private static JsonPropertyInfo[] StaticTypePropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
		JsonPropertyInfoValues<int> info0 = new JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(StaticType),
			Converter = null,
			Getter = (object obj) => ((StaticType)obj).Id,
			Setter = delegate(object _, int _)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(StaticType).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Type.EmptyTypes, null)
		};
		properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
		JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(StaticType),
			Converter = null,
			Getter = (object obj) => ((StaticType)obj).Name,
			Setter = delegate(object _, string _)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Name",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(StaticType).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Type.EmptyTypes, null)
		};
		properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;
		return properties;
	}

	/// <summary>
	/// Produces the same output shape as the StaticStat writer: a JSON null for a null record,
	/// otherwise Id then Name.
	/// </summary>
	private void StaticTypeSerializeHandler(Utf8JsonWriter writer, StaticType value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		writer.WriteNumber(PropName_id, value.Id);
		writer.WriteString(PropName_name, value.Name);
		writer.WriteEndObject();
	}

	/// <summary>
	/// Positions 0 and 1 feed args[0] as an int and args[1] as a string in the StaticType creator.
	/// </summary>
	private static JsonParameterInfoValues[] StaticTypeCtorParamInit()
	{
		return new JsonParameterInfoValues[2]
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
				Name = "Name",
				ParameterType = typeof(string),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			}
		};
	}

	/// <summary>
	/// Builds StaticVersion metadata the same way as the other records, but its constructor takes
	/// eleven arguments.
	/// </summary>
	private JsonTypeInfo<StaticVersion> Create_StaticVersion(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<StaticVersion>(options, out JsonTypeInfo<StaticVersion> jsonTypeInfo))
		{
			// args indices 0 through 10 must line up with both the casts and the Type array passed
			// to GetConstructor. The order is byte, string, EntityContext, bool,
			// IEnumerable<GameVersion>, byte, two string arrays, then three ints. Reordering a
			// constructor parameter means changing the cast, the Type array and the parameter
			// positions together. A mismatch surfaces as an InvalidCastException when reading.
			JsonObjectInfoValues<StaticVersion> objectInfo = new JsonObjectInfoValues<StaticVersion>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new StaticVersion((byte)args[0], (string)args[1], (EntityContext)args[2], (bool)args[3], (IEnumerable<GameVersion>)args[4], (byte)args[5], (string[])args[6], (string[])args[7], (int)args[8], (int)args[9], (int)args[10]),
				PropertyMetadataInitializer = (JsonSerializerContext _) => StaticVersionPropInit(options),
				ConstructorParameterMetadataInitializer = StaticVersionCtorParamInit,
				ConstructorAttributeProviderFactory = () => typeof(StaticVersion).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[11]
				{
					typeof(byte),
					typeof(string),
					typeof(EntityContext),
					typeof(bool),
					typeof(IEnumerable<GameVersion>),
					typeof(byte),
					typeof(string[]),
					typeof(string[]),
					typeof(int),
					typeof(int),
					typeof(int)
				}, null),
				SerializeHandler = StaticVersionSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		// Tags the result with this context on both branches, as the other Create_ methods do.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
