/*
 * Checks the items the plug-in registers once the shared game fixture has loaded: every STA_ item
 * is in both the object database and the network scene's prefabs, what each recipe asks for, how
 * item names read in several languages, where item stats live, and which shader each material ends
 * up with. RecipeOf and SharedOf come from GameFixture and look up a recipe or an item's shared
 * data by prefab name.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Tests.GameFixture;

namespace Tests;

/// <summary>
/// Sharing the Game collection makes xUnit run these tests one at a time with the other classes
/// that touch the same static game singletons.
/// </summary>
[Collection("Game")]
public class ItemTests
{
    [Fact]
    public void The_items_are_game_items_and_prefabs_with_their_recipes()
    {
        GameObject[] items = ObjectDB.instance.m_items.Where(item => item.name.StartsWith("STA_")).ToArray();
        // The count is one more than the 87 recipes below because STA_R2-D2 is registered without
        // a recipe.
        Assert.Equal(88, items.Length);
        Assert.All(items, item => Assert.Contains(item, ZNetScene.instance.m_prefabs));

        // This counts the whole recipe list, not only STA_ recipes, so any other recipe in the
        // database would break both this count and the station check below.
        Assert.Equal(87, ObjectDB.instance.m_recipes.Count);
        Assert.All(ObjectDB.instance.m_recipes, recipe =>
        {
            Assert.Equal("ForjaEstelar", recipe.m_craftingStation.gameObject.name);
            // Station levels only take the values 2, 4 or 6, and each recipe crafts a single item.
            Assert.Contains(recipe.m_minStationLevel, new[] { 2, 4, 6 });
            Assert.Equal(1, recipe.m_amount);
        });
        Assert.Null(RecipeOf("STA_R2-D2"));

        Recipe helmet = RecipeOf("STA_C3POHELMET");
        Assert.Equal(2, helmet.m_minStationLevel);
        // Each tuple is (material, amount on the first craft, amount per quality level), compared
        // in the order the recipe lists them; Copper with 0 per level is needed only for the first
        // craft.
        Assert.Equal(
            new[] { ("Bronze", 3, 2), ("ORV_Plastoide", 116, 1), ("Iron", 2, 1), ("Copper", 3, 0) },
            helmet.m_resources.Select(r => (r.m_resItem.gameObject.name, r.m_amount, r.m_amountPerLevel)));
        // A material named only among the upgrade items costs nothing on the first craft.
        Assert.Contains(RecipeOf("STA_WookibodyHead").m_resources, r => r.m_resItem.gameObject.name == "BoneFragments" && r.m_amount == 0 && r.m_amountPerLevel == 3);
    }

    [Fact]
    public void Names_and_descriptions_show_in_English_and_Spanish_and_English_elsewhere()
    {
        ItemDrop.ItemData.SharedData shared = SharedOf("STA_C3POHELMET");
        Localization localization = Localization.instance;
        // Localization is a process-wide singleton, so the finally block puts English back;
        // without it, later tests that compare English text would see Spanish or German.
        try
        {
            Assert.Equal("C-3PO Head", localization.Localize(shared.m_name));
            Assert.StartsWith("The golden head plating", localization.Localize(shared.m_description));
            localization.SetupLanguage("Spanish");
            Assert.Equal("Cabeza de C-3PO", localization.Localize(shared.m_name));
            Assert.StartsWith("El revestimiento dorado", localization.Localize(shared.m_description));
            // German gets the English name.
            localization.SetupLanguage("German");
            Assert.Equal("C-3PO Head", localization.Localize(shared.m_name));
        }
        finally
        {
            localization.SetupLanguage("English");
        }
    }

    [Fact]
    public void Stats_are_on_the_prefabs_shared_data_and_every_copy_sees_them()
    {
        // AddItem builds a separate ItemData for the inventory, and Assert.Same then shows that
        // its m_shared is the prefab's own object, so stats set on the prefab reach every copy.
        ItemDrop.ItemData copy = new Inventory().AddItem(ObjectDB.instance.GetItemPrefab("STA_HANSOLOHELMET"));
        Assert.Same(SharedOf("STA_HANSOLOHELMET"), copy.m_shared);
        Assert.Equal(ItemDrop.ItemData.ItemType.Helmet, copy.m_shared.m_itemType);
        // The order is armor, armor per level, maximum durability, durability per level and
        // maximum quality.
        Assert.Equal((14f, 2f, 650f, 50f, 4), (copy.m_shared.m_armor, copy.m_shared.m_armorPerLevel, copy.m_shared.m_maxDurability, copy.m_shared.m_durabilityPerLevel, copy.m_shared.m_maxQuality));
    }

    [Fact]
    public void Materials_are_fixed_per_registration_once_the_game_has_loaded()
    {
        // Each checked prefab must have exactly one renderer, counting inactive children, with
        // exactly one material; Single throws otherwise and fails the test.
        Material Material(string prefab) => ObjectDB.instance.GetItemPrefab(prefab).GetComponentsInChildren<Renderer>(true).Single().sharedMaterials.Single();

        Material wookieeBody = Material("STA_WookibodyHead");
        Assert.Same(Shader.Find("Standard"), wookieeBody.shader);
        Assert.Same(Shader.Find("Custom/Player"), Material("STA_WookieWarrioramulet").shader);

        Material tunic = Material("STA_TUNICACREMA");
        Assert.Same(Shader.Find("Custom/Player"), tunic.shader);
        // A _Cull of 0 turns back-face culling off, so both sides of the tunic are drawn.
        Assert.Equal(0f, tunic.GetFloat("_Cull"));

        Material praetorian = Material("STA_ImperialPraetorianGuardhelmet");
        Assert.Same(Shader.Find("Custom/Player"), praetorian.shader);
        Assert.Equal((0f, 0.5f, 2f), (praetorian.GetFloat("_Metallic"), praetorian.GetFloat("_Glossiness"), praetorian.GetFloat("_Cull")));

        // The item without a recipe is the only one here that uses the creature shader.
        Assert.Same(Shader.Find("Custom/Creature"), Material("STA_R2-D2").shader);
    }

    [Fact]
    public void The_sound_prefab_is_one_of_the_games_prefabs()
    {
        Assert.NotNull(ZNetScene.instance.GetPrefab("sfx_SonidoWookie"));
    }
}
