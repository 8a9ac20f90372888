/*
 * Pins what RouteJsonContext writes for the API responses: warnings, variant DTOs, pkm, save, bag,
 * personal table, language ids and the static data. It checks both exact JSON strings and counts
 * of keys. Several tests trace values that a variant derives from its pkm, such as id, level
 * progress, hidden power and checksum, and which actions it allows depending on its file, save
 * link and evolutions. Others check that the context also serves through a host's web options, to
 * a stream and under its own options, and how warnings are counted and null elements written.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using BackEnd;
using BackEnd.Models.DTO;
using PKHeX.Core;

public class RouteJsonTests
{
    private static string Write<T>(T value) => JsonSerializer.Serialize(value, typeof(T), RouteJsonContext.Default);

    private static JsonObject WriteObject<T>(T value) => JsonNode.Parse(Write(value))!.AsObject();

    /// <summary>
    /// Builds a variant with fixed storage values: the 4 and 12 come out as the BoxKey "4-12"
    /// checked below. An attached variant gets "base" as its save pkm id base, while a free one
    /// gets null.
    /// </summary>
    private static PkmVariantDTO Variant(PKM pkm, byte generation = 9, bool isFilePresent = true, uint? attachedSaveId = null, bool isMain = true,
        Dictionary<ushort, StaticEvolve>? evolves = null) =>
        new($"variant-{pkm.Species}", generation, "en", new ImmutablePKM(pkm), 4, 12, isMain, false, attachedSaveId, attachedSaveId == null ? null : "base",
            isFilePresent, "pkm/a.pk9", "/vault/pkm/a.pk9", new VersionChecker(), evolves ?? []);

    /// <summary>
    /// An empty storage, which is written as the empty Info object.
    /// </summary>
    private class ItemStorage : IItemStorage;

    [Fact]
    public void Writes_the_API_responses_with_the_keys_of_the_handlers()
    {
        var warnings = new WarningsDTO([new(1), new(2)], [new("a"), new("b")], [new(3, ["x.sav", "y.sav"]), new(4, ["z.sav"])]);
        // WarningsCount is the number of entries across the three lists, 2 + 2 + 2 = 6, not
        // counting the three paths.
        Assert.Equal("""{"SaveChangedWarnings":[{"SaveId":1},{"SaveId":2}],"PkmVariantWarnings":[{"PkmVariantId":"a"},{"PkmVariantId":"b"}],"SaveDuplicateWarnings":[{"SaveId":3,"Paths":["x.sav","y.sav"]},{"SaveId":4,"Paths":["z.sav"]}],"WarningsCount":6}""",
            Write(warnings));

        var variants = JsonNode.Parse(Write(new List<PkmVariantDTO> { Variant(new PKM { Species = 25, Nickname = "Pika" }), Variant(new PKM { Species = 6 }) }))!.AsArray();
        Assert.Equal(2, variants.Count);
        // Each variant object carries 85 keys, so a change to that count means a property was
        // added to or removed from the response.
        Assert.Equal(85, variants[0]!.AsObject().Count);
        Assert.Equal("Pika", (string?)variants[0]!["Nickname"]);
        Assert.Equal(6, (int?)variants[1]!["Species"]);

        var pkm = WriteObject(new PKM { Species = 150, Version = GameVersion.X, IV_HP = 31, IV_SPE = 30, PersonalInfo = new() { Type1 = 14, HP = 106 } });
        Assert.Equal(172, pkm.Count);
        Assert.Equal((int)GameVersion.X, (int?)pkm["Version"]);
        // IVs are written in the order HP, Attack, Defense, Speed, Sp. Atk, Sp. Def, so speed's 30
        // sits fourth.
        Assert.Equal("[31,0,0,30,0,0]", pkm["IVs"]!.ToJsonString());
        Assert.Equal(14, (int?)pkm["PersonalInfo"]!["Type1"]);
        // XY holds for a pkm from version X.
        Assert.True((bool?)pkm["XY"]);

        // Written as its base type SaveFile, a save gives only its Version.
        Assert.Equal($$"""{"Version":{{(int)GameVersion.ZA}}}""", Write<SaveFile>(new SAV9ZA()));
        var bag = new PlayerBag(
            [new InventoryPouch(InventoryType.Items, 999, [new() { Index = 4, Count = 10 }, new() { Index = 5 }]),
             new InventoryPouch(InventoryType.Balls, 99, [new() { Index = 1, Count = 3 }])],
            new ItemStorage());
        // The item set without a Count is written with 0.
        Assert.Equal("""{"Pouches":[{"Count":1,"IsCramped":false,"Items":[{"Index":4,"Count":10},{"Index":5,"Count":0}]},{"Count":1,"IsCramped":true,"Items":[{"Index":1,"Count":3}]}],"Info":{},"MaxQuantityHaX":999}""",
            Write(bag));
        var personal = new PersonalTable9ZA();
        personal.SetFormEntry(25, 0, new());
        personal.SetFormEntry(150, 1, new());
        // MaxSpeciesID is the largest species key, 150, and Count is the two entries, whatever
        // their forms.
        Assert.Equal("""{"MaxSpeciesID":150,"Count":2}""", Write<IPersonalTable>(personal));
        // Language ids are written as numbers, not names.
        Assert.Equal($"[{(int)LanguageID.English},{(int)LanguageID.French}]", Write(new[] { LanguageID.English, LanguageID.French }));
    }

    [Fact]
    public void Writes_the_static_data_and_reads_back_sprites_and_abilities()
    {
        var data = new StaticDataDTO(
            new() { [1] = new StaticVersion(1, "Red", EntityContext.Gen1, true, [GameVersion.RD], 1, ["kanto"], ["national"], 151, 15, 65535) },
            new StaticSpeciesData { Spritesheets = { ["25"] = new() { ["0"] = new SpriteInfo("species", 1, 2, 3, 4) } } },
            new() { [0] = new StaticStat(0, "HP") },
            new() { [12] = new StaticType(12, "Electric") },
            new() { [85] = new StaticMove(85, "Thunderbolt", [new StaticMoveGeneration(9, 12, MoveCategory.SPECIAL, 90)]) },
            new() { [3] = new StaticNature(3, "Adamant", 1, 3) },
            new() { [9] = new StaticAbility(9, "Static") },
            new StaticItemsData([new StaticVersionsItems([1, 2], new() { [17] = "potion" })], new() { ["potion"] = new StaticItem("potion", "Potion", "potion.png") }),
            new StaticEvolvesData { [25] = new StaticEvolve(25, [new(26, 0)], []) },
            new() { [1] = new StaticGeneration(1, ["kanto"]) },
            new() { ["national"] = new StaticPokedex("National", new() { [25] = 25 }) },
            new() { ["champion"] = new StaticRibbon("Champion") },
            new() { [2] = "English" },
            new StaticSpritesheetsData(new Dictionary<string, SpriteInfo> { ["25"] = new("species", 0, 0, 68, 56) }, new Dictionary<string, SpriteInfo>()),
            "egg.png");

        // Keys keep their property case here and enums are written as numbers. The spritesheets
        // object built from two dictionaries also writes a null RemoteVersion.
        Assert.Equal(
            """{"Versions":{"1":{"Id":1,"Name":"Red","Context":1,"IsGameVersion":true,"Children":[1],"Generation":1,"Region":["kanto"],"Pokedexes":["national"],"MaxSpeciesId":151,"MaxIV":15,"MaxEV":65535}}"""
            + ""","Species":{"Spritesheets":{"25":{"0":{"SheetName":"species","X":1,"Y":2,"Width":3,"Height":4}}}},"Stats":{"0":{"Id":0,"Name":"HP"}},"Types":{"12":{"Id":12,"Name":"Electric"}}"""
            + ""","Moves":{"85":{"Id":85,"Name":"Thunderbolt","DataUntilGeneration":[{"UntilGeneration":9,"Type":12,"Category":1,"Power":90}]}},"Natures":{"3":{"Id":3,"Name":"Adamant","IncreasedStatIndex":1,"DecreasedStatIndex":3}}"""
            + ""","Abilities":{"9":{"Id":9,"Name":"Static"}},"Items":{"VersionItems":[{"Versions":[1,2],"ComboItems":{"17":"potion"}}],"Items":{"potion":{"Id":"potion","Name":"Potion","Sprite":"potion.png"}}}"""
            + ""","Evolves":{"25":{"Species":25,"Evolutions":[{"EvolveSpecies":26,"MinLevel":0}],"EvolutionsByVersion":{}}},"Generations":{"1":{"Id":1,"Regions":["kanto"]}}"""
            + ""","Pokedexes":{"national":{"Name":"National","Species":{"25":25}}},"Ribbons":{"champion":{"Name":"Champion"}},"Languages":{"2":"English"}"""
            + ""","Spritesheets":{"RemoteVersion":null,"Spritesheet":"","Species":{"25":{"SheetName":"species","X":0,"Y":0,"Width":68,"Height":56}},"Items":{}},"EggSprite":"egg.png"}""",
            Write(data));
        // Reading the text back restores the species sprite, so the written shape is also
        // readable.
        var read = (StaticDataDTO)JsonSerializer.Deserialize(Write(data), typeof(StaticDataDTO), RouteJsonContext.Default)!;
        Assert.Equal(new SpriteInfo("species", 0, 0, 68, 56), read.Spritesheets.Species["25"]);

        Assert.Equal(new SpriteInfo("items", 1, 2, 3, 4),
            JsonSerializer.Deserialize("""{"SheetName":"items","X":1,"Y":2,"Width":3,"Height":4}""", typeof(SpriteInfo), RouteJsonContext.Default));
        Assert.Equal(new StaticAbility(9, "Static"), JsonSerializer.Deserialize("""{"Id":9,"Name":"Static"}""", typeof(StaticAbility), RouteJsonContext.Default));
    }

    [Fact]
    public void Derives_the_variant_values_from_its_pkm()
    {
        var personal = new PersonalInfo { EXPGrowth = 3, Type1 = 10, Type2 = 12, HP = 78, ATK = 84, DEF = 78, SPE = 100, SPA = 109, SPD = 85 };
        var pkm = new PKM
        {
            Species = 6, Form = 1, Version = GameVersion.SL, EXP = 1100, PID = 0x00010002, TID16 = 0x0300, SID16 = 0x0400,
            PersonalInfo = personal, TeraType = 7, IsAlpha = true, AlphaMove = 53, HomeTracker = 0, CurrentFriendship = 70,
            IV_HP = 31, IV_ATK = 30, Move1 = 53, Move2 = 89, Markings = [1, 0, 2, 0, 3, 0], Ribbons = { ["champion"] = 1 },
        };
        var json = WriteObject(Variant(pkm));
        // IdBase joins species as four digits, form as two, the PID as eight hex digits, and then
        // SID16 and TID16 as four hex digits each.
        Assert.Equal("0006-01-00010002-04000300", (string?)json["IdBase"]);
        Assert.Equal("4-12", (string?)json["BoxKey"]);
        // The ContextVersion of a Scarlet pkm is VL.
        Assert.Equal((int)GameVersion.VL, (int?)json["ContextVersion"]);
        // Growth 3 (medium slow) reaches level 12 at 973 exp and level 13 at 1261. So 1100 exp is
        // level 12, with 1261 - 1100 = 161 to go, and (1100 - 973) / (1261 - 973) = 127/288 of the
        // level done.
        Assert.Equal(12, (int?)json["Level"]);
        Assert.Equal(161, (int?)json["ExpToLevelUp"]);
        Assert.Equal(127.0 / 288, (double?)json["LevelUpPercent"]);
        Assert.Equal("[10,12]", json["Types"]!.ToJsonString());
        Assert.Equal("[78,84,78,100,109,85]", json["BaseStats"]!.ToJsonString());
        Assert.Equal("[53,89,0,0]", json["Moves"]!.ToJsonString());
        Assert.Equal(7, (int?)json["TeraType"]);
        Assert.Equal(53, (int?)json["AlphaMove"]);
        // A HomeTracker of 0 is written as null.
        Assert.Null(json["HomeTracker"]);
        Assert.Equal(70, (int?)json["Friendship"]);
        Assert.Equal(0, (int?)json["EggHatchCount"]);
        // Hidden power is derived from the IVs, here HP 31, Attack 30 and the rest 0.
        Assert.Equal((int)MoveCategory.SPECIAL, (int?)json["HiddenPowerCategory"]);
        Assert.Equal(60, (int?)json["HiddenPowerPower"]);
        Assert.False((bool?)json["IsShiny"]);
        Assert.Equal("[1,0,2,0,3,0]", json["Markings"]!.ToJsonString());
        Assert.Equal("""{"champion":1}""", json["Ribbons"]!.ToJsonString());
        Assert.Equal(pkm.DisplaySID, (uint?)json["SID"]);
        // The compatible versions here are both Scarlet and Violet, plus ZA.
        Assert.Equal(new[] { GameVersion.SL, GameVersion.VL, GameVersion.ZA }.Select(v => (int)v), json["CompatibleWithVersions"]!.AsArray().Select(v => (int)v!));

        var before = (string?)json["DynamicChecksum"];
        pkm.EXP++;
        // The second argument stores the new checksum in before, so the next assert compares
        // against the checksum taken after the EXP change.
        Assert.NotEqual(before, before = (string?)WriteObject(Variant(pkm))["DynamicChecksum"]);
        pkm.TeraType = 8;
        Assert.NotEqual(before, (string?)WriteObject(Variant(pkm))["DynamicChecksum"]);

        // For an egg, CurrentFriendship 20 is written as EggHatchCount and Friendship is 0. A
        // generation 2 pkm gets no SID, tera type or alpha move, and this egg cannot give a
        // variant.
        var egg = WriteObject(Variant(new PKM { Version = GameVersion.GD, IsEgg = true, CurrentFriendship = 20, IV_HP = 2, MetLevel = 5 }, generation: 2));
        Assert.Equal(0, (int?)egg["Friendship"]);
        Assert.Equal(20, (int?)egg["EggHatchCount"]);
        Assert.Null(egg["OriginMetLevel"]);
        Assert.Null(egg["SID"]);
        Assert.Null(egg["TeraType"]);
        Assert.Null(egg["AlphaMove"]);
        Assert.Equal((int)MoveCategory.PHYSICAL, (int?)egg["HiddenPowerCategory"]);
        Assert.False((bool?)egg["CanCreateVariant"]);
        Assert.False((bool?)egg["IsShiny"]);
        Assert.False((bool?)WriteObject(Variant(new PKM { Version = GameVersion.E, PID = 10 }, generation: 3))["IsShiny"]);
    }

    [Fact]
    public void Derives_what_can_be_done_with_a_variant_from_where_it_is_stored()
    {
        // 8000 is 20 cubed, the medium fast total for level 20, so an evolution from level 20 is
        // allowed and one from level 21 is not.
        var pkm = new PKM { Species = 25, Version = GameVersion.SL, EXP = 8000 };
        var evolves = new Dictionary<ushort, StaticEvolve> { [25] = new(25, [new(26, 20)], []) };
        var stored = WriteObject(Variant(pkm, evolves: evolves));
        Assert.Null(stored["LoadError"]);
        foreach (var key in new[] { "IsEnabled", "CanMove", "CanEdit", "CanDelete", "CanMoveToSave", "CanMoveAttachedToSave", "CanEvolve", "CanCreateVariant" })
        {
            Assert.True((bool?)stored[key], key);
        }

        evolves[25] = new(25, [new(26, 21)], []);
        Assert.False((bool?)WriteObject(Variant(pkm, evolves: evolves))["CanEvolve"]);
        // A variant that is not main cannot be moved attached to a save.
        Assert.False((bool?)WriteObject(Variant(pkm, isMain: false))["CanMoveAttachedToSave"]);

        // A variant linked to save 3 can be neither deleted nor moved to a save.
        var attached = WriteObject(Variant(pkm, attachedSaveId: 3));
        Assert.Equal(3, (int?)attached["AttachedSaveId"]);
        Assert.False((bool?)attached["CanDelete"]);
        Assert.False((bool?)attached["CanMoveToSave"]);

        // Without its file a variant reports NOT_FOUND, and each action listed below is refused.
        var missing = WriteObject(Variant(pkm, isFilePresent: false, evolves: evolves));
        Assert.Equal((int)PKMLoadError.NOT_FOUND, (int?)missing["LoadError"]);
        Assert.True((bool?)missing["HasLoadError"]);
        foreach (var key in new[] { "IsEnabled", "CanMove", "CanEdit", "CanMoveToSave", "CanEvolve", "CanCreateVariant" })
        {
            Assert.False((bool?)missing[key], key);
        }
    }

    [Fact]
    public void Writes_variants_and_pkm_through_a_host_s_options_by_reflection()
    {
        // Web defaults name keys in camel case. The context is put first in the options' resolver
        // chain, so it answers for the types it knows.
        var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        web.TypeInfoResolverChain.Insert(0, RouteJsonContext.Default);
        var variants = new List<PkmVariantDTO> { Variant(new PKM { Species = 25 }), Variant(new PKM { Species = 6 }) };

        var written = JsonNode.Parse(JsonSerializer.Serialize(variants, web))!.AsArray();
        // Converts the handler's keys to camel case so they can be compared with the web output,
        // which must hold the same set.
        var handlerKeys = JsonNode.Parse(Write(variants))!.AsArray()[0]!.AsObject().Select(pair => JsonNamingPolicy.CamelCase.ConvertName(pair.Key));
        Assert.Equal(2, written.Count);
        Assert.Equal(handlerKeys.Order(), written[0]!.AsObject().Select(pair => pair.Key).Order());
        Assert.Equal(6, (int?)written[1]!["species"]);
        // These inputs of the DTO must not appear in the web output.
        foreach (var key in new[] { "pkm", "evolves", "versionChecker", "settingsLanguage" })
        {
            Assert.False(written[0]!.AsObject().ContainsKey(key), key);
        }

        Assert.Equal(150, (int?)JsonNode.Parse(JsonSerializer.Serialize(new PKM { Species = 150 }, web))!["species"]);
    }

    [Fact]
    public async Task Writes_variants_and_pkm_to_a_stream_and_under_the_context_s_own_options()
    {
        var variants = new List<PkmVariantDTO> { Variant(new PKM { Species = 25 }), Variant(new PKM { Species = 6 }) };
        var stream = new MemoryStream();
        // Writes straight to a stream through the context and must give the same keys as the
        // string form.
        await JsonSerializer.SerializeAsync(stream, variants, typeof(List<PkmVariantDTO>), RouteJsonContext.Default);
        var streamed = JsonNode.Parse(stream.ToArray())!.AsArray();
        Assert.Equal(JsonNode.Parse(Write(variants))!.AsArray()[0]!.AsObject().Select(pair => pair.Key).Order(), streamed[0]!.AsObject().Select(pair => pair.Key).Order());
        Assert.Equal(6, (int?)streamed[1]!["Species"]);

        // A new context instance with its own options, indented and with relaxed escaping, must
        // still write a pkm.
        var indented = new RouteJsonContext(new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
        Assert.Equal(150, (int?)JsonNode.Parse(JsonSerializer.Serialize(new PKM { Species = 150 }, typeof(PKM), indented))!["Species"]);
    }

    [Fact]
    public void Counts_the_warnings_of_the_three_lists()
    {
        Assert.Equal(0, new WarningsDTO([], [], []).WarningsCount);
        // There are 1 + 2 + 3 = 6 entries; the empty path lists do not lower the count.
        Assert.Equal(6, new WarningsDTO([new(1)], [new("a"), new("b")], [new(1, []), new(2, []), new(3, [])]).WarningsCount);
    }

    [Fact]
    public void Writes_a_null_element_as_null()
    {
        // Null entries are written as null and still counted: 2 + 1 + 1 = 4.
        Assert.Equal("""{"SaveChangedWarnings":[null,{"SaveId":1}],"PkmVariantWarnings":[null],"SaveDuplicateWarnings":[null],"WarningsCount":4}""",
            Write(new WarningsDTO([null!, new(1)], [null!], [null!])));
        // A null element of a variant list is written as null.
        Assert.Equal("[null]", Write(new List<PkmVariantDTO?> { null }));
    }
}
