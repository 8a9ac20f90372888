/*
 * Supplies JSON metadata for the API's route types: RouteJsonContext answers type lookups through
 * its own options, which send each listed type to a Create_ method and anything unlisted to a
 * reflection resolver built on the same options. Lookups made through Options are cached there,
 * and the typed properties keep one more cached copy per type. Per-type serialize handlers write
 * objects directly with pre-encoded property names, calling one another or the cached type infos
 * for nested values. PKM and PkmVariantDTO take their property lists from reflection, rebuilt
 * through ReflectedPropertyInfo, while StaticEvolveItem and others name their properties and
 * constructor parameters through their own initializers.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// RouteJsonContext's options, constructors and type-info resolver, the members its other partial
/// files use, and the metadata that registers their handlers. Types that none of its files cover
/// are resolved by reflection, with these options.
/// </summary>
public partial class RouteJsonContext
{
    /// <summary>
    /// Options template with every setting at its default. GeneratedSerializerOptions returns it
    /// and Default copies it, so the context behind Default is bound to a copy of its own rather
    /// than to this shared object.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new();
    /// <summary>
    /// Reflection resolver shared by all instances; it keeps no options of its own and builds each
    /// answer for the options passed in, so it serves the fallback branch, the host-options branch
    /// for PKM and PkmVariantDTO, and ReflectedPropInit alike.
    /// </summary>
    private static readonly DefaultJsonTypeInfoResolver s_reflectionResolver = new();

    /// <summary>
    /// Shared instance. It gets a fresh copy of the template because a context takes the options
    /// passed to its constructor as its own and becomes their resolver; passing s_defaultOptions
    /// itself would tie that shared object to this one instance.
    /// </summary>
    public static RouteJsonContext Default { get; } = new RouteJsonContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// The settings the context treats as its own: the parameterless constructor's options are
    /// created from them, and the serializer compares a run's options against them before it lets
    /// the handlers write directly.
    /// </summary>
    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Passes no options, so the base creates them from GeneratedSerializerOptions the first time
    /// Options is read, with this context as their resolver.
    /// </summary>
    public RouteJsonContext() : base(null)
    {
    }

    /// <summary>
    /// Adopts the caller's options as Options; those options then resolve every type through this
    /// context, and the PKM and PkmVariantDTO branches treat them as the context's own because the
    /// reference is the same.
    /// </summary>
    public RouteJsonContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// Lazy caches behind the typed properties below: each stays null until its first read, then
    /// holds the info Options returned. Two threads reading at once may both fetch, which only
    /// repeats a lookup that Options itself has cached.
    /// </summary>
    private JsonTypeInfo<global::System.DateOnly?>? _NullableDateOnly;
    private JsonTypeInfo<global::System.Type>? _Type;
    private JsonTypeInfo<global::PKHeX.Core.LanguageID>? _LanguageID;
    private JsonTypeInfo<global::PKHeX.Core.Nature>? _Nature;
    private JsonTypeInfo<global::StaticEvolvesData>? _StaticEvolvesData;
    private JsonTypeInfo<global::PKHeX.Core.EntityContext>? _EntityContext;
    private JsonTypeInfo<global::PKHeX.Core.GameVersion>? _GameVersion;
    private JsonTypeInfo<global::PKHeX.Core.Gender>? _Gender;
    private JsonTypeInfo<global::PKHeX.Core.TrainerIDFormat>? _TrainerIDFormat;
    private JsonTypeInfo<global::BackEnd.Models.DTO.MoveCategory>? _MoveCategory;
    private JsonTypeInfo<global::BackEnd.Models.DTO.MarkingColorUniversal>? _MarkingColorUniversal;
    private JsonTypeInfo<byte?>? _NullableByte;
    private JsonTypeInfo<ushort?>? _NullableUInt16;
    private JsonTypeInfo<uint?>? _NullableUInt32;
    private JsonTypeInfo<ulong?>? _NullableUInt64;
    private JsonTypeInfo<global::BackEnd.PKMLoadError?>? _NullablePKMLoadError;
    private JsonTypeInfo<Dictionary<int, string>>? _DictionaryInt32String;
    private JsonTypeInfo<global::StaticMoveGeneration[]>? _StaticMoveGenerationArray;
    private JsonTypeInfo<Dictionary<byte, global::StaticVersion>>? _DictionaryByteStaticVersion;
    private JsonTypeInfo<global::StaticSpeciesData>? _StaticSpeciesData;
    private JsonTypeInfo<Dictionary<int, global::StaticStat>>? _DictionaryInt32StaticStat;
    private JsonTypeInfo<Dictionary<int, global::StaticType>>? _DictionaryInt32StaticType;
    private JsonTypeInfo<Dictionary<int, global::StaticMove>>? _DictionaryInt32StaticMove;
    private JsonTypeInfo<Dictionary<int, global::StaticNature>>? _DictionaryInt32StaticNature;
    private JsonTypeInfo<Dictionary<int, global::StaticAbility>>? _DictionaryInt32StaticAbility;
    private JsonTypeInfo<Dictionary<byte, global::StaticGeneration>>? _DictionaryByteStaticGeneration;
    private JsonTypeInfo<Dictionary<string, global::StaticPokedex>>? _DictionaryStringStaticPokedex;
    private JsonTypeInfo<Dictionary<string, global::StaticRibbon>>? _DictionaryStringStaticRibbon;
    private JsonTypeInfo<Dictionary<byte, string>>? _DictionaryByteString;
    private JsonTypeInfo<global::StaticSpritesheetsData>? _StaticSpritesheetsData;

    /// <summary>
    /// Every typed property follows one pattern: on first use it asks Options for the type, which
    /// routes through this context's resolver, and casts the untyped result to the typed form.
    /// EntityContext, for instance, is not among the types the resolver checks by name, so it
    /// reaches s_reflectionResolver. Options.GetTypeInfo throws instead of returning null when no
    /// resolver supplies metadata, so a missing type fails on first read, not on a later null.
    /// </summary>
    public JsonTypeInfo<global::PKHeX.Core.EntityContext> EntityContext => _EntityContext ??= (JsonTypeInfo<global::PKHeX.Core.EntityContext>)Options.GetTypeInfo(typeof(global::PKHeX.Core.EntityContext));
    public JsonTypeInfo<global::PKHeX.Core.GameVersion> GameVersion => _GameVersion ??= (JsonTypeInfo<global::PKHeX.Core.GameVersion>)Options.GetTypeInfo(typeof(global::PKHeX.Core.GameVersion));
    public JsonTypeInfo<global::PKHeX.Core.Gender> Gender => _Gender ??= (JsonTypeInfo<global::PKHeX.Core.Gender>)Options.GetTypeInfo(typeof(global::PKHeX.Core.Gender));
    public JsonTypeInfo<global::PKHeX.Core.TrainerIDFormat> TrainerIDFormat => _TrainerIDFormat ??= (JsonTypeInfo<global::PKHeX.Core.TrainerIDFormat>)Options.GetTypeInfo(typeof(global::PKHeX.Core.TrainerIDFormat));
    public JsonTypeInfo<global::BackEnd.Models.DTO.MoveCategory> MoveCategory => _MoveCategory ??= (JsonTypeInfo<global::BackEnd.Models.DTO.MoveCategory>)Options.GetTypeInfo(typeof(global::BackEnd.Models.DTO.MoveCategory));
    public JsonTypeInfo<global::BackEnd.Models.DTO.MarkingColorUniversal> MarkingColorUniversal => _MarkingColorUniversal ??= (JsonTypeInfo<global::BackEnd.Models.DTO.MarkingColorUniversal>)Options.GetTypeInfo(typeof(global::BackEnd.Models.DTO.MarkingColorUniversal));
    /// <summary>
    /// Nullable value types have infos of their own: a null byte? is written as JSON null, any
    /// other value as a number.
    /// </summary>
    public JsonTypeInfo<byte?> NullableByte => _NullableByte ??= (JsonTypeInfo<byte?>)Options.GetTypeInfo(typeof(byte?));
    public JsonTypeInfo<ushort?> NullableUInt16 => _NullableUInt16 ??= (JsonTypeInfo<ushort?>)Options.GetTypeInfo(typeof(ushort?));
    public JsonTypeInfo<uint?> NullableUInt32 => _NullableUInt32 ??= (JsonTypeInfo<uint?>)Options.GetTypeInfo(typeof(uint?));
    public JsonTypeInfo<ulong?> NullableUInt64 => _NullableUInt64 ??= (JsonTypeInfo<ulong?>)Options.GetTypeInfo(typeof(ulong?));
    /// <summary>
    /// Info for the enum behind PkmVariantDTO.LoadError, which is null whenever the variant's file
    /// is present and NOT_FOUND otherwise.
    /// </summary>
    public JsonTypeInfo<global::BackEnd.PKMLoadError?> NullablePKMLoadError => _NullablePKMLoadError ??= (JsonTypeInfo<global::BackEnd.PKMLoadError?>)Options.GetTypeInfo(typeof(global::BackEnd.PKMLoadError?));
    /// <summary>
    /// Serves ComboItems in StaticVersionsItemsSerializeHandler; the integer keys come out as JSON
    /// property-name strings, as the serializer writes every dictionary with numeric keys, so key 5
    /// is written as "5".
    /// </summary>
    public JsonTypeInfo<Dictionary<int, string>> DictionaryInt32String => _DictionaryInt32String ??= (JsonTypeInfo<Dictionary<int, string>>)Options.GetTypeInfo(typeof(Dictionary<int, string>));
    /// <summary>
    /// Used for StaticMove.DataUntilGeneration, so the array's elements are written through their
    /// own metadata rather than by a loop in this class.
    /// </summary>
    public JsonTypeInfo<global::StaticMoveGeneration[]> StaticMoveGenerationArray => _StaticMoveGenerationArray ??= (JsonTypeInfo<global::StaticMoveGeneration[]>)Options.GetTypeInfo(typeof(global::StaticMoveGeneration[]));
    /// <summary>
    /// From here down, each property serves one StaticDataDTO member that
    /// StaticDataDTOSerializeHandler writes through JsonSerializer.Serialize: Versions, Species,
    /// Stats, Types, Moves, Natures, Abilities, Generations, Pokedexes, Ribbons, Languages and
    /// Spritesheets.
    /// </summary>
    public JsonTypeInfo<Dictionary<byte, global::StaticVersion>> DictionaryByteStaticVersion => _DictionaryByteStaticVersion ??= (JsonTypeInfo<Dictionary<byte, global::StaticVersion>>)Options.GetTypeInfo(typeof(Dictionary<byte, global::StaticVersion>));
    public JsonTypeInfo<global::StaticSpeciesData> StaticSpeciesData => _StaticSpeciesData ??= (JsonTypeInfo<global::StaticSpeciesData>)Options.GetTypeInfo(typeof(global::StaticSpeciesData));
    public JsonTypeInfo<Dictionary<int, global::StaticStat>> DictionaryInt32StaticStat => _DictionaryInt32StaticStat ??= (JsonTypeInfo<Dictionary<int, global::StaticStat>>)Options.GetTypeInfo(typeof(Dictionary<int, global::StaticStat>));
    public JsonTypeInfo<Dictionary<int, global::StaticType>> DictionaryInt32StaticType => _DictionaryInt32StaticType ??= (JsonTypeInfo<Dictionary<int, global::StaticType>>)Options.GetTypeInfo(typeof(Dictionary<int, global::StaticType>));
    public JsonTypeInfo<Dictionary<int, global::StaticMove>> DictionaryInt32StaticMove => _DictionaryInt32StaticMove ??= (JsonTypeInfo<Dictionary<int, global::StaticMove>>)Options.GetTypeInfo(typeof(Dictionary<int, global::StaticMove>));
    public JsonTypeInfo<Dictionary<int, global::StaticNature>> DictionaryInt32StaticNature => _DictionaryInt32StaticNature ??= (JsonTypeInfo<Dictionary<int, global::StaticNature>>)Options.GetTypeInfo(typeof(Dictionary<int, global::StaticNature>));
    public JsonTypeInfo<Dictionary<int, global::StaticAbility>> DictionaryInt32StaticAbility => _DictionaryInt32StaticAbility ??= (JsonTypeInfo<Dictionary<int, global::StaticAbility>>)Options.GetTypeInfo(typeof(Dictionary<int, global::StaticAbility>));
    public JsonTypeInfo<Dictionary<byte, global::StaticGeneration>> DictionaryByteStaticGeneration => _DictionaryByteStaticGeneration ??= (JsonTypeInfo<Dictionary<byte, global::StaticGeneration>>)Options.GetTypeInfo(typeof(Dictionary<byte, global::StaticGeneration>));
    public JsonTypeInfo<Dictionary<string, global::StaticPokedex>> DictionaryStringStaticPokedex => _DictionaryStringStaticPokedex ??= (JsonTypeInfo<Dictionary<string, global::StaticPokedex>>)Options.GetTypeInfo(typeof(Dictionary<string, global::StaticPokedex>));
    public JsonTypeInfo<Dictionary<string, global::StaticRibbon>> DictionaryStringStaticRibbon => _DictionaryStringStaticRibbon ??= (JsonTypeInfo<Dictionary<string, global::StaticRibbon>>)Options.GetTypeInfo(typeof(Dictionary<string, global::StaticRibbon>));
    public JsonTypeInfo<Dictionary<byte, string>> DictionaryByteString => _DictionaryByteString ??= (JsonTypeInfo<Dictionary<byte, string>>)Options.GetTypeInfo(typeof(Dictionary<byte, string>));
    public JsonTypeInfo<global::StaticSpritesheetsData> StaticSpritesheetsData => _StaticSpritesheetsData ??= (JsonTypeInfo<global::StaticSpritesheetsData>)Options.GetTypeInfo(typeof(global::StaticSpritesheetsData));

    /// <summary>
    /// Property names encoded once into escaped UTF-8, so the handlers write them without escaping
    /// on every call. They are fixed strings: handler output keeps these exact names whatever
    /// naming policy the options set, while reflected types follow the policy.
    /// </summary>
    private static readonly JsonEncodedText PropName_AO = JsonEncodedText.Encode("AO");
    private static readonly JsonEncodedText PropName_ATK = JsonEncodedText.Encode("ATK");
    private static readonly JsonEncodedText PropName_Abilities = JsonEncodedText.Encode("Abilities");
    private static readonly JsonEncodedText PropName_Ability = JsonEncodedText.Encode("Ability");
    private static readonly JsonEncodedText PropName_Ability1 = JsonEncodedText.Encode("Ability1");
    private static readonly JsonEncodedText PropName_Ability2 = JsonEncodedText.Encode("Ability2");
    private static readonly JsonEncodedText PropName_AbilityH = JsonEncodedText.Encode("AbilityH");
    private static readonly JsonEncodedText PropName_AbilityNumber = JsonEncodedText.Encode("AbilityNumber");
    private static readonly JsonEncodedText PropName_AlphaMove = JsonEncodedText.Encode("AlphaMove");
    private static readonly JsonEncodedText PropName_AttachedSaveId = JsonEncodedText.Encode("AttachedSaveId");
    private static readonly JsonEncodedText PropName_AttachedSavePkmIdBase = JsonEncodedText.Encode("AttachedSavePkmIdBase");
    private static readonly JsonEncodedText PropName_B2W2 = JsonEncodedText.Encode("B2W2");
    private static readonly JsonEncodedText PropName_BDSP = JsonEncodedText.Encode("BDSP");
    private static readonly JsonEncodedText PropName_BW = JsonEncodedText.Encode("BW");
    private static readonly JsonEncodedText PropName_Ball = JsonEncodedText.Encode("Ball");
    private static readonly JsonEncodedText PropName_BaseStats = JsonEncodedText.Encode("BaseStats");
    private static readonly JsonEncodedText PropName_BoxId = JsonEncodedText.Encode("BoxId");
    private static readonly JsonEncodedText PropName_BoxKey = JsonEncodedText.Encode("BoxKey");
    private static readonly JsonEncodedText PropName_BoxSlot = JsonEncodedText.Encode("BoxSlot");
    private static readonly JsonEncodedText PropName_CanCreateVariant = JsonEncodedText.Encode("CanCreateVariant");
    private static readonly JsonEncodedText PropName_CanDelete = JsonEncodedText.Encode("CanDelete");
    private static readonly JsonEncodedText PropName_CanEdit = JsonEncodedText.Encode("CanEdit");
    private static readonly JsonEncodedText PropName_CanEvolve = JsonEncodedText.Encode("CanEvolve");
    private static readonly JsonEncodedText PropName_CanGigantamax = JsonEncodedText.Encode("CanGigantamax");
    private static readonly JsonEncodedText PropName_CanMove = JsonEncodedText.Encode("CanMove");
    private static readonly JsonEncodedText PropName_CanMoveAttachedToSave = JsonEncodedText.Encode("CanMoveAttachedToSave");
    private static readonly JsonEncodedText PropName_CanMoveToSave = JsonEncodedText.Encode("CanMoveToSave");
    private static readonly JsonEncodedText PropName_Characteristic = JsonEncodedText.Encode("Characteristic");
    private static readonly JsonEncodedText PropName_ChecksumValid = JsonEncodedText.Encode("ChecksumValid");
    private static readonly JsonEncodedText PropName_ComboItems = JsonEncodedText.Encode("ComboItems");
    private static readonly JsonEncodedText PropName_CompatibleWithVersions = JsonEncodedText.Encode("CompatibleWithVersions");
    private static readonly JsonEncodedText PropName_Contest = JsonEncodedText.Encode("Contest");
    private static readonly JsonEncodedText PropName_Context = JsonEncodedText.Encode("Context");
    private static readonly JsonEncodedText PropName_ContextVersion = JsonEncodedText.Encode("ContextVersion");
    private static readonly JsonEncodedText PropName_Count = JsonEncodedText.Encode("Count");
    private static readonly JsonEncodedText PropName_CurrentFriendship = JsonEncodedText.Encode("CurrentFriendship");
    private static readonly JsonEncodedText PropName_CurrentHandler = JsonEncodedText.Encode("CurrentHandler");
    private static readonly JsonEncodedText PropName_CurrentLevel = JsonEncodedText.Encode("CurrentLevel");
    private static readonly JsonEncodedText PropName_DEF = JsonEncodedText.Encode("DEF");
    private static readonly JsonEncodedText PropName_DataUntilGeneration = JsonEncodedText.Encode("DataUntilGeneration");
    private static readonly JsonEncodedText PropName_DisplaySID = JsonEncodedText.Encode("DisplaySID");
    private static readonly JsonEncodedText PropName_DisplayTID = JsonEncodedText.Encode("DisplayTID");
    private static readonly JsonEncodedText PropName_DynamicChecksum = JsonEncodedText.Encode("DynamicChecksum");
    private static readonly JsonEncodedText PropName_E = JsonEncodedText.Encode("E");
    private static readonly JsonEncodedText PropName_EVTotal = JsonEncodedText.Encode("EVTotal");
    private static readonly JsonEncodedText PropName_EV_ATK = JsonEncodedText.Encode("EV_ATK");
    private static readonly JsonEncodedText PropName_EV_DEF = JsonEncodedText.Encode("EV_DEF");
    private static readonly JsonEncodedText PropName_EV_HP = JsonEncodedText.Encode("EV_HP");
    private static readonly JsonEncodedText PropName_EV_SPA = JsonEncodedText.Encode("EV_SPA");
    private static readonly JsonEncodedText PropName_EV_SPD = JsonEncodedText.Encode("EV_SPD");
    private static readonly JsonEncodedText PropName_EV_SPE = JsonEncodedText.Encode("EV_SPE");
    private static readonly JsonEncodedText PropName_EVs = JsonEncodedText.Encode("EVs");
    private static readonly JsonEncodedText PropName_EXP = JsonEncodedText.Encode("EXP");
    private static readonly JsonEncodedText PropName_EXPGrowth = JsonEncodedText.Encode("EXPGrowth");
    private static readonly JsonEncodedText PropName_EggDay = JsonEncodedText.Encode("EggDay");
    private static readonly JsonEncodedText PropName_EggHatchCount = JsonEncodedText.Encode("EggHatchCount");
    private static readonly JsonEncodedText PropName_EggLocation = JsonEncodedText.Encode("EggLocation");
    private static readonly JsonEncodedText PropName_EggMetDate = JsonEncodedText.Encode("EggMetDate");
    private static readonly JsonEncodedText PropName_EggMonth = JsonEncodedText.Encode("EggMonth");
    private static readonly JsonEncodedText PropName_EggSprite = JsonEncodedText.Encode("EggSprite");
    private static readonly JsonEncodedText PropName_EggYear = JsonEncodedText.Encode("EggYear");
    private static readonly JsonEncodedText PropName_EncryptionConstant = JsonEncodedText.Encode("EncryptionConstant");
    private static readonly JsonEncodedText PropName_EvolveSpecies = JsonEncodedText.Encode("EvolveSpecies");
    private static readonly JsonEncodedText PropName_Evolves = JsonEncodedText.Encode("Evolves");
    private static readonly JsonEncodedText PropName_Exp = JsonEncodedText.Encode("Exp");
    private static readonly JsonEncodedText PropName_ExpToLevelUp = JsonEncodedText.Encode("ExpToLevelUp");
    private static readonly JsonEncodedText PropName_Extension = JsonEncodedText.Encode("Extension");
    private static readonly JsonEncodedText PropName_FRLG = JsonEncodedText.Encode("FRLG");
    private static readonly JsonEncodedText PropName_FatefulEncounter = JsonEncodedText.Encode("FatefulEncounter");
    private static readonly JsonEncodedText PropName_FileName = JsonEncodedText.Encode("FileName");
    private static readonly JsonEncodedText PropName_FileNameWithoutExtension = JsonEncodedText.Encode("FileNameWithoutExtension");
    private static readonly JsonEncodedText PropName_Filepath = JsonEncodedText.Encode("Filepath");
    private static readonly JsonEncodedText PropName_FilepathAbsolute = JsonEncodedText.Encode("FilepathAbsolute");
    private static readonly JsonEncodedText PropName_FlawlessIVCount = JsonEncodedText.Encode("FlawlessIVCount");
    private static readonly JsonEncodedText PropName_Form = JsonEncodedText.Encode("Form");
    private static readonly JsonEncodedText PropName_FormCount = JsonEncodedText.Encode("FormCount");
    private static readonly JsonEncodedText PropName_Format = JsonEncodedText.Encode("Format");
    private static readonly JsonEncodedText PropName_Friendship = JsonEncodedText.Encode("Friendship");
    private static readonly JsonEncodedText PropName_GG = JsonEncodedText.Encode("GG");
    private static readonly JsonEncodedText PropName_GO = JsonEncodedText.Encode("GO");
    private static readonly JsonEncodedText PropName_GO_HOME = JsonEncodedText.Encode("GO_HOME");
    private static readonly JsonEncodedText PropName_GO_LGPE = JsonEncodedText.Encode("GO_LGPE");
    private static readonly JsonEncodedText PropName_Gen1 = JsonEncodedText.Encode("Gen1");
    private static readonly JsonEncodedText PropName_Gen2 = JsonEncodedText.Encode("Gen2");
    private static readonly JsonEncodedText PropName_Gen3 = JsonEncodedText.Encode("Gen3");
    private static readonly JsonEncodedText PropName_Gen4 = JsonEncodedText.Encode("Gen4");
    private static readonly JsonEncodedText PropName_Gen5 = JsonEncodedText.Encode("Gen5");
    private static readonly JsonEncodedText PropName_Gen6 = JsonEncodedText.Encode("Gen6");
    private static readonly JsonEncodedText PropName_Gen7 = JsonEncodedText.Encode("Gen7");
    private static readonly JsonEncodedText PropName_Gen8 = JsonEncodedText.Encode("Gen8");
    private static readonly JsonEncodedText PropName_Gen9 = JsonEncodedText.Encode("Gen9");
    private static readonly JsonEncodedText PropName_GenU = JsonEncodedText.Encode("GenU");
    private static readonly JsonEncodedText PropName_Gender = JsonEncodedText.Encode("Gender");
    private static readonly JsonEncodedText PropName_Genderless = JsonEncodedText.Encode("Genderless");
    private static readonly JsonEncodedText PropName_Generation = JsonEncodedText.Encode("Generation");
    private static readonly JsonEncodedText PropName_Generations = JsonEncodedText.Encode("Generations");
    private static readonly JsonEncodedText PropName_HGSS = JsonEncodedText.Encode("HGSS");
    private static readonly JsonEncodedText PropName_HP = JsonEncodedText.Encode("HP");
    private static readonly JsonEncodedText PropName_HPPower = JsonEncodedText.Encode("HPPower");
    private static readonly JsonEncodedText PropName_HPType = JsonEncodedText.Encode("HPType");
    private static readonly JsonEncodedText PropName_HandlingTrainerFriendship = JsonEncodedText.Encode("HandlingTrainerFriendship");
    private static readonly JsonEncodedText PropName_HandlingTrainerGender = JsonEncodedText.Encode("HandlingTrainerGender");
    private static readonly JsonEncodedText PropName_HandlingTrainerName = JsonEncodedText.Encode("HandlingTrainerName");
    private static readonly JsonEncodedText PropName_HasLoadError = JsonEncodedText.Encode("HasLoadError");
    private static readonly JsonEncodedText PropName_HasOriginalMetLocation = JsonEncodedText.Encode("HasOriginalMetLocation");
    private static readonly JsonEncodedText PropName_Height = JsonEncodedText.Encode("Height");
    private static readonly JsonEncodedText PropName_HeldItem = JsonEncodedText.Encode("HeldItem");
    private static readonly JsonEncodedText PropName_HiddenPowerCategory = JsonEncodedText.Encode("HiddenPowerCategory");
    private static readonly JsonEncodedText PropName_HiddenPowerPower = JsonEncodedText.Encode("HiddenPowerPower");
    private static readonly JsonEncodedText PropName_HiddenPowerType = JsonEncodedText.Encode("HiddenPowerType");
    private static readonly JsonEncodedText PropName_HomeTracker = JsonEncodedText.Encode("HomeTracker");
    private static readonly JsonEncodedText PropName_ID32 = JsonEncodedText.Encode("ID32");
    private static readonly JsonEncodedText PropName_IVTotal = JsonEncodedText.Encode("IVTotal");
    private static readonly JsonEncodedText PropName_IV_ATK = JsonEncodedText.Encode("IV_ATK");
    private static readonly JsonEncodedText PropName_IV_DEF = JsonEncodedText.Encode("IV_DEF");
    private static readonly JsonEncodedText PropName_IV_HP = JsonEncodedText.Encode("IV_HP");
    private static readonly JsonEncodedText PropName_IV_SPA = JsonEncodedText.Encode("IV_SPA");
    private static readonly JsonEncodedText PropName_IV_SPD = JsonEncodedText.Encode("IV_SPD");
    private static readonly JsonEncodedText PropName_IV_SPE = JsonEncodedText.Encode("IV_SPE");
    private static readonly JsonEncodedText PropName_IVs = JsonEncodedText.Encode("IVs");
    /// <summary>
    /// One encoded name serves every type with a member of this name, such as StaticMove's Id in
    /// StaticMoveSerializeHandler.
    /// </summary>
    private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
    private static readonly JsonEncodedText PropName_IdBase = JsonEncodedText.Encode("IdBase");
    private static readonly JsonEncodedText PropName_Index = JsonEncodedText.Encode("Index");
    private static readonly JsonEncodedText PropName_Info = JsonEncodedText.Encode("Info");
    private static readonly JsonEncodedText PropName_IsAlpha = JsonEncodedText.Encode("IsAlpha");
    private static readonly JsonEncodedText PropName_IsCramped = JsonEncodedText.Encode("IsCramped");
    private static readonly JsonEncodedText PropName_IsCurrentHandler = JsonEncodedText.Encode("IsCurrentHandler");
    private static readonly JsonEncodedText PropName_IsDuplicate = JsonEncodedText.Encode("IsDuplicate");
    private static readonly JsonEncodedText PropName_IsEgg = JsonEncodedText.Encode("IsEgg");
    private static readonly JsonEncodedText PropName_IsEnabled = JsonEncodedText.Encode("IsEnabled");
    private static readonly JsonEncodedText PropName_IsExternal = JsonEncodedText.Encode("IsExternal");
    private static readonly JsonEncodedText PropName_IsFilePresent = JsonEncodedText.Encode("IsFilePresent");
    private static readonly JsonEncodedText PropName_IsMain = JsonEncodedText.Encode("IsMain");
    private static readonly JsonEncodedText PropName_IsNicknamed = JsonEncodedText.Encode("IsNicknamed");
    private static readonly JsonEncodedText PropName_IsNoble = JsonEncodedText.Encode("IsNoble");
    private static readonly JsonEncodedText PropName_IsOriginValid = JsonEncodedText.Encode("IsOriginValid");
    private static readonly JsonEncodedText PropName_IsPokerusCured = JsonEncodedText.Encode("IsPokerusCured");
    private static readonly JsonEncodedText PropName_IsPokerusInfected = JsonEncodedText.Encode("IsPokerusInfected");
    private static readonly JsonEncodedText PropName_IsShadow = JsonEncodedText.Encode("IsShadow");
    private static readonly JsonEncodedText PropName_IsShiny = JsonEncodedText.Encode("IsShiny");
    private static readonly JsonEncodedText PropName_IsTradedEgg = JsonEncodedText.Encode("IsTradedEgg");
    private static readonly JsonEncodedText PropName_IsUntraded = JsonEncodedText.Encode("IsUntraded");
    private static readonly JsonEncodedText PropName_Items = JsonEncodedText.Encode("Items");
    private static readonly JsonEncodedText PropName_Japanese = JsonEncodedText.Encode("Japanese");
    private static readonly JsonEncodedText PropName_Korean = JsonEncodedText.Encode("Korean");
    private static readonly JsonEncodedText PropName_LA = JsonEncodedText.Encode("LA");
    private static readonly JsonEncodedText PropName_LGPE = JsonEncodedText.Encode("LGPE");
    private static readonly JsonEncodedText PropName_Language = JsonEncodedText.Encode("Language");
    private static readonly JsonEncodedText PropName_LanguageID = JsonEncodedText.Encode("LanguageID");
    private static readonly JsonEncodedText PropName_Languages = JsonEncodedText.Encode("Languages");
    private static readonly JsonEncodedText PropName_Level = JsonEncodedText.Encode("Level");
    private static readonly JsonEncodedText PropName_LevelUpPercent = JsonEncodedText.Encode("LevelUpPercent");
    private static readonly JsonEncodedText PropName_LoadError = JsonEncodedText.Encode("LoadError");
    private static readonly JsonEncodedText PropName_Markings = JsonEncodedText.Encode("Markings");
    private static readonly JsonEncodedText PropName_MaxAbilityID = JsonEncodedText.Encode("MaxAbilityID");
    private static readonly JsonEncodedText PropName_MaxBallID = JsonEncodedText.Encode("MaxBallID");
    private static readonly JsonEncodedText PropName_MaxEV = JsonEncodedText.Encode("MaxEV");
    private static readonly JsonEncodedText PropName_MaxGameID = JsonEncodedText.Encode("MaxGameID");
    private static readonly JsonEncodedText PropName_MaxIV = JsonEncodedText.Encode("MaxIV");
    private static readonly JsonEncodedText PropName_MaxItemID = JsonEncodedText.Encode("MaxItemID");
    private static readonly JsonEncodedText PropName_MaxMoveID = JsonEncodedText.Encode("MaxMoveID");
    private static readonly JsonEncodedText PropName_MaxQuantityHaX = JsonEncodedText.Encode("MaxQuantityHaX");
    private static readonly JsonEncodedText PropName_MaxSpeciesID = JsonEncodedText.Encode("MaxSpeciesID");
    private static readonly JsonEncodedText PropName_MaxStringLengthNickname = JsonEncodedText.Encode("MaxStringLengthNickname");
    private static readonly JsonEncodedText PropName_MaxStringLengthTrainer = JsonEncodedText.Encode("MaxStringLengthTrainer");
    private static readonly JsonEncodedText PropName_MaximumIV = JsonEncodedText.Encode("MaximumIV");
    private static readonly JsonEncodedText PropName_MetDate = JsonEncodedText.Encode("MetDate");
    private static readonly JsonEncodedText PropName_MetDay = JsonEncodedText.Encode("MetDay");
    private static readonly JsonEncodedText PropName_MetLevel = JsonEncodedText.Encode("MetLevel");
    private static readonly JsonEncodedText PropName_MetLocation = JsonEncodedText.Encode("MetLocation");
    private static readonly JsonEncodedText PropName_MetMonth = JsonEncodedText.Encode("MetMonth");
    private static readonly JsonEncodedText PropName_MetYear = JsonEncodedText.Encode("MetYear");
    private static readonly JsonEncodedText PropName_MinGameID = JsonEncodedText.Encode("MinGameID");
    private static readonly JsonEncodedText PropName_MinLevel = JsonEncodedText.Encode("MinLevel");
    private static readonly JsonEncodedText PropName_Move1 = JsonEncodedText.Encode("Move1");
    private static readonly JsonEncodedText PropName_Move1_PP = JsonEncodedText.Encode("Move1_PP");
    private static readonly JsonEncodedText PropName_Move1_PPUps = JsonEncodedText.Encode("Move1_PPUps");
    private static readonly JsonEncodedText PropName_Move2 = JsonEncodedText.Encode("Move2");
    private static readonly JsonEncodedText PropName_Move2_PP = JsonEncodedText.Encode("Move2_PP");
    private static readonly JsonEncodedText PropName_Move2_PPUps = JsonEncodedText.Encode("Move2_PPUps");
    private static readonly JsonEncodedText PropName_Move3 = JsonEncodedText.Encode("Move3");
    private static readonly JsonEncodedText PropName_Move3_PP = JsonEncodedText.Encode("Move3_PP");
    private static readonly JsonEncodedText PropName_Move3_PPUps = JsonEncodedText.Encode("Move3_PPUps");
    private static readonly JsonEncodedText PropName_Move4 = JsonEncodedText.Encode("Move4");
    private static readonly JsonEncodedText PropName_Move4_PP = JsonEncodedText.Encode("Move4_PP");
    private static readonly JsonEncodedText PropName_Move4_PPUps = JsonEncodedText.Encode("Move4_PPUps");
    private static readonly JsonEncodedText PropName_MoveCount = JsonEncodedText.Encode("MoveCount");
    private static readonly JsonEncodedText PropName_Moves = JsonEncodedText.Encode("Moves");
    private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
    private static readonly JsonEncodedText PropName_Nature = JsonEncodedText.Encode("Nature");
    private static readonly JsonEncodedText PropName_Natures = JsonEncodedText.Encode("Natures");
    private static readonly JsonEncodedText PropName_Nickname = JsonEncodedText.Encode("Nickname");
    private static readonly JsonEncodedText PropName_NicknameMaxLength = JsonEncodedText.Encode("NicknameMaxLength");
    private static readonly JsonEncodedText PropName_OnlyFemale = JsonEncodedText.Encode("OnlyFemale");
    private static readonly JsonEncodedText PropName_OnlyMale = JsonEncodedText.Encode("OnlyMale");
    private static readonly JsonEncodedText PropName_OriginMetDate = JsonEncodedText.Encode("OriginMetDate");
    private static readonly JsonEncodedText PropName_OriginMetLevel = JsonEncodedText.Encode("OriginMetLevel");
    private static readonly JsonEncodedText PropName_OriginMetLocation = JsonEncodedText.Encode("OriginMetLocation");
    private static readonly JsonEncodedText PropName_OriginTrainerGender = JsonEncodedText.Encode("OriginTrainerGender");
    private static readonly JsonEncodedText PropName_OriginTrainerName = JsonEncodedText.Encode("OriginTrainerName");
    private static readonly JsonEncodedText PropName_OriginalTrainerFriendship = JsonEncodedText.Encode("OriginalTrainerFriendship");
    private static readonly JsonEncodedText PropName_OriginalTrainerGender = JsonEncodedText.Encode("OriginalTrainerGender");
    private static readonly JsonEncodedText PropName_OriginalTrainerName = JsonEncodedText.Encode("OriginalTrainerName");
    private static readonly JsonEncodedText PropName_PID = JsonEncodedText.Encode("PID");
    private static readonly JsonEncodedText PropName_PIDAbility = JsonEncodedText.Encode("PIDAbility");
    private static readonly JsonEncodedText PropName_PSV = JsonEncodedText.Encode("PSV");
    private static readonly JsonEncodedText PropName_PartyStatsPresent = JsonEncodedText.Encode("PartyStatsPresent");
    private static readonly JsonEncodedText PropName_Paths = JsonEncodedText.Encode("Paths");
    private static readonly JsonEncodedText PropName_PersonalInfo = JsonEncodedText.Encode("PersonalInfo");
    private static readonly JsonEncodedText PropName_PkmVariantId = JsonEncodedText.Encode("PkmVariantId");
    private static readonly JsonEncodedText PropName_PkmVariantWarnings = JsonEncodedText.Encode("PkmVariantWarnings");
    private static readonly JsonEncodedText PropName_Pokedexes = JsonEncodedText.Encode("Pokedexes");
    private static readonly JsonEncodedText PropName_PokerusDays = JsonEncodedText.Encode("PokerusDays");
    private static readonly JsonEncodedText PropName_PokerusStrain = JsonEncodedText.Encode("PokerusStrain");
    private static readonly JsonEncodedText PropName_PotentialRating = JsonEncodedText.Encode("PotentialRating");
    private static readonly JsonEncodedText PropName_Pouches = JsonEncodedText.Encode("Pouches");
    private static readonly JsonEncodedText PropName_Pt = JsonEncodedText.Encode("Pt");
    private static readonly JsonEncodedText PropName_Regions = JsonEncodedText.Encode("Regions");
    private static readonly JsonEncodedText PropName_RelearnMove1 = JsonEncodedText.Encode("RelearnMove1");
    private static readonly JsonEncodedText PropName_RelearnMove2 = JsonEncodedText.Encode("RelearnMove2");
    private static readonly JsonEncodedText PropName_RelearnMove3 = JsonEncodedText.Encode("RelearnMove3");
    private static readonly JsonEncodedText PropName_RelearnMove4 = JsonEncodedText.Encode("RelearnMove4");
    private static readonly JsonEncodedText PropName_RelearnMoves = JsonEncodedText.Encode("RelearnMoves");
    private static readonly JsonEncodedText PropName_Ribbons = JsonEncodedText.Encode("Ribbons");
    private static readonly JsonEncodedText PropName_SID = JsonEncodedText.Encode("SID");
    private static readonly JsonEncodedText PropName_SID16 = JsonEncodedText.Encode("SID16");
    private static readonly JsonEncodedText PropName_SIZE_PARTY = JsonEncodedText.Encode("SIZE_PARTY");
    private static readonly JsonEncodedText PropName_SIZE_STORED = JsonEncodedText.Encode("SIZE_STORED");
    private static readonly JsonEncodedText PropName_SM = JsonEncodedText.Encode("SM");
    private static readonly JsonEncodedText PropName_SPA = JsonEncodedText.Encode("SPA");
    private static readonly JsonEncodedText PropName_SPD = JsonEncodedText.Encode("SPD");
    private static readonly JsonEncodedText PropName_SPE = JsonEncodedText.Encode("SPE");
    private static readonly JsonEncodedText PropName_SV = JsonEncodedText.Encode("SV");
    private static readonly JsonEncodedText PropName_SWSH = JsonEncodedText.Encode("SWSH");
    private static readonly JsonEncodedText PropName_SaveChangedWarnings = JsonEncodedText.Encode("SaveChangedWarnings");
    private static readonly JsonEncodedText PropName_SaveDuplicateWarnings = JsonEncodedText.Encode("SaveDuplicateWarnings");
    private static readonly JsonEncodedText PropName_SaveId = JsonEncodedText.Encode("SaveId");
    private static readonly JsonEncodedText PropName_SheetName = JsonEncodedText.Encode("SheetName");
    private static readonly JsonEncodedText PropName_ShinyXor = JsonEncodedText.Encode("ShinyXor");
    private static readonly JsonEncodedText PropName_Species = JsonEncodedText.Encode("Species");
    private static readonly JsonEncodedText PropName_Sprite = JsonEncodedText.Encode("Sprite");
    private static readonly JsonEncodedText PropName_SpriteItem = JsonEncodedText.Encode("SpriteItem");
    private static readonly JsonEncodedText PropName_Spritesheets = JsonEncodedText.Encode("Spritesheets");
    private static readonly JsonEncodedText PropName_StatNature = JsonEncodedText.Encode("StatNature");
    private static readonly JsonEncodedText PropName_Stat_ATK = JsonEncodedText.Encode("Stat_ATK");
    private static readonly JsonEncodedText PropName_Stat_DEF = JsonEncodedText.Encode("Stat_DEF");
    private static readonly JsonEncodedText PropName_Stat_HPCurrent = JsonEncodedText.Encode("Stat_HPCurrent");
    private static readonly JsonEncodedText PropName_Stat_HPMax = JsonEncodedText.Encode("Stat_HPMax");
    private static readonly JsonEncodedText PropName_Stat_Level = JsonEncodedText.Encode("Stat_Level");
    private static readonly JsonEncodedText PropName_Stat_SPA = JsonEncodedText.Encode("Stat_SPA");
    private static readonly JsonEncodedText PropName_Stat_SPD = JsonEncodedText.Encode("Stat_SPD");
    private static readonly JsonEncodedText PropName_Stat_SPE = JsonEncodedText.Encode("Stat_SPE");
    private static readonly JsonEncodedText PropName_Stats = JsonEncodedText.Encode("Stats");
    private static readonly JsonEncodedText PropName_Status_Condition = JsonEncodedText.Encode("Status_Condition");
    private static readonly JsonEncodedText PropName_TID = JsonEncodedText.Encode("TID");
    private static readonly JsonEncodedText PropName_TID16 = JsonEncodedText.Encode("TID16");
    private static readonly JsonEncodedText PropName_TSV = JsonEncodedText.Encode("TSV");
    private static readonly JsonEncodedText PropName_TeraType = JsonEncodedText.Encode("TeraType");
    private static readonly JsonEncodedText PropName_TrainerIDDisplayFormat = JsonEncodedText.Encode("TrainerIDDisplayFormat");
    private static readonly JsonEncodedText PropName_TrainerSID7 = JsonEncodedText.Encode("TrainerSID7");
    private static readonly JsonEncodedText PropName_TrainerTID7 = JsonEncodedText.Encode("TrainerTID7");
    private static readonly JsonEncodedText PropName_TrashCharCountNickname = JsonEncodedText.Encode("TrashCharCountNickname");
    private static readonly JsonEncodedText PropName_TrashCharCountTrainer = JsonEncodedText.Encode("TrashCharCountTrainer");
    private static readonly JsonEncodedText PropName_Type1 = JsonEncodedText.Encode("Type1");
    private static readonly JsonEncodedText PropName_Type2 = JsonEncodedText.Encode("Type2");
    private static readonly JsonEncodedText PropName_Types = JsonEncodedText.Encode("Types");
    private static readonly JsonEncodedText PropName_USUM = JsonEncodedText.Encode("USUM");
    private static readonly JsonEncodedText PropName_VC = JsonEncodedText.Encode("VC");
    private static readonly JsonEncodedText PropName_VC1 = JsonEncodedText.Encode("VC1");
    private static readonly JsonEncodedText PropName_VC2 = JsonEncodedText.Encode("VC2");
    private static readonly JsonEncodedText PropName_Valid = JsonEncodedText.Encode("Valid");
    private static readonly JsonEncodedText PropName_Version = JsonEncodedText.Encode("Version");
    private static readonly JsonEncodedText PropName_VersionItems = JsonEncodedText.Encode("VersionItems");
    private static readonly JsonEncodedText PropName_Versions = JsonEncodedText.Encode("Versions");
    private static readonly JsonEncodedText PropName_WarningsCount = JsonEncodedText.Encode("WarningsCount");
    private static readonly JsonEncodedText PropName_WasEgg = JsonEncodedText.Encode("WasEgg");
    private static readonly JsonEncodedText PropName_WasTradedEgg = JsonEncodedText.Encode("WasTradedEgg");
    private static readonly JsonEncodedText PropName_Width = JsonEncodedText.Encode("Width");
    private static readonly JsonEncodedText PropName_X = JsonEncodedText.Encode("X");
    private static readonly JsonEncodedText PropName_XY = JsonEncodedText.Encode("XY");
    private static readonly JsonEncodedText PropName_Y = JsonEncodedText.Encode("Y");
    private static readonly JsonEncodedText PropName_ZA = JsonEncodedText.Encode("ZA");

    /// <summary>
    /// Public lookup by type. It uses TryGetTypeInfo, so it returns null rather than throwing when
    /// nothing supplies metadata. The call goes through Options, whose resolver is this context, so
    /// the answer reaches the explicit resolver method below and is then cached in Options for
    /// later calls.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(global::System.Type type)
    {
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }

    /// <summary>
    /// Resolver entry point that Options calls. It compares the requested type against each handled
    /// type in turn and builds that type's metadata for the given options. The comparisons are
    /// exact, so a class deriving from PKM, or a class implementing IPersonalTable, matches nothing
    /// here and is reflected. A type can match at most one branch, so the order of the checks only
    /// affects how long a lookup takes.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, JsonSerializerOptions options)
    {
        if (type == typeof(StaticAbility))
        {
            return Create_StaticAbility(options);
        }
        if (type == typeof(StaticDataDTO))
        {
            return Create_StaticDataDTO(options);
        }
        // Closed generic collections are matched as whole types: List<string> and List<ushort>
        // have branches, while List<int> would go to reflection.
        if (type == typeof(global::System.Collections.Generic.List<global::SaveChangedWarning>))
        {
            return Create_ListSaveChangedWarning(options);
        }
        if (type == typeof(global::System.Collections.Generic.List<global::StaticVersionsItems>))
        {
            return Create_ListStaticVersionsItems(options);
        }
        if (type == typeof(global::System.Collections.Generic.List<string>))
        {
            return Create_ListString(options);
        }
        if (type == typeof(global::System.Collections.Generic.List<ushort>))
        {
            return Create_ListUInt16(options);
        }
        // DateOnly and DateOnly? are distinct types and need a branch each; matching one does not
        // cover the other.
        if (type == typeof(global::System.DateOnly))
        {
            return Create_DateOnly(options);
        }
        if (type == typeof(global::System.Nullable<global::System.DateOnly>))
        {
            return Create_NullableDateOnly(options);
        }
        if (type == typeof(global::System.DateTime))
        {
            return Create_DateTime(options);
        }
        if (type == typeof(global::System.Guid))
        {
            return Create_Guid(options);
        }
        if (type == typeof(global::System.Memory<byte>))
        {
            return Create_MemoryByte(options);
        }
        if (type == typeof(global::System.Type))
        {
            return Create_Type(options);
        }
        if (type == typeof(global::VersionChecker))
        {
            return Create_VersionChecker(options);
        }
        // When the serializer needs a member type of WarningsDTO, that request comes back through
        // this method too: List<SaveChangedWarning> has a branch of its own, while
        // List<PkmVariantWarning> and SaveDuplicateWarning[] have none and are reflected.
        if (type == typeof(global::WarningsDTO))
        {
            return Create_WarningsDTO(options);
        }
        // Even int is routed through a Create_ method; other primitives, such as byte or uint,
        // fall to reflection, which gives them the built-in converters.
        if (type == typeof(global::System.Int32))
        {
            return Create_Int32(options);
        }
        if (type == typeof(global::PkmVariantWarning))
        {
            return Create_PkmVariantWarning(options);
        }
        if (type == typeof(global::SaveChangedWarning))
        {
            return Create_SaveChangedWarning(options);
        }
        if (type == typeof(global::SaveDuplicateWarning))
        {
            return Create_SaveDuplicateWarning(options);
        }
        // The inventory types InventoryItem, its array, InventoryPouch and InventoryType each have
        // a branch; IReadOnlyList<InventoryPouch> is not matched and is reflected.
        if (type == typeof(global::PKHeX.Core.InventoryItem))
        {
            return Create_InventoryItem(options);
        }
        if (type == typeof(global::PKHeX.Core.InventoryItem[]))
        {
            return Create_InventoryItemArray(options);
        }
        if (type == typeof(global::PKHeX.Core.InventoryPouch))
        {
            return Create_InventoryPouch(options);
        }
        if (type == typeof(global::PKHeX.Core.InventoryType))
        {
            return Create_InventoryType(options);
        }
        // Only a request for exactly the IPersonalTable interface lands here, not one for a class
        // implementing it.
        if (type == typeof(global::PKHeX.Core.IPersonalTable))
        {
            return Create_IPersonalTable(options);
        }
        if (type == typeof(global::PKHeX.Core.LanguageID))
        {
            return Create_LanguageID(options);
        }
        if (type == typeof(global::PKHeX.Core.LanguageID[]))
        {
            return Create_LanguageIDArray(options);
        }
        if (type == typeof(global::PKHeX.Core.Nature))
        {
            return Create_Nature(options);
        }
        if (type == typeof(global::PKHeX.Core.PlayerBag))
        {
            return Create_PlayerBag(options);
        }
        if (type == typeof(global::PKHeX.Core.SaveFile))
        {
            return Create_SaveFile(options);
        }
        if (type == typeof(StaticEvolvesData))
        {
            return Create_StaticEvolvesData(options);
        }
        if (type == typeof(StaticGeneration))
        {
            return Create_StaticGeneration(options);
        }
        if (type == typeof(StaticItem))
        {
            return Create_StaticItem(options);
        }
        if (type == typeof(StaticItemsData))
        {
            return Create_StaticItemsData(options);
        }
        if (type == typeof(StaticMove))
        {
            return Create_StaticMove(options);
        }
        // PKM and PkmVariantDTO have a fast-path handler and reflected properties for the context's own
        // options; with a host's options they are resolved by reflection.
        if (type == typeof(global::PKHeX.Core.PKM))
        {
            // options == Options compares references: the context's own options object takes the
            // handler branch, while an equal-looking copy, such as new
            // JsonSerializerOptions(Default.Options), counts as a host's options and gets plain
            // reflected metadata.
            return options == Options ? Create_PKM(options) : s_reflectionResolver.GetTypeInfo(type, options);
        }
        if (type == typeof(global::PkmVariantDTO))
        {
            // PkmVariantDTO follows the same rule, so serializing with
            // RouteJsonContext.Default.Options takes the handler branch.
            return options == Options ? Create_PkmVariantDTO(options) : s_reflectionResolver.GetTypeInfo(type, options);
        }
        if (type == typeof(global::SpriteInfo))
        {
            return Create_SpriteInfo(options);
        }
        if (type == typeof(global::StaticEvolve.StaticEvolveItem))
        {
            return Create_StaticEvolveItem(options);
        }
        // Everything not listed, including enums, nullable types other than DateOnly? and most
        // collections, is reflected with the same options, so the converters and policies set on
        // them apply.
        return s_reflectionResolver.GetTypeInfo(type, options);
    }

    // The runtime-converter check is the same for every context: StaticDataJsonContext's serves.
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo) =>
        StaticDataJsonContext.TryGetTypeInfoForRuntimeCustomConverter(options, out jsonTypeInfo);

    /// <summary>
    /// Open generic method info for ReflectedPropertyInfo, looked up once. nameof keeps the lookup
    /// in step with a rename, and the binding flags must stay NonPublic | Static while the method
    /// is private and static, or the lookup yields null.
    /// </summary>
    private static readonly global::System.Reflection.MethodInfo s_reflectedPropertyInfoMethod =
        typeof(RouteJsonContext).GetMethod(nameof(ReflectedPropertyInfo), global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static)!;

    // The properties of a handler-only type as reflection finds them, for the writes that its handler
    // cannot serve: to a stream, or under options that it does not fit.
    private static JsonPropertyInfo[] ReflectedPropInit(JsonSerializerOptions options, global::System.Type type) =>
        [.. s_reflectionResolver.GetTypeInfo(type, options).Properties.Select(reflected =>
            (JsonPropertyInfo)s_reflectedPropertyInfoMethod.MakeGenericMethod(reflected.PropertyType).Invoke(null, [options, reflected])!)];

    /// <summary>
    /// Rebuilds one reflected property for the type info under construction, closed over that
    /// property's own type: ReflectedPropInit passes reflected.PropertyType, so PkmVariantDTO.BoxId
    /// becomes ReflectedPropertyInfo&lt;int&gt; and its getter returns an int. Only the name,
    /// getter and ignore rule carry over; no setter is given, so the rebuilt property is serialized
    /// but never set.
    /// </summary>
    private static JsonPropertyInfo ReflectedPropertyInfo<T>(JsonSerializerOptions options, JsonPropertyInfo reflected)
    {
        // AttributeProvider is the member that reflection found. The cast holds while reflection
        // reports only properties; a field, included through IncludeFields or [JsonInclude], would
        // fail it.
        var member = (global::System.Reflection.PropertyInfo)reflected.AttributeProvider!;
        // PropertyName keeps the CLR name, and JsonPropertyName the name reflection settled on
        // after the options' naming policy and any [JsonPropertyName]. The getter reads through
        // reflection and casts the boxed value back to T. IgnoreCondition copies [JsonIgnore],
        // whose condition defaults to Always, so PkmVariantDTO's Pkm, VersionChecker, Evolves and
        // SettingsLanguage stay out of the output.
        return JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<T>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = reflected.DeclaringType,
            PropertyName = member.Name,
            JsonPropertyName = reflected.Name,
            Getter = obj => (T)member.GetValue(obj)!,
            IgnoreCondition = global::System.Reflection.CustomAttributeExtensions.GetCustomAttribute<JsonIgnoreAttribute>(member)?.Condition,
        });
    }

    /// <summary>
    /// Metadata for PKM under the context's own options: SerializeHandler writes it directly, and
    /// the property list comes from reflection for the writes the handler does not cover.
    /// </summary>
    private JsonTypeInfo<global::PKHeX.Core.PKM> Create_PKM(JsonSerializerOptions options)
    {
        // A converter registered in the options wins over the handler: with one present,
        // jsonTypeInfo comes back ready and this block is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.PKM>(options, out JsonTypeInfo<global::PKHeX.Core.PKM> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::PKHeX.Core.PKM>
            {
                // The initializer is stored here, not run; the property list is built later, when
                // the serializer first asks for it, and reflects PKM under these same options.
                PropertyMetadataInitializer = _ => ReflectedPropInit(options, typeof(global::PKHeX.Core.PKM)),
                SerializeHandler = PKMSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::PKHeX.Core.PKM>(options, objectInfo);
            // Null leaves number handling to the options' NumberHandling setting instead of
            // overriding it for this type.
            jsonTypeInfo.NumberHandling = null;
        }
        // Records this context as the info's originating resolver; it is set on both paths,
        // including the one where a converter supplied the info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same construction as Create_PKM, with constructor-parameter metadata from
    /// PkmVariantDTOCtorParamInit. The property list again comes from reflection, so computed
    /// members such as CanEvolve and BoxKey, and the properties inherited from ImmutablePKM, appear
    /// in it beside the record's positional members.
    /// </summary>
    private JsonTypeInfo<global::PkmVariantDTO> Create_PkmVariantDTO(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::PkmVariantDTO>(options, out JsonTypeInfo<global::PkmVariantDTO> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::PkmVariantDTO>
            {
                PropertyMetadataInitializer = _ => ReflectedPropInit(options, typeof(global::PkmVariantDTO)),
                ConstructorParameterMetadataInitializer = PkmVariantDTOCtorParamInit,
                SerializeHandler = PkmVariantDTOSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::PkmVariantDTO>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// SpriteInfo is built through its five-argument constructor: the creator reads args by
    /// position, 0 as string and 1 to 4 as int, so SpriteInfoCtorParamInit must list the parameters
    /// in that order and with those types, or the unboxing casts fail.
    /// </summary>
    private JsonTypeInfo<global::SpriteInfo> Create_SpriteInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::SpriteInfo>(options, out JsonTypeInfo<global::SpriteInfo> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::SpriteInfo>
            {
                ObjectWithParameterizedConstructorCreator = static args => new global::SpriteInfo((string)args[0], (int)args[1], (int)args[2], (int)args[3], (int)args[4]),
                PropertyMetadataInitializer = _ => SpriteInfoPropInit(options),
                ConstructorParameterMetadataInitializer = SpriteInfoCtorParamInit,
                SerializeHandler = SpriteInfoSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::SpriteInfo>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// StaticEvolveItem is created the same way from two arguments: args[0] unboxes as ushort and
    /// args[1] as int, matching EvolveSpecies and MinLevel in StaticEvolveItemPropInit. A JSON
    /// MinLevel of 16 is read as an int, lands in args[1] and reaches the constructor unchanged.
    /// </summary>
    private JsonTypeInfo<global::StaticEvolve.StaticEvolveItem> Create_StaticEvolveItem(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::StaticEvolve.StaticEvolveItem>(options, out JsonTypeInfo<global::StaticEvolve.StaticEvolveItem> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::StaticEvolve.StaticEvolveItem>
            {
                ObjectWithParameterizedConstructorCreator = static args => new global::StaticEvolve.StaticEvolveItem((ushort)args[0], (int)args[1]),
                PropertyMetadataInitializer = _ => StaticEvolveItemPropInit(options),
                ConstructorParameterMetadataInitializer = StaticEvolveItemCtorParamInit,
                SerializeHandler = StaticEvolveItemSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::StaticEvolve.StaticEvolveItem>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// One slot per member, filled in declaration order. Both setters throw because the members are
    /// init-only; values read from input reach the object through the constructor creator in
    /// Create_StaticEvolveItem, matched by name, instead.
    /// </summary>
    private static JsonPropertyInfo[] StaticEvolveItemPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];
        // Each property is described by its CLR type, declaring type, getter and name; the getter
        // casts the boxed object back to StaticEvolveItem before reading the member.
        var info0 = new JsonPropertyInfoValues<ushort>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticEvolve.StaticEvolveItem),
            Getter = static obj => ((global::StaticEvolve.StaticEvolveItem)obj).EvolveSpecies,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "EvolveSpecies",
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ushort>(options, info0);
        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticEvolve.StaticEvolveItem),
            Getter = static obj => ((global::StaticEvolve.StaticEvolveItem)obj).MinLevel,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "MinLevel",
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
        return properties;
    }

    /// <summary>
    /// Fifteen properties in the order of StaticDataDTOCtorParamInit's positions, 0 for Versions
    /// through 14 for EggSprite. Each of the first fourteen is flagged non-nullable for both get
    /// and set; EggSprite keeps the defaults, in step with its constructor parameter, the only one
    /// marked IsNullable = true.
    /// </summary>
    private static JsonPropertyInfo[] StaticDataDTOPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[15];
        // Versions comes first; its slot, name and getter must stay aligned with position 0 in
        // StaticDataDTOCtorParamInit and with the first name StaticDataDTOSerializeHandler writes.
        var info0 = new JsonPropertyInfoValues<Dictionary<byte, global::StaticVersion>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Versions,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Versions",
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<Dictionary<byte, global::StaticVersion>>(options, info0);
        // These flags matter only when the options enable RespectNullableAnnotations: then writing
        // a StaticDataDTO whose Versions is null, or reading JSON with "Versions": null, throws;
        // with the setting off, null passes both ways.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        var info1 = new JsonPropertyInfoValues<global::StaticSpeciesData>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Species,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Species",
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::StaticSpeciesData>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        var info2 = new JsonPropertyInfoValues<Dictionary<int, global::StaticStat>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Stats,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Stats",
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<Dictionary<int, global::StaticStat>>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        var info3 = new JsonPropertyInfoValues<Dictionary<int, global::StaticType>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Types,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Types",
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<Dictionary<int, global::StaticType>>(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        var info4 = new JsonPropertyInfoValues<Dictionary<int, global::StaticMove>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Moves,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Moves",
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<Dictionary<int, global::StaticMove>>(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        var info5 = new JsonPropertyInfoValues<Dictionary<int, global::StaticNature>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Natures,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Natures",
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<Dictionary<int, global::StaticNature>>(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;
        var info6 = new JsonPropertyInfoValues<Dictionary<int, global::StaticAbility>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Abilities,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Abilities",
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<Dictionary<int, global::StaticAbility>>(options, info6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
        // Items is listed like the other members here, but the handler writes it by calling
        // StaticItemsDataSerializeHandler directly instead of through a lookup.
        var info7 = new JsonPropertyInfoValues<global::StaticItemsData>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Items,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Items",
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<global::StaticItemsData>(options, info7);
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;
        var info8 = new JsonPropertyInfoValues<global::StaticEvolvesData>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Evolves,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Evolves",
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo<global::StaticEvolvesData>(options, info8);
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;
        var info9 = new JsonPropertyInfoValues<Dictionary<byte, global::StaticGeneration>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Generations,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Generations",
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo<Dictionary<byte, global::StaticGeneration>>(options, info9);
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;
        var info10 = new JsonPropertyInfoValues<Dictionary<string, global::StaticPokedex>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Pokedexes,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Pokedexes",
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo<Dictionary<string, global::StaticPokedex>>(options, info10);
        properties[10].IsGetNullable = false;
        properties[10].IsSetNullable = false;
        var info11 = new JsonPropertyInfoValues<Dictionary<string, global::StaticRibbon>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Ribbons,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Ribbons",
        };
        properties[11] = JsonMetadataServices.CreatePropertyInfo<Dictionary<string, global::StaticRibbon>>(options, info11);
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
        // Languages is keyed by byte; dictionary keys become JSON property-name strings, so key 1
        // is written as "1".
        var info12 = new JsonPropertyInfoValues<Dictionary<byte, string>>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Languages,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Languages",
        };
        properties[12] = JsonMetadataServices.CreatePropertyInfo<Dictionary<byte, string>>(options, info12);
        properties[12].IsGetNullable = false;
        properties[12].IsSetNullable = false;
        var info13 = new JsonPropertyInfoValues<global::StaticSpritesheetsData>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).Spritesheets,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Spritesheets",
        };
        properties[13] = JsonMetadataServices.CreatePropertyInfo<global::StaticSpritesheetsData>(options, info13);
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;
        // EggSprite is the one member with no nullability flags set, so a null value passes even
        // with RespectNullableAnnotations on.
        var info14 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticDataDTO),
            Getter = static obj => ((global::StaticDataDTO)obj).EggSprite,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "EggSprite",
        };
        properties[14] = JsonMetadataServices.CreatePropertyInfo<string>(options, info14);
        return properties;
    }

    /// <summary>
    /// Writes a StaticDataDTO member by member in the same order as its property list, so the
    /// output keys follow that order. A null DTO becomes JSON null rather than an error, the check
    /// every handler here starts with. Nested values go through the cached typed infos, so
    /// converters set in the options still apply to them.
    /// </summary>
    private void StaticDataDTOSerializeHandler(Utf8JsonWriter writer, global::StaticDataDTO? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Versions);
        JsonSerializer.Serialize(writer, value.Versions, DictionaryByteStaticVersion);
        writer.WritePropertyName(PropName_Species);
        JsonSerializer.Serialize(writer, value.Species, StaticSpeciesData);
        writer.WritePropertyName(PropName_Stats);
        JsonSerializer.Serialize(writer, value.Stats, DictionaryInt32StaticStat);
        writer.WritePropertyName(PropName_Types);
        JsonSerializer.Serialize(writer, value.Types, DictionaryInt32StaticType);
        writer.WritePropertyName(PropName_Moves);
        JsonSerializer.Serialize(writer, value.Moves, DictionaryInt32StaticMove);
        writer.WritePropertyName(PropName_Natures);
        JsonSerializer.Serialize(writer, value.Natures, DictionaryInt32StaticNature);
        writer.WritePropertyName(PropName_Abilities);
        JsonSerializer.Serialize(writer, value.Abilities, DictionaryInt32StaticAbility);
        writer.WritePropertyName(PropName_Items);
        // Items skips the lookup and calls its handler directly, so a converter registered for
        // StaticItemsData does not change this member, unlike the other members.
        StaticItemsDataSerializeHandler(writer, value.Items);
        writer.WritePropertyName(PropName_Evolves);
        JsonSerializer.Serialize(writer, value.Evolves, StaticEvolvesData);
        writer.WritePropertyName(PropName_Generations);
        JsonSerializer.Serialize(writer, value.Generations, DictionaryByteStaticGeneration);
        writer.WritePropertyName(PropName_Pokedexes);
        JsonSerializer.Serialize(writer, value.Pokedexes, DictionaryStringStaticPokedex);
        writer.WritePropertyName(PropName_Ribbons);
        JsonSerializer.Serialize(writer, value.Ribbons, DictionaryStringStaticRibbon);
        writer.WritePropertyName(PropName_Languages);
        JsonSerializer.Serialize(writer, value.Languages, DictionaryByteString);
        writer.WritePropertyName(PropName_Spritesheets);
        JsonSerializer.Serialize(writer, value.Spritesheets, StaticSpritesheetsData);
        // WriteString writes JSON null when EggSprite is null, matching its nullable constructor
        // parameter.
        writer.WriteString(PropName_EggSprite, value.EggSprite);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes StaticDataDTO's constructor for reading: the names match the JSON property names,
    /// and each Position must equal the parameter's place in the constructor, since arguments are
    /// passed by index.
    /// </summary>
    private static JsonParameterInfoValues[] StaticDataDTOCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "Versions", ParameterType = typeof(Dictionary<byte, global::StaticVersion>), Position = 0, IsNullable = false },
        new() { Name = "Species", ParameterType = typeof(global::StaticSpeciesData), Position = 1, IsNullable = false },
        new() { Name = "Stats", ParameterType = typeof(Dictionary<int, global::StaticStat>), Position = 2, IsNullable = false },
        new() { Name = "Types", ParameterType = typeof(Dictionary<int, global::StaticType>), Position = 3, IsNullable = false },
        new() { Name = "Moves", ParameterType = typeof(Dictionary<int, global::StaticMove>), Position = 4, IsNullable = false },
        new() { Name = "Natures", ParameterType = typeof(Dictionary<int, global::StaticNature>), Position = 5, IsNullable = false },
        new() { Name = "Abilities", ParameterType = typeof(Dictionary<int, global::StaticAbility>), Position = 6, IsNullable = false },
        new() { Name = "Items", ParameterType = typeof(global::StaticItemsData), Position = 7, IsNullable = false },
        new() { Name = "Evolves", ParameterType = typeof(global::StaticEvolvesData), Position = 8, IsNullable = false },
        new() { Name = "Generations", ParameterType = typeof(Dictionary<byte, global::StaticGeneration>), Position = 9, IsNullable = false },
        new() { Name = "Pokedexes", ParameterType = typeof(Dictionary<string, global::StaticPokedex>), Position = 10, IsNullable = false },
        new() { Name = "Ribbons", ParameterType = typeof(Dictionary<string, global::StaticRibbon>), Position = 11, IsNullable = false },
        new() { Name = "Languages", ParameterType = typeof(Dictionary<byte, string>), Position = 12, IsNullable = false },
        new() { Name = "Spritesheets", ParameterType = typeof(global::StaticSpritesheetsData), Position = 13, IsNullable = false },
        new() { Name = "EggSprite", ParameterType = typeof(string), Position = 14, IsNullable = true },
    };

    /// <summary>
    /// StaticMove's three members in constructor order; Id is an int and needs no nullability
    /// flags, while Name and DataUntilGeneration are marked non-nullable.
    /// </summary>
    private static JsonPropertyInfo[] StaticMovePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMove),
            Getter = static obj => ((global::StaticMove)obj).Id,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Id",
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMove),
            Getter = static obj => ((global::StaticMove)obj).Name,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "Name",
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        var info2 = new JsonPropertyInfoValues<global::StaticMoveGeneration[]>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::StaticMove),
            Getter = static obj => ((global::StaticMove)obj).DataUntilGeneration,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            PropertyName = "DataUntilGeneration",
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::StaticMoveGeneration[]>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        return properties;
    }

    /// <summary>
    /// A move is written as {"Id":n,"Name":s,"DataUntilGeneration":[...]}: Id and Name inline, and
    /// the array through StaticMoveGenerationArray so its elements use their own metadata.
    /// </summary>
    private void StaticMoveSerializeHandler(Utf8JsonWriter writer, global::StaticMove? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_Id, value.Id);
        writer.WriteString(PropName_Name, value.Name);
        writer.WritePropertyName(PropName_DataUntilGeneration);
        JsonSerializer.Serialize(writer, value.DataUntilGeneration, StaticMoveGenerationArray);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Matches StaticMovePropInit: three parameters at positions 0 to 2, none nullable.
    /// </summary>
    private static JsonParameterInfoValues[] StaticMoveCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "Id", ParameterType = typeof(int), Position = 0, IsNullable = false },
        new() { Name = "Name", ParameterType = typeof(string), Position = 1, IsNullable = false },
        new() { Name = "DataUntilGeneration", ParameterType = typeof(global::StaticMoveGeneration[]), Position = 2, IsNullable = false },
    };

    /// <summary>
    /// ListByteSerializeHandler writes each byte as a number, so Versions [1, 2] comes out as
    /// [1,2], unlike a byte[], which the serializer writes as a base64 string. ComboItems goes
    /// through the cached dictionary info.
    /// </summary>
    private void StaticVersionsItemsSerializeHandler(Utf8JsonWriter writer, global::StaticVersionsItems? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Versions);
        ListByteSerializeHandler(writer, value.Versions);
        writer.WritePropertyName(PropName_ComboItems);
        JsonSerializer.Serialize(writer, value.ComboItems, DictionaryInt32String);
        writer.WriteEndObject();
    }

    /// <summary>
    /// SaveDuplicateWarning's two positional parameters in record order: SaveId at 0 and Paths at
    /// 1, both non-nullable.
    /// </summary>
    private static JsonParameterInfoValues[] SaveDuplicateWarningCtorParamInit() => new JsonParameterInfoValues[]
    {
        new() { Name = "SaveId", ParameterType = typeof(uint), Position = 0, IsNullable = false },
        new() { Name = "Paths", ParameterType = typeof(string[]), Position = 1, IsNullable = false },
    };

    /// <summary>
    /// Only Version is listed, so nothing else of a save reaches JSON through this metadata; unlike
    /// the init-only members above, its setter assigns SaveFile.Version directly.
    /// </summary>
    private static JsonPropertyInfo[] SaveFilePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];
        var info0 = new JsonPropertyInfoValues<global::PKHeX.Core.GameVersion>
        {
            IsProperty = true,
            IsPublic = true,
            DeclaringType = typeof(global::PKHeX.Core.SaveFile),
            Getter = static obj => ((global::PKHeX.Core.SaveFile)obj).Version,
            Setter = static (obj, value) => ((global::PKHeX.Core.SaveFile)obj).Version = value,
            PropertyName = "Version",
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::PKHeX.Core.GameVersion>(options, info0);
        return properties;
    }

    /// <summary>
    /// Mirrors SaveFilePropInit: a save is written as {"Version":...}, with the version through the
    /// cached GameVersion info, so an enum converter in the options decides between a number and a
    /// name.
    /// </summary>
    private void SaveFileSerializeHandler(Utf8JsonWriter writer, global::PKHeX.Core.SaveFile? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_Version);
        JsonSerializer.Serialize(writer, value.Version, GameVersion);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Writes the personal-info values flat, as numbers and booleans, in a fixed order: types,
    /// abilities, the six base stats in the order HP, ATK, DEF, SPE, SPA, SPD that
    /// ImmutablePKM.BaseStats also uses, then form count, growth, gender and the three gender
    /// flags.
    /// </summary>
    private void PersonalInfoSerializeHandler(Utf8JsonWriter writer, global::PKHeX.Core.PersonalInfo? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteNumber(PropName_Type1, value.Type1);
        writer.WriteNumber(PropName_Type2, value.Type2);
        writer.WriteNumber(PropName_Ability1, value.Ability1);
        writer.WriteNumber(PropName_Ability2, value.Ability2);
        writer.WriteNumber(PropName_AbilityH, value.AbilityH);
        writer.WriteNumber(PropName_HP, value.HP);
        writer.WriteNumber(PropName_ATK, value.ATK);
        writer.WriteNumber(PropName_DEF, value.DEF);
        writer.WriteNumber(PropName_SPE, value.SPE);
        writer.WriteNumber(PropName_SPA, value.SPA);
        writer.WriteNumber(PropName_SPD, value.SPD);
        writer.WriteNumber(PropName_FormCount, value.FormCount);
        writer.WriteNumber(PropName_EXPGrowth, value.EXPGrowth);
        writer.WriteNumber(PropName_Gender, value.Gender);
        writer.WriteBoolean(PropName_Genderless, value.Genderless);
        writer.WriteBoolean(PropName_OnlyFemale, value.OnlyFemale);
        writer.WriteBoolean(PropName_OnlyMale, value.OnlyMale);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Any non-null storage is written as {}: no member of IItemStorage reaches the output.
    /// </summary>
    private void IItemStorageSerializeHandler(Utf8JsonWriter writer, global::PKHeX.Core.IItemStorage? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteEndObject();
    }

    /// <summary>
    /// Walks the list by index, Count times: an empty list gives [] and a null one gives null. Each
    /// pouch is written by its handler directly, without a lookup.
    /// </summary>
    private void IReadOnlyListInventoryPouchSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::PKHeX.Core.InventoryPouch>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            InventoryPouchSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Fits lists such as PkmVariantDTO.CompatibleWithVersions. Each version goes through the
    /// cached GameVersion info, so with default options the array holds numbers.
    /// </summary>
    private void IReadOnlyListGameVersionSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::PKHeX.Core.GameVersion>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            JsonSerializer.Serialize(writer, value[i], GameVersion);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Same loop shape as the pouch list, for the element type of WarningsDTO.PkmVariantWarnings;
    /// each warning is written by its own handler.
    /// </summary>
    private void ListPkmVariantWarningSerializeHandler(Utf8JsonWriter writer, List<global::PkmVariantWarning>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Count; i++)
        {
            PkmVariantWarningSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Array counterpart of the list handlers, bounded by Length, for the element type of
    /// WarningsDTO.SaveDuplicateWarnings.
    /// </summary>
    private void SaveDuplicateWarningArraySerializeHandler(Utf8JsonWriter writer, global::SaveDuplicateWarning[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            SaveDuplicateWarningSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Each marking goes through the cached MarkingColorUniversal info, so enum converters in the
    /// options apply; ImmutablePKM.Markings yields this array type.
    /// </summary>
    private void MarkingColorUniversalArraySerializeHandler(Utf8JsonWriter writer, global::BackEnd.Models.DTO.MarkingColorUniversal[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            JsonSerializer.Serialize(writer, value[i], MarkingColorUniversal);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Plain int arrays, the shape of IVs, EVs, Stats, BaseStats and Contest in ImmutablePKM: each
    /// element becomes a number, so {31, 0, 31} writes [31,0,31].
    /// </summary>
    private void Int32ArraySerializeHandler(Utf8JsonWriter writer, int[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            writer.WriteNumberValue(value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Same as the int version for ushort arrays; each value, 0 to 65535, is written as a number.
    /// </summary>
    private void UInt16ArraySerializeHandler(Utf8JsonWriter writer, ushort[]? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            writer.WriteNumberValue(value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// The writer escapes each string; a null element becomes null inside the array, so {"a", null}
    /// writes ["a",null].
    /// </summary>
    private void StringArraySerializeHandler(Utf8JsonWriter writer, string[]? value)
    {
        if (value is null)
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
    /// List&lt;byte&gt; counterpart of the int array handler, the type of ImmutablePKM.Types; a pkm
    /// whose two types are the same has one entry after Distinct, so [10] rather than [10,10].
    /// </summary>
    private void ListByteSerializeHandler(Utf8JsonWriter writer, List<byte>? value)
    {
        if (value is null)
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
    /// Writes each entry as a property named by its key with a numeric value, in the dictionary's
    /// enumeration order; no DictionaryKeyPolicy from the options is applied, so keys keep their
    /// exact text. This is the shape of ImmutablePKM.Ribbons.
    /// </summary>
    private void DictionaryStringByteSerializeHandler(Utf8JsonWriter writer, Dictionary<string, byte>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        foreach (KeyValuePair<string, byte> entry in value)
        {
            writer.WriteNumber(entry.Key, entry.Value);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Same object shape with StaticItem values, each written by its handler directly.
    /// </summary>
    private void DictionaryStringStaticItemSerializeHandler(Utf8JsonWriter writer, Dictionary<string, global::StaticItem>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        foreach (KeyValuePair<string, global::StaticItem> entry in value)
        {
            // WritePropertyName with a string escapes the key on every call, unlike the
            // pre-encoded names used for fixed members.
            writer.WritePropertyName(entry.Key);
            StaticItemSerializeHandler(writer, entry.Value);
        }
        writer.WriteEndObject();
    }
}
