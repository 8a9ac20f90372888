using global::System;
using global::System.Collections;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;

// Source-generated System.Text.Json context: only the types listed here get generated
// serialization metadata, so a route that returns or accepts a type not listed fails at runtime
// when reflection-based serialization is unavailable. Nested member types are reached through
// these roots, but a top-level collection shape needs its own entry; List<BankDTO> covers that
// list, not a bare BankDTO or an array of them. Dictionary<uint, SaveInfosDTO> writes its uint
// keys as JSON property-name strings. ValidationProblemDetails is listed so that model-validation
// error responses can also be written through this context.
[JsonSerializable(typeof(global::SettingsDTO))]
[JsonSerializable(typeof(global::WarningsDTO))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::BankDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::BoxDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::PkmVariantDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::PkmSaveDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::MoveItem>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::BackupDTO>))]
[JsonSerializable(typeof(global::DataDTO))]
[JsonSerializable(typeof(global::StaticDataDTO))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<uint, global::SaveInfosDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::PkmLegalityDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<string>))]
[JsonSerializable(typeof(global::EditPkmVariantPayload))]
[JsonSerializable(typeof(global::BankEntity.BankView))]
[JsonSerializable(typeof(global::BankEntity.BankViewSave))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(global::Microsoft.AspNetCore.Mvc.ValidationProblemDetails))]
public partial class RouteJsonContext : JsonSerializerContext
{
}
