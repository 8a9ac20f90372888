using System.Text.Json.Serialization;

[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::BankEntity>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::BoxEntity>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::PkmVariantEntity>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::DexFormEntity>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
public partial class EntityJsonContext : JsonSerializerContext
{
}
