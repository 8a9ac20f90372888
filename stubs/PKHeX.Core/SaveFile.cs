// Stand-in for the PKHeX.Core library: only the members this project calls, written from their callers.
namespace PKHeX.Core;

public abstract class SaveFile
{
    public GameVersion Version { get; set; }
}

public class SAV9ZA : SaveFile
{
    public SAV9ZA() => Version = GameVersion.ZA;

    public PersonalTable9ZA Personal { get; } = new();
    public Zukan9a Zukan { get; } = new();
}
