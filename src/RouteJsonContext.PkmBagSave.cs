/*
 * Writes PKHeX entity, bag and save objects as JSON for the RouteJsonContext serializer context,
 * using direct Utf8JsonWriter calls instead of reflection. PKMSerializeHandler and
 * PlayerBagSerializeHandler each emit one JSON object. They hand nested values to sibling handlers
 * in the same partial class, or to JsonSerializer.Serialize with the context's own type metadata.
 * Create_PlayerBag and Create_SaveFile build JsonTypeInfo for their types unless the options
 * already carry a runtime converter, attaching a lazy property initializer and the matching
 * serialize handler. Neither supplies an object creator, so this metadata describes how to write
 * these types but not how to construct them when reading. Property names come from the shared
 * PropName_ members of the partial class.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using PKHeX.Core;

#nullable disable

#pragma warning disable CS0162 // Unreachable code detected

#pragma warning disable CA1507 // Use nameof to express symbol names

#pragma warning disable IL2072 // Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.

    /// <summary>
    /// Source generated JsonSerializerContext implementation.
    /// </summary>
    public partial class RouteJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Writes a PKM as one flat JSON object by reading each public getter in a fixed order.
        /// Stored fields and computed values such as IsShiny, TSV, Generation or IVTotal are all
        /// captured as the getters return them at call time. If any getter throws, the exception
        /// propagates and leaves the writer inside an unfinished object, so the caller's output is
        /// unusable.
        /// </summary>
        private void PKMSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.PKM value)
        {
            // A null entity becomes a JSON null literal rather than an empty object, and nothing
            // else is written for it.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The property order below fixes the key order in the output. Readers that rely on
            // position rather than names would break if lines are reordered.
            writer.WriteStartObject();

            	// Party and stored sizes are written first. They are per-format constants of the
            	// entity, not per-instance data.
            	writer.WriteNumber(PropName_SIZE_PARTY, value.SIZE_PARTY);
            	writer.WriteNumber(PropName_SIZE_STORED, value.SIZE_STORED);
            	writer.WriteString(PropName_Extension, value.Extension);
            	// PersonalInfo is a nested object, so the name is written first and the sibling
            	// handler writes the value under it. The handler must produce exactly one JSON
            	// value, or the object becomes malformed.
            	writer.WritePropertyName(PropName_PersonalInfo);
            	PersonalInfoSerializeHandler(writer, value.PersonalInfo);
            	writer.WriteBoolean(PropName_Valid, value.Valid);
            	writer.WritePropertyName(PropName_Context);
            	// Enum-typed values go through JsonSerializer.Serialize with the context's
            	// metadata for that type. That metadata, not this method, decides whether the
            	// value appears as a number or a name.
            	JsonSerializer.Serialize(writer, value.Context, EntityContext);
            	writer.WriteNumber(PropName_Format, value.Format);
            	writer.WritePropertyName(PropName_TrainerIDDisplayFormat);
            	JsonSerializer.Serialize(writer, value.TrainerIDDisplayFormat, TrainerIDFormat);
            	writer.WriteNumber(PropName_Species, value.Species);
            	writer.WriteString(PropName_Nickname, value.Nickname);
            	writer.WriteNumber(PropName_HeldItem, value.HeldItem);
            	writer.WriteNumber(PropName_Gender, value.Gender);
            	writer.WritePropertyName(PropName_Nature);
            	// Nature and StatNature share the same Nature metadata, so both are formatted
            	// identically even when they differ, for example when StatNature has been changed
            	// separately from Nature.
            	JsonSerializer.Serialize(writer, value.Nature, Nature);
            	writer.WritePropertyName(PropName_StatNature);
            	JsonSerializer.Serialize(writer, value.StatNature, Nature);
            	writer.WriteNumber(PropName_Ability, value.Ability);
            	writer.WriteNumber(PropName_CurrentFriendship, value.CurrentFriendship);
            	writer.WriteNumber(PropName_Form, value.Form);
            	writer.WriteBoolean(PropName_IsEgg, value.IsEgg);
            	writer.WriteBoolean(PropName_IsNicknamed, value.IsNicknamed);
            	// EXP is the raw experience total. CurrentLevel, written further down, is whatever
            	// the entity derives from it.
            	writer.WriteNumber(PropName_EXP, value.EXP);
            	// TID16 and SID16 are the raw 16-bit trainer halves. TrainerTID7, TrainerSID7,
            	// DisplayTID and DisplaySID are further views of the same identity, and ID32,
            	// later on, is another.
            	writer.WriteNumber(PropName_TID16, value.TID16);
            	writer.WriteNumber(PropName_SID16, value.SID16);
            	writer.WriteString(PropName_OriginalTrainerName, value.OriginalTrainerName);
            	writer.WriteNumber(PropName_OriginalTrainerGender, value.OriginalTrainerGender);
            	writer.WriteNumber(PropName_Ball, value.Ball);
            	writer.WriteNumber(PropName_MetLevel, value.MetLevel);
            	writer.WriteNumber(PropName_TrainerTID7, value.TrainerTID7);
            	writer.WriteNumber(PropName_TrainerSID7, value.TrainerSID7);
            	writer.WriteNumber(PropName_DisplayTID, value.DisplayTID);
            	writer.WriteNumber(PropName_DisplaySID, value.DisplaySID);
            	// The four move slots, their PP and their PP-up counts are written as twelve
            	// separate numbers. The Moves array later repeats the slots in array form.
            	writer.WriteNumber(PropName_Move1, value.Move1);
            	writer.WriteNumber(PropName_Move2, value.Move2);
            	writer.WriteNumber(PropName_Move3, value.Move3);
            	writer.WriteNumber(PropName_Move4, value.Move4);
            	writer.WriteNumber(PropName_Move1_PP, value.Move1_PP);
            	writer.WriteNumber(PropName_Move2_PP, value.Move2_PP);
            	writer.WriteNumber(PropName_Move3_PP, value.Move3_PP);
            	writer.WriteNumber(PropName_Move4_PP, value.Move4_PP);
            	writer.WriteNumber(PropName_Move1_PPUps, value.Move1_PPUps);
            	writer.WriteNumber(PropName_Move2_PPUps, value.Move2_PPUps);
            	writer.WriteNumber(PropName_Move3_PPUps, value.Move3_PPUps);
            	writer.WriteNumber(PropName_Move4_PPUps, value.Move4_PPUps);
            	// EVs and IVs are written per stat, in HP, ATK, DEF, SPE, SPA, SPD order. The same
            	// values appear again through the IVs array and the EVTotal and IVTotal sums.
            	writer.WriteNumber(PropName_EV_HP, value.EV_HP);
            	writer.WriteNumber(PropName_EV_ATK, value.EV_ATK);
            	writer.WriteNumber(PropName_EV_DEF, value.EV_DEF);
            	writer.WriteNumber(PropName_EV_SPE, value.EV_SPE);
            	writer.WriteNumber(PropName_EV_SPA, value.EV_SPA);
            	writer.WriteNumber(PropName_EV_SPD, value.EV_SPD);
            	writer.WriteNumber(PropName_IV_HP, value.IV_HP);
            	writer.WriteNumber(PropName_IV_ATK, value.IV_ATK);
            	writer.WriteNumber(PropName_IV_DEF, value.IV_DEF);
            	writer.WriteNumber(PropName_IV_SPE, value.IV_SPE);
            	writer.WriteNumber(PropName_IV_SPA, value.IV_SPA);
            	writer.WriteNumber(PropName_IV_SPD, value.IV_SPD);
            	// The status, level and stat fields hold whatever the entity currently stores.
            	// PartyStatsPresent, at the end, lets a reader tell whether these numbers are
            	// meaningful.
            	writer.WriteNumber(PropName_Status_Condition, value.Status_Condition);
            	writer.WriteNumber(PropName_Stat_Level, value.Stat_Level);
            	writer.WriteNumber(PropName_Stat_HPMax, value.Stat_HPMax);
            	writer.WriteNumber(PropName_Stat_HPCurrent, value.Stat_HPCurrent);
            	writer.WriteNumber(PropName_Stat_ATK, value.Stat_ATK);
            	writer.WriteNumber(PropName_Stat_DEF, value.Stat_DEF);
            	writer.WriteNumber(PropName_Stat_SPE, value.Stat_SPE);
            	writer.WriteNumber(PropName_Stat_SPA, value.Stat_SPA);
            	writer.WriteNumber(PropName_Stat_SPD, value.Stat_SPD);
            	writer.WritePropertyName(PropName_Version);
            	// Version uses the GameVersion metadata, as do MaxGameID and MinGameID, so all
            	// three are formatted the same way.
            	JsonSerializer.Serialize(writer, value.Version, GameVersion);
            	writer.WriteNumber(PropName_ID32, value.ID32);
            	writer.WriteNumber(PropName_PokerusStrain, value.PokerusStrain);
            	writer.WriteNumber(PropName_PokerusDays, value.PokerusDays);
            	// EncryptionConstant and PID are separate 32-bit values. TSV and PSV, which
            	// follow, are read from the entity's getters rather than calculated here.
            	writer.WriteNumber(PropName_EncryptionConstant, value.EncryptionConstant);
            	writer.WriteNumber(PropName_PID, value.PID);
            	writer.WriteNumber(PropName_Language, value.Language);
            	writer.WriteBoolean(PropName_FatefulEncounter, value.FatefulEncounter);
            	writer.WriteNumber(PropName_TSV, value.TSV);
            	writer.WriteNumber(PropName_PSV, value.PSV);
            	writer.WriteNumber(PropName_Characteristic, value.Characteristic);
            	writer.WriteNumber(PropName_MetLocation, value.MetLocation);
            	writer.WriteNumber(PropName_EggLocation, value.EggLocation);
            	writer.WriteNumber(PropName_OriginalTrainerFriendship, value.OriginalTrainerFriendship);
            	writer.WriteBoolean(PropName_Japanese, value.Japanese);
            	writer.WriteBoolean(PropName_Korean, value.Korean);
            	writer.WriteNumber(PropName_MetYear, value.MetYear);
            	writer.WriteNumber(PropName_MetMonth, value.MetMonth);
            	writer.WriteNumber(PropName_MetDay, value.MetDay);
            	writer.WriteString(PropName_HandlingTrainerName, value.HandlingTrainerName);
            	writer.WriteNumber(PropName_HandlingTrainerGender, value.HandlingTrainerGender);
            	writer.WriteNumber(PropName_HandlingTrainerFriendship, value.HandlingTrainerFriendship);
            	writer.WriteNumber(PropName_AbilityNumber, value.AbilityNumber);
            	writer.WritePropertyName(PropName_MetDate);
            	// MetDate uses the nullable DateOnly metadata, so an entity without a valid met
            	// date writes JSON null here. MetYear, MetMonth and MetDay above are written as
            	// plain numbers either way.
            	JsonSerializer.Serialize(writer, value.MetDate, NullableDateOnly);
            	writer.WriteNumber(PropName_EggYear, value.EggYear);
            	writer.WriteNumber(PropName_EggMonth, value.EggMonth);
            	writer.WriteNumber(PropName_EggDay, value.EggDay);
            	writer.WritePropertyName(PropName_EggMetDate);
            	// EggMetDate follows the same nullable pattern as MetDate, alongside the separate
            	// EggYear, EggMonth and EggDay numbers.
            	JsonSerializer.Serialize(writer, value.EggMetDate, NullableDateOnly);
            	writer.WriteNumber(PropName_RelearnMove1, value.RelearnMove1);
            	writer.WriteNumber(PropName_RelearnMove2, value.RelearnMove2);
            	writer.WriteNumber(PropName_RelearnMove3, value.RelearnMove3);
            	writer.WriteNumber(PropName_RelearnMove4, value.RelearnMove4);
            	writer.WriteNumber(PropName_CurrentHandler, value.CurrentHandler);
            	// The Max and Min limits describe the entity's format rather than this particular
            	// entity. They are included so a reader can check values against them.
            	writer.WriteNumber(PropName_MaxMoveID, value.MaxMoveID);
            	writer.WriteNumber(PropName_MaxSpeciesID, value.MaxSpeciesID);
            	writer.WriteNumber(PropName_MaxItemID, value.MaxItemID);
            	writer.WriteNumber(PropName_MaxAbilityID, value.MaxAbilityID);
            	writer.WriteNumber(PropName_MaxBallID, value.MaxBallID);
            	writer.WritePropertyName(PropName_MaxGameID);
            	JsonSerializer.Serialize(writer, value.MaxGameID, GameVersion);
            	writer.WritePropertyName(PropName_MinGameID);
            	JsonSerializer.Serialize(writer, value.MinGameID, GameVersion);
            	writer.WriteNumber(PropName_MaxIV, value.MaxIV);
            	writer.WriteNumber(PropName_MaxEV, value.MaxEV);
            	writer.WriteNumber(PropName_MaxStringLengthTrainer, value.MaxStringLengthTrainer);
            	writer.WriteNumber(PropName_MaxStringLengthNickname, value.MaxStringLengthNickname);
            	writer.WriteNumber(PropName_TrashCharCountTrainer, value.TrashCharCountTrainer);
            	writer.WriteNumber(PropName_TrashCharCountNickname, value.TrashCharCountNickname);
            	writer.WriteNumber(PropName_SpriteItem, value.SpriteItem);
            	// IsShiny and ShinyXor are both written. A reader gets the entity's own verdict
            	// and the raw value it was based on.
            	writer.WriteBoolean(PropName_IsShiny, value.IsShiny);
            	writer.WriteNumber(PropName_ShinyXor, value.ShinyXor);
            	// Each game and generation flag is evaluated and written separately. Several can
            	// be true at once, for example a game flag together with its generation flag.
            	writer.WriteBoolean(PropName_E, value.E);
            	writer.WriteBoolean(PropName_FRLG, value.FRLG);
            	writer.WriteBoolean(PropName_Pt, value.Pt);
            	writer.WriteBoolean(PropName_HGSS, value.HGSS);
            	writer.WriteBoolean(PropName_BW, value.BW);
            	writer.WriteBoolean(PropName_B2W2, value.B2W2);
            	writer.WriteBoolean(PropName_XY, value.XY);
            	writer.WriteBoolean(PropName_AO, value.AO);
            	writer.WriteBoolean(PropName_SM, value.SM);
            	writer.WriteBoolean(PropName_USUM, value.USUM);
            	writer.WriteBoolean(PropName_GO, value.GO);
            	writer.WriteBoolean(PropName_VC1, value.VC1);
            	writer.WriteBoolean(PropName_VC2, value.VC2);
            	writer.WriteBoolean(PropName_LGPE, value.LGPE);
            	writer.WriteBoolean(PropName_SWSH, value.SWSH);
            	writer.WriteBoolean(PropName_BDSP, value.BDSP);
            	writer.WriteBoolean(PropName_LA, value.LA);
            	writer.WriteBoolean(PropName_SV, value.SV);
            	writer.WriteBoolean(PropName_ZA, value.ZA);
            	writer.WriteBoolean(PropName_GO_LGPE, value.GO_LGPE);
            	writer.WriteBoolean(PropName_GO_HOME, value.GO_HOME);
            	writer.WriteBoolean(PropName_VC, value.VC);
            	writer.WriteBoolean(PropName_GG, value.GG);
            	writer.WriteBoolean(PropName_Gen9, value.Gen9);
            	writer.WriteBoolean(PropName_Gen8, value.Gen8);
            	writer.WriteBoolean(PropName_Gen7, value.Gen7);
            	writer.WriteBoolean(PropName_Gen6, value.Gen6);
            	writer.WriteBoolean(PropName_Gen5, value.Gen5);
            	writer.WriteBoolean(PropName_Gen4, value.Gen4);
            	writer.WriteBoolean(PropName_Gen3, value.Gen3);
            	writer.WriteBoolean(PropName_Gen2, value.Gen2);
            	writer.WriteBoolean(PropName_Gen1, value.Gen1);
            	writer.WriteBoolean(PropName_GenU, value.GenU);
            	// Generation is written as a number after the GenU and Gen1 through Gen9 booleans,
            	// so both forms are present in the output.
            	writer.WriteNumber(PropName_Generation, value.Generation);
            	writer.WriteBoolean(PropName_IsPokerusInfected, value.IsPokerusInfected);
            	writer.WriteBoolean(PropName_IsPokerusCured, value.IsPokerusCured);
            	writer.WriteNumber(PropName_CurrentLevel, value.CurrentLevel);
            	writer.WriteNumber(PropName_IVTotal, value.IVTotal);
            	writer.WriteNumber(PropName_EVTotal, value.EVTotal);
            	writer.WriteNumber(PropName_MaximumIV, value.MaximumIV);
            	writer.WriteNumber(PropName_FlawlessIVCount, value.FlawlessIVCount);
            	// FileName and FileNameWithoutExtension are strings taken from the entity. They
            	// are written with WriteString like Nickname and the trainer names.
            	writer.WriteString(PropName_FileName, value.FileName);
            	writer.WriteString(PropName_FileNameWithoutExtension, value.FileNameWithoutExtension);
            	writer.WritePropertyName(PropName_IVs);
            	// IVs and Stats go through the int-array handler and become JSON arrays nested
            	// under their names, in addition to the per-stat numbers written earlier.
            	Int32ArraySerializeHandler(writer, value.IVs);
            	writer.WritePropertyName(PropName_Stats);
            	Int32ArraySerializeHandler(writer, value.Stats);
            	writer.WritePropertyName(PropName_Moves);
            	// Moves and RelearnMoves use the ushort-array handler. MoveCount, written between
            	// them, comes from its own getter rather than from the array length.
            	UInt16ArraySerializeHandler(writer, value.Moves);
            	writer.WriteNumber(PropName_MoveCount, value.MoveCount);
            	writer.WritePropertyName(PropName_RelearnMoves);
            	UInt16ArraySerializeHandler(writer, value.RelearnMoves);
            	writer.WriteNumber(PropName_PIDAbility, value.PIDAbility);
            	writer.WriteNumber(PropName_HPPower, value.HPPower);
            	writer.WriteNumber(PropName_HPType, value.HPType);
            	writer.WriteBoolean(PropName_WasEgg, value.WasEgg);
            	writer.WriteBoolean(PropName_WasTradedEgg, value.WasTradedEgg);
            	writer.WriteBoolean(PropName_IsTradedEgg, value.IsTradedEgg);
            	writer.WriteBoolean(PropName_IsUntraded, value.IsUntraded);
            	writer.WriteBoolean(PropName_IsOriginValid, value.IsOriginValid);
            	writer.WriteBoolean(PropName_HasOriginalMetLocation, value.HasOriginalMetLocation);
            	writer.WriteBoolean(PropName_ChecksumValid, value.ChecksumValid);
            	// PotentialRating and the validity flags before it, such as ChecksumValid and
            	// IsOriginValid, are the entity's own judgments taken at write time.
            	writer.WriteNumber(PropName_PotentialRating, value.PotentialRating);
            	writer.WriteBoolean(PropName_PartyStatsPresent, value.PartyStatsPresent);
            
            // Closes the object opened at the start. Every property written above sits inside this
            // single object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns the metadata the serializer uses for PlayerBag under the given options. If the
        /// options register a converter for PlayerBag at runtime, that converter's metadata is used
        /// and the construction below is skipped.
        /// </summary>
        private JsonTypeInfo<global::PKHeX.Core.PlayerBag> Create_PlayerBag(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.PlayerBag>(options, out JsonTypeInfo<global::PKHeX.Core.PlayerBag> jsonTypeInfo))
            {
                // No creator of any kind is given, so this metadata cannot build a PlayerBag when
                // reading. The property list is produced lazily by PlayerBagPropInit, capturing
                // these options, and SerializeHandler supplies the direct write path.
                var objectInfo = new JsonObjectInfoValues<global::PKHeX.Core.PlayerBag>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => PlayerBagPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = PlayerBagSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::PKHeX.Core.PlayerBag>(options, objectInfo);
                // Null number handling means the type adds no override, so the number handling in
                // the options applies to PlayerBag's numeric members.
                jsonTypeInfo.NumberHandling = null;

            }
            // Runs on both branches, so whichever metadata is returned records this context as the
            // resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes PlayerBag's three readable properties, Pouches, Info and MaxQuantityHaX, in
        /// the same order PlayerBagSerializeHandler writes them. This is the metadata path the
        /// serializer can use when it does not call the serialize handler directly.
        /// </summary>
        private static JsonPropertyInfo[] PlayerBagPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            // Pouches is declared as a read-only list of InventoryPouch. The getter casts the
            // boxed object back to PlayerBag, and with no setter the property is never filled in
            // when reading.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::PKHeX.Core.InventoryPouch>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::PKHeX.Core.PlayerBag),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.PlayerBag)obj).Pouches,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Pouches",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.PlayerBag).GetProperty("Pouches", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::PKHeX.Core.InventoryPouch>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking the getter as non-nullable lets the serializer report a null Pouches as an
            // error when the options ask it to respect nullable annotations.
            properties[0].IsGetNullable = false;

            // Info is exposed through the IItemStorage interface type, which is the declared type
            // the serializer uses for this property.
            var info1 = new JsonPropertyInfoValues<global::PKHeX.Core.IItemStorage>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::PKHeX.Core.PlayerBag),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.PlayerBag)obj).Info,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Info",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.PlayerBag).GetProperty("Info", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::PKHeX.Core.IItemStorage), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Info is marked non-nullable in the same way as Pouches.
            properties[1].IsGetNullable = false;

            // MaxQuantityHaX is an int, so no nullability flag is set for it after creation.
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::PKHeX.Core.PlayerBag),
                Converter = null,
                Getter = static obj => ((global::PKHeX.Core.PlayerBag)obj).MaxQuantityHaX,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxQuantityHaX",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::PKHeX.Core.PlayerBag).GetProperty("MaxQuantityHaX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
            };
            // The array has exactly three slots. Adding a property to this list requires enlarging
            // the array and adding a matching write in PlayerBagSerializeHandler.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }
        /// <summary>
        /// Direct write path for PlayerBag. It emits the same three properties that
        /// PlayerBagPropInit describes, without going through per-property metadata.
        /// </summary>
        private void PlayerBagSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::PKHeX.Core.PlayerBag value)
        {
            // A null bag is written as JSON null, matching PKMSerializeHandler's handling of a
            // null entity.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            
                	writer.WritePropertyName(PropName_Pouches);
                	// The pouch list and the item-storage info each go to their own sibling
                	// handler. Each handler must write exactly one JSON value after its property
                	// name.
                	IReadOnlyListInventoryPouchSerializeHandler(writer, value.Pouches);
                	writer.WritePropertyName(PropName_Info);
                	IItemStorageSerializeHandler(writer, value.Info);
                	// The number is written straight from the getter, with no range check or
                	// conversion.
                	writer.WriteNumber(PropName_MaxQuantityHaX, value.MaxQuantityHaX);
                
            writer.WriteEndObject();
        }
        /// <summary>
        /// Builds SaveFile metadata the same way Create_PlayerBag does: a runtime converter found
        /// in the options wins; otherwise the object info is built from SaveFilePropInit and
        /// SaveFileSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::PKHeX.Core.SaveFile> Create_SaveFile(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::PKHeX.Core.SaveFile>(options, out JsonTypeInfo<global::PKHeX.Core.SaveFile> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::PKHeX.Core.SaveFile>
                {
                    // With no creator, this metadata describes how to write a SaveFile but cannot
                    // construct one from JSON.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => SaveFilePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = SaveFileSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::PKHeX.Core.SaveFile>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;

            }
            // As with PlayerBag, the context is recorded as the originating resolver on both the
            // converter branch and the constructed branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
