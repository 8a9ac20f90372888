using System.Collections.Generic;
using System.Linq;
using PKHeX.Core;

public class Dex9ZAService : DexGenService
{
  private PKHeX.Core.SAV9ZA save;
  private readonly PKHeX.Core.LanguageID[] AllLanguages;

  public Dex9ZAService(PKHeX.Core.SAV9ZA save) : base(save.Personal)
  {
    this.save = save;
    this.AllLanguages = System.Enum.GetValues<PKHeX.Core.LanguageID>();
  }

  /// <inheritdoc /> 
  protected override DexItemForm GetDexItemForm(ushort species, bool isOwned, bool isOwnedShiny, byte form, PKHeX.Core.Gender gender)
  {
    PKHeX.Core.PersonalInfo9ZA formEntry = this.save.Personal.GetFormEntry(species, form);
    PKHeX.Core.PokeDexEntry9a entry = this.save.Zukan.GetEntry(species);
    // Owning a shiny counts as shiny seen even without the save's flag.
    bool flag1 = isOwnedShiny || entry.GetIsShinySeen(form);
    // Alpha state is per species, so every form and gender shares it.
    bool isSeenAlpha = entry.GetIsSeenAlpha();
    // Gender flags 0 and 2 are pooled for every non-female form; flag 1 serves female forms only.
    bool flag2 = entry.GetIsGenderSeen((byte) 0) || entry.GetIsGenderSeen((byte) 2);
    bool flag3 = entry.GetIsGenderSeen((byte) 1);
    bool flag4 = isOwned || entry.GetIsFormCaught(form);
    int num1 = (flag4 ? 1 : 0) | (flag1 ? 1 : 0);
    int num2 = entry.GetIsFormSeen(form) ? 1 : 0;
    bool gender1 = gender != PKHeX.Core.Gender.Female ? flag2 : flag3;
    bool flag5 = num2 != 0 && gender1;
    // Caught or shiny-seen marks the form seen even when its form or gender seen flag is unset.
    bool flag6 = ((num1 | (flag5 ? 1 : 0)) != 0);
    ushort id = DexLoader.GetId(species, form, gender);
    PKHeX.Core.PersonalInfo info = (PKHeX.Core.PersonalInfo) formEntry;
    DexTypePair types = this.GetTypes(info);
    DexAbilityPair abilities = Dex9ZAService.GetAbilities(formEntry);
    DexBaseStatPair baseStats = Dex9ZAService.GetBaseStats(formEntry);
    bool seen = flag6;
    bool shinySeen = flag1;
    bool alphaSeen = isSeenAlpha;
    bool caught = flag4;
    bool owned = isOwned;
    bool ownedShiny = isOwnedShiny;
    PKHeX.Core.EntityContext defaultContext = PKHeX.Core.EntityContext.None;
    int defaultImageKind = 0;
    return new DexItemForm(id, species, form, gender, types, abilities, baseStats, seen, shinySeen, alphaSeen, caught, owned, ownedShiny, defaultContext, (byte) defaultImageKind);
  }

  /// <inheritdoc /> 
  protected override IEnumerable<PKHeX.Core.LanguageID> GetDexLanguages(ushort species) => ((IEnumerable<PKHeX.Core.LanguageID>) this.AllLanguages).Where<PKHeX.Core.LanguageID>((System.Func<PKHeX.Core.LanguageID, bool>) (lang => this.save.Zukan.GetEntry(species).GetLanguageFlag((int) lang)));
}
