/*
 * Checks Dex9ZAService against a save whose species 25 has two forms with both genders allowed,
 * setting dex flags directly on the save's Zukan entry. One test checks the entry for each form
 * and gender, with its flags, types, abilities and stats. The other checks that only the language
 * flags of the species asked for are returned.
 */
using PKHeX.Core;

public class Dex9ZAServiceTests
{
    private static SAV9ZA Save()
    {
        var save = new SAV9ZA();
        // Gender 127 lies between 0 and 254, so both genders are listed. Form 1 changes only the
        // second type and HP.
        save.Personal.SetFormEntry(25, 0, new PersonalInfo9ZA { FormCount = 2, Gender = 127, Type1 = 12, Type2 = 12, Ability1 = 9, AbilityH = 31, HP = 35, SPE = 90 });
        save.Personal.SetFormEntry(25, 1, new PersonalInfo9ZA { FormCount = 2, Gender = 127, Type1 = 12, Type2 = 18, HP = 40 });
        return save;
    }

    [Fact]
    public void Gives_a_form_for_each_form_and_gender_with_the_save_flags()
    {
        var save = Save();
        var entry = save.Zukan.GetEntry(25);
        entry.SetIsFormSeen(0, true);
        // Gender flag 2 marks the male entries seen; in the female case below, flag 1 marks the
        // female ones.
        entry.SetIsGenderSeen(2, true);
        entry.SetIsFormCaught(1, true);
        entry.SetIsSeenAlpha(true);

        var (forms, _) = new Dex9ZAService(save).GetDexItem(25, isOwned: false, isOwnedShiny: false);

        Assert.Equal([(0, Gender.Male), (0, Gender.Female), (1, Gender.Male), (1, Gender.Female)], forms.Select(form => ((int)form.Form, form.Gender)));
        // Form 1 counts as seen for both genders because it is caught, though its seen flag is
        // unset.
        Assert.Equal([true, false, true, true], forms.Select(form => form.Seen));
        Assert.Equal([false, false, true, true], forms.Select(form => form.Caught));
        Assert.All(forms, form => Assert.True(form.AlphaSeen));
        Assert.All(forms, form => Assert.False(form.ShinySeen));
        Assert.Equal(4, forms.Select(form => form.Id).Distinct().Count());
        Assert.Equal(new DexTypePair(12, 18), forms[2].Types);
        // Ability2 was never set, so the second slot is 0. The total 125 is HP 35 plus speed 90,
        // the other stats being 0.
        Assert.Equal([9, 0], forms[0].Abilities.Abilities);
        Assert.Equal(31, forms[0].Abilities.HiddenAbility);
        Assert.Equal(125, forms[0].BaseStats.Total);

        var owned = new Dex9ZAService(save).GetDexItem(25, isOwned: true, isOwnedShiny: true).Forms;
        Assert.All(owned, form => Assert.True(form.Seen && form.ShinySeen && form.Caught && form.Owned && form.OwnedShiny));

        var female = Save();
        female.Zukan.GetEntry(25).SetIsFormSeen(0, true);
        female.Zukan.GetEntry(25).SetIsGenderSeen(1, true);
        Assert.Equal([false, true, false, false], new Dex9ZAService(female).GetDexItem(25, false, false).Forms.Select(form => form.Seen));
    }

    [Fact]
    public void Gives_the_languages_the_save_registered()
    {
        var save = Save();
        save.Zukan.GetEntry(25).SetLanguageFlag((int)LanguageID.English, true);
        save.Zukan.GetEntry(25).SetLanguageFlag((int)LanguageID.Korean, true);
        // Set on species 26, so this flag must not show up for 25.
        save.Zukan.GetEntry(26).SetLanguageFlag((int)LanguageID.French, true);

        Assert.Equal([LanguageID.English, LanguageID.Korean], new Dex9ZAService(save).GetDexItem(25, false, false).Languages);
    }
}
