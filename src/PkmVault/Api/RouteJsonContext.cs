namespace PkmVault.Api;

using global::System;
using global::System.Collections;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using BankDTO = RouteHandler.BankDTO;
using BackupDTO = RouteHandler.BackupDTO;
using BoxDTO = RouteHandler.BoxDTO;
using DataDTO = RouteHandler.DataDTO;
using EditPkmVariantPayload = RouteHandler.EditPkmVariantPayload;
using PkmLegalityDTO = RouteHandler.PkmLegalityDTO;
using PkmVariantDTO = RouteHandler.PkmVariantDTO;
using PkmSaveDTO = RouteHandler.PkmSaveDTO;
using SaveInfosDTO = RouteHandler.SaveInfosDTO;
using SettingsDTO = RouteHandler.SettingsDTO;
using StaticDataDTO = RouteHandler.StaticDataDTO;
using WarningsDTO = RouteHandler.WarningsDTO;
using BankViewSave = PkmVault.Worker.BankEntity.BankViewSave;
using BankView = PkmVault.Worker.BankEntity.BankView;
using MoveItem = RouteHandler.MoveItem;

// Source-generated System.Text.Json context: only the types listed here get generated
// serialization metadata, so a route that returns or accepts a type not listed fails at runtime
// when reflection-based serialization is unavailable. Nested member types are reached through
// these roots, but a top-level collection shape needs its own entry; List<BankDTO> covers that
// list, not a bare BankDTO or an array of them. Dictionary<uint, SaveInfosDTO> writes its uint
// keys as JSON property-name strings. ValidationProblemDetails is listed so that model-validation
// error responses can also be written through this context.
[JsonSerializable(typeof(global::RouteHandler.SettingsDTO))]
[JsonSerializable(typeof(global::RouteHandler.WarningsDTO))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::RouteHandler.BankDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::RouteHandler.BoxDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::RouteHandler.PkmVariantDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::RouteHandler.PkmSaveDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::RouteHandler.MoveItem>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::RouteHandler.BackupDTO>))]
[JsonSerializable(typeof(global::RouteHandler.DataDTO))]
[JsonSerializable(typeof(global::RouteHandler.SettingsDTO))]
[JsonSerializable(typeof(global::RouteHandler.StaticDataDTO))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<uint, global::RouteHandler.SaveInfosDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::RouteHandler.PkmLegalityDTO>))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<string>))]
[JsonSerializable(typeof(global::RouteHandler.EditPkmVariantPayload))]
[JsonSerializable(typeof(global::PkmVault.Worker.BankEntity.BankView))]
[JsonSerializable(typeof(global::PkmVault.Worker.BankEntity.BankViewSave))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(global::Microsoft.AspNetCore.Mvc.ValidationProblemDetails))]
public partial class RouteJsonContext : JsonSerializerContext
{
}
