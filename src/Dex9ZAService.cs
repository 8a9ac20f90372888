/*
 * Builds dex form items and language lists from a SAV9ZA save's personal table and Zukan entries.
 * GetDexItemForm merges the ownership flags the base class supplies with the save's seen, shiny,
 * alpha, gender and caught flags. GetDexLanguages filters the cached language list by each entry's
 * flags.
 */
using System.Collections.Generic;
using System.Linq;
using PKHeX.Core;

public class Dex9ZAService : DexGenService
{
  private SAV9ZA save;
  private readonly LanguageID[] AllLanguages;

  public Dex9ZAService(SAV9ZA save) : base(save.Personal)
  {
    this.save = save;
    // Cached once so each GetDexLanguages call reuses the same array instead of enumerating the
    // enum again.
    this.AllLanguages = System.Enum.GetValues<LanguageID>();
  }

  /// <inheritdoc /> 
  protected override DexItemForm GetDexItemForm(ushort species, bool isOwned, bool isOwnedShiny, byte form, Gender gender)
  {
    PersonalInfo9ZA formEntry = this.save.Personal.GetFormEntry(species, form);
    PokeDexEntry9a entry = this.save.Zukan.GetEntry(species);
    bool shinySeen = isOwnedShiny || entry.GetIsShinySeen(form);
    bool alphaSeen = entry.GetIsSeenAlpha();
    bool nonFemaleSeen = entry.GetIsGenderSeen(0) || entry.GetIsGenderSeen(2);
    bool femaleSeen = entry.GetIsGenderSeen(1);
    bool caught = isOwned || entry.GetIsFormCaught(form);
    // A non-female request accepts gender flag 0 or 2, so either flag counts as seen.
    bool genderSeen = gender != Gender.Female ? nonFemaleSeen : femaleSeen;
    // Caught or shiny sightings imply seen; otherwise the form and the requested gender must both
    // be flagged, so a form seen only as female reads unseen for male.
    bool seen = caught || shinySeen || (entry.GetIsFormSeen(form) && genderSeen);
    ushort id = DexLoader.GetId(species, form, gender);
    DexTypePair types = this.GetTypes(formEntry);
    DexAbilityPair abilities = Dex9ZAService.GetAbilities(formEntry);
    DexBaseStatPair baseStats = Dex9ZAService.GetBaseStats(formEntry);
    EntityContext defaultContext = EntityContext.None;
    byte defaultImageKind = 0;
    return new DexItemForm(id, species, form, gender, types, abilities, baseStats, seen, shinySeen, alphaSeen, caught, isOwned, isOwnedShiny, defaultContext, defaultImageKind);
  }

  /// <inheritdoc /> 
  protected override IEnumerable<LanguageID> GetDexLanguages(ushort species) => this.AllLanguages.Where(lang => this.save.Zukan.GetEntry(species).GetLanguageFlag((int) lang));
}
