/*
 * Checks the source-generated StaticDataJsonContext on its four root types: others, evolves,
 * spritesheets and species. Each is written, read and written again, and the two texts must match;
 * chosen values are then read back and compared. Keys are checked to be camel case, while enums
 * and nulls keep their written form.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using System.Text.RegularExpressions;
using BackEnd.Models.DTO;
using PKHeX.Core;

public class StaticDataJsonTests
{
    /// <summary>
    /// Sample data holding the edge cases the tests read back: a version with no children, a move
    /// with two generations, one with null power, and a nature with null stat indexes.
    /// </summary>
    private static StaticOthersData Others() => new(
        new()
        {
            [1] = new StaticVersion(1, "Red", EntityContext.Gen1, true, [], 1, ["kanto"], ["kanto"], 151, 15, 65535),
            [2] = new StaticVersion(2, "Scarlet-Violet", EntityContext.Gen9, false, [GameVersion.SL, GameVersion.VL], 9, ["paldea", "kitakami"], ["paldea"], 1025, 31, 252),
        },
        new() { [0] = new StaticStat(0, "HP"), [1] = new StaticStat(1, "Attack") },
        new() { [10] = new StaticType(10, "Fire"), [12] = new StaticType(12, "Electric") },
        new()
        {
            [33] = new StaticMove(33, "Tackle", [new StaticMoveGeneration(4, 0, MoveCategory.PHYSICAL, 35), new StaticMoveGeneration(9, 0, MoveCategory.PHYSICAL, 40)]),
            [45] = new StaticMove(45, "Growl", [new StaticMoveGeneration(9, 0, MoveCategory.STATUS, null)]),
        },
        new() { [0] = new StaticNature(0, "Hardy", null, null), [3] = new StaticNature(3, "Adamant", 1, 3) },
        new() { [9] = new StaticAbility(9, "Static"), [66] = new StaticAbility(66, "Blaze") },
        new StaticItemsData(
            [new StaticVersionsItems([1, 2], new() { [17] = "potion", [4] = "poke-ball" }), new StaticVersionsItems([3], new() { [1] = "master-ball" })],
            new() { ["potion"] = new StaticItem("potion", "Potion", "potion.png"), ["poke-ball"] = new StaticItem("poke-ball", "Poke Ball", "poke-ball.png") }),
        new() { [1] = new StaticGeneration(1, ["kanto"]), [9] = new StaticGeneration(9, ["paldea", "kitakami"]) },
        new() { ["kanto"] = new StaticPokedex("Kanto", new() { [1] = 1, [25] = 25 }), ["paldea"] = new StaticPokedex("Paldea", new() { [906] = 1 }) },
        new() { ["champion"] = new StaticRibbon("Champion"), ["effort"] = new StaticRibbon("Effort") },
        new() { [1] = "Japanese", [2] = "English" },
        "egg.png");

    /// <summary>
    /// Returns the first JSON and the JSON of the value read back from it. Equal texts show that
    /// reading and writing lose nothing, without comparing the objects themselves.
    /// </summary>
    private static (string Json, string Again) RoundTrip<T>(T value, JsonTypeInfo<T> typeInfo)
    {
        var json = JsonSerializer.Serialize(value, typeInfo);
        return (json, JsonSerializer.Serialize(JsonSerializer.Deserialize(json, typeInfo)!, typeInfo));
    }

    [Fact]
    public void Writes_and_reads_back_the_four_roots()
    {
        var context = StaticDataJsonContext.Default;
        var others = RoundTrip(Others(), context.StaticOthersData);
        Assert.Equal(others.Json, others.Again);
        // The first entry also has evolutions keyed by version name, so the nested dictionaries
        // are covered.
        var evolves = new StaticEvolvesData
        {
            [1] = new StaticEvolve(1, [new(2, 16)], new() { ["red"] = new() { [0] = new(2, 16) } }),
            [2] = new StaticEvolve(2, [new(3, 32), new(3, 36)], []),
        };
        var evolvesJson = RoundTrip(evolves, context.StaticEvolvesData);
        Assert.Equal(evolvesJson.Json, evolvesJson.Again);
        var sprites = RoundTrip(new StaticSpritesheetsData(
            new Dictionary<string, SpriteInfo> { ["1"] = new("species", 0, 0, 68, 56), ["25"] = new("species", 68, 0, 68, 56) },
            new Dictionary<string, SpriteInfo> { ["potion"] = new("items", 0, 0, 32, 32), ["poke-ball"] = new("items", 32, 0, 32, 32) }), context.StaticSpritesheetsData);
        Assert.Equal(sprites.Json, sprites.Again);
        var species = RoundTrip(new StaticSpeciesData
        {
            Spritesheets = { ["6"] = new() { ["0"] = new("species", 0, 0, 68, 56), ["1"] = new("species", 68, 0, 68, 56) }, ["25"] = new() { ["0"] = new("species", 136, 0, 68, 56) } },
        }, context.StaticSpeciesData);
        Assert.Equal(species.Json, species.Again);

        var back = JsonSerializer.Deserialize(others.Json, context.StaticOthersData)!;
        Assert.Equal([GameVersion.SL, GameVersion.VL], back.Versions[2].Children);
        // The second generation entry of Tackle keeps its power 40.
        Assert.Equal(40, back.Moves[33].DataUntilGeneration[1].Power);
        Assert.Equal(new StaticItem("poke-ball", "Poke Ball", "poke-ball.png"), back.Items.Items["poke-ball"]);
        Assert.Equal(25, back.Pokedexes["kanto"].Species[25]);
        // Last gives (3, 36), so the evolution list keeps its order.
        Assert.Equal(new StaticEvolve.StaticEvolveItem(3, 36), JsonSerializer.Deserialize(evolvesJson.Json, context.StaticEvolvesData)![2].Evolutions.Last());
        Assert.Equal(new SpriteInfo("items", 32, 0, 32, 32), JsonSerializer.Deserialize(sprites.Json, context.StaticSpritesheetsData)!.Items["poke-ball"]);
    }

    [Fact]
    public void Writes_camel_case_keys_and_keeps_the_values_written_specially()
    {
        var json = JsonSerializer.Serialize(Others(), StaticDataJsonContext.Default.StaticOthersData);
        // Collects every property key, dropping those that start with a digit because those are
        // dictionary keys such as ids, not property names.
        var keys = Regex.Matches(json, "\"([^\"]+)\":").Select(match => match.Groups[1].Value).Where(key => !char.IsDigit(key[0])).ToHashSet();
        Assert.Contains("eggSprite", keys);
        Assert.Contains("dataUntilGeneration", keys);
        Assert.Contains("comboItems", keys);
        // No key starts in upper case, so every property name went through camel case.
        Assert.DoesNotContain(keys, key => char.IsUpper(key[0]));

        var versions = JsonNode.Parse(json)!["versions"]!;
        // The context enum is written as its number.
        Assert.Equal((int)EntityContext.Gen9, (int?)versions["2"]!["context"]);
        Assert.Equal($"[{(int)GameVersion.SL},{(int)GameVersion.VL}]", versions["2"]!["children"]!.ToJsonString());
        var moves = JsonNode.Parse(json)!["moves"]!;
        // A null power is written as null, and the status category as its number.
        Assert.Null(moves["45"]!["dataUntilGeneration"]![0]!["power"]);
        Assert.Equal((int)MoveCategory.STATUS, (int?)moves["45"]!["dataUntilGeneration"]![0]!["category"]);

        var back = JsonSerializer.Deserialize(json, StaticDataJsonContext.Default.StaticOthersData)!;
        Assert.Null(back.Moves[45].DataUntilGeneration[0].Power);
        Assert.Equal(MoveCategory.STATUS, back.Moves[45].DataUntilGeneration[0].Category);
        Assert.Equal(EntityContext.Gen9, back.Versions[2].Context);
        // An empty children list reads back empty, and a null nature index stays null.
        Assert.Empty(back.Versions[1].Children);
        Assert.Null(back.Natures[0].IncreasedStatIndex);
    }
}
