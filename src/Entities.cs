using BackEnd;

public record BankEntity(string Id) : IWithId
{
    public record BankView;

    public record BankViewSave;
}

public record BoxEntity(string Id) : IWithId;

/// <summary>
/// A stored variant; while attached, it stands for the pkm with AttachedSavePkmIdBase in the save
/// AttachedSaveId.
/// </summary>
public record PkmVariantEntity(string Id) : IWithId
{
    public uint? AttachedSaveId { get; set; }
    public string? AttachedSavePkmIdBase { get; set; }
}

public record DexFormEntity(string Id) : IWithId;
