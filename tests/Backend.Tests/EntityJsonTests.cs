/*
 * Round-trips the entity dictionaries through the source-generated EntityJsonContext, pinning the
 * exact JSON of variant entities and checking that bank entities read back equal.
 */
using System.Text.Json;

public class EntityJsonTests
{
    private static T RoundTrip<T>(T value, out string json)
    {
        json = JsonSerializer.Serialize(value, typeof(T), EntityJsonContext.Default);
        return (T)JsonSerializer.Deserialize(json, typeof(T), EntityJsonContext.Default)!;
    }

    [Fact]
    public void Writes_and_reads_back_the_entity_dictionaries()
    {
        var variants = new Dictionary<string, PkmVariantEntity>
        {
            ["a"] = new("a") { AttachedSaveId = 7, AttachedSavePkmIdBase = "0025-00" },
            ["b"] = new("b"),
        };
        var back = RoundTrip(variants, out var json);
        // Null link fields are written out rather than left out.
        Assert.Equal("""{"a":{"Id":"a","AttachedSaveId":7,"AttachedSavePkmIdBase":"0025-00"},"b":{"Id":"b","AttachedSaveId":null,"AttachedSavePkmIdBase":null}}""", json);
        // Assert.Equal compares the dictionaries entry by entry, so this relies on value equality
        // of the entities.
        Assert.Equal(variants, back);

        var banks = new Dictionary<string, BankEntity> { ["bank-1"] = new("bank-1"), ["bank-2"] = new("bank-2") };
        Assert.Equal(banks, RoundTrip(banks, out _));
    }
}
