/*
 * Loads the species data shipped for a language, checking the sprite keys and the sprite of one
 * form. It also checks that an unknown language fails with an IO error whose message holds the
 * path of the gz file.
 */
using PKVault.Backend.Generators;

public class SpeciesDataTests
{
    [Fact]
    public async Task Loads_the_species_shipped_for_a_language()
    {
        var data = await GenStaticSpecies.LoadData("en");
        Assert.Equal(["1", "6", "25", "150"], data.Spritesheets.Keys);
        Assert.Equal(new SpriteInfo("species", 340, 0, 68, 56), data.Spritesheets["25"]["8"]);
    }

    [Fact]
    public async Task A_language_with_no_file_fails_naming_the_file()
    {
        var error = await Assert.ThrowsAnyAsync<IOException>(() => GenStaticSpecies.LoadData("xx"));
        Assert.Contains(Path.Combine("pokeapi", "generated", "api-data", "StaticSpecies_xx.json.gz"), error.Message);
    }
}
