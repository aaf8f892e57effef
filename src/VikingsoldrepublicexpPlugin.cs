/*
 * Registers a BepInEx plugin whose Awake method declares a long list of wearable items through
 * ItemManager, loading each prefab from an embedded asset bundle. Each item gets English and
 * Spanish names and descriptions, a crafting station level, first-craft and per-level upgrade
 * costs, and for most items slot, armor, durability, movement and max quality written into the
 * prefab's shared data. Every recipe gets its own server-synced on/off entry from the config
 * helper, which binds a BepInEx entry and registers it with ServerSync; a separate lock entry
 * decides whether only admins may change synced values. Many prefabs are also passed to one of
 * several MaterialReplacer registration calls, grouped by set. Once every item exists, Awake hands
 * the logger to starwarsexphiden, applies the assembly's Harmony patches and starts a watcher that
 * reloads the config file when it changes on disk; OnDestroy saves the config.
 */
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using JetBrains.Annotations;
using LocalizationManager;
using ServerSync;
using UnityEngine;
using ItemManager;
using static ItemDrop.ItemData;
using static ItemManager.PrefabManager;
using static PieceManager.MaterialReplacer;
using MaterialReplacer = PieceManager.MaterialReplacer;

namespace Vikingsoldrepublicexp
{
    /// <summary>
    /// BepInEx identifies the plugin by ModGUID, the Author and ModName constants joined with a
    /// dot. The same GUID names the config file, the Harmony instance and the ServerSync channel,
    /// so renaming either constant moves all three together and starts a fresh config file under
    /// the new name.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public class VikingsoldrepublicexpPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Used as the log source name and as the display name ServerSync shows for this plugin's
        /// settings.
        /// </summary>
        internal const string ModName = "Vikingsoldrepublicexp";
        /// <summary>
        /// Serves as the plugin version in the attribute and as both the current and the minimum
        /// required version given to ServerSync, so raising it raises both at once.
        /// </summary>
        internal const string ModVersion = "1.0.2";
        internal const string Author = "Norvalio";
        /// <summary>
        /// Concatenating two constants is itself a constant, so the GUID can appear in the
        /// attribute above.
        /// </summary>
        private const string ModGUID = Author + "." + ModName;
        /// <summary>
        /// Built from the GUID so it matches the file BepInEx creates for this plugin's Config in
        /// its config folder; the watcher filters on this name and ReadConfigValues checks the full
        /// path built from it.
        /// </summary>
        private static string ConfigFileName = ModGUID + ".cfg";
        /// <summary>
        /// Joined with Path.DirectorySeparatorChar so the path uses the right separator on any
        /// operating system the game runs on.
        /// </summary>
        private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + Path.DirectorySeparatorChar + ConfigFileName;
        internal static string ConnectionError = "";
        /// <summary>
        /// Harmony instance tagged with the GUID; Awake calls PatchAll on it near its end, so
        /// patches are applied only after every item has been declared.
        /// </summary>
        private readonly Harmony _harmony = new(ModGUID);
        /// <summary>
        /// Log source shown under ModName in the BepInEx log; ReadConfigValues writes its debug
        /// line and error lines here.
        /// </summary>
        public static readonly ManualLogSource VikingsoldrepublicexpLogger = 
            BepInEx.Logging.Logger.CreateLogSource(ModName);

        /// <summary>
        /// ServerSync hub for every entry bound through the config helper. Current and minimum
        /// required version are the same constant, so a peer is measured against exactly this
        /// build's version string.
        /// </summary>
        private static readonly ConfigSync ConfigSync = new(ModGUID) { DisplayName = ModName, CurrentVersion = ModVersion, MinimumRequiredVersion = ModVersion };

        /// <summary>
        /// Value type of every on/off entry in this class. The members are pinned to 1 and 0
        /// instead of left to declaration order, which would have made On equal to 0; BepInEx
        /// writes the names to the file, so the numbers matter only to code that reads an entry as
        /// a number.
        /// </summary>
        public enum Toggle
        {
            On = 1,
            Off = 0
        }

        /// <summary>
        /// Runs once when BepInEx loads the plugin. Translations load first, the lock entry is
        /// bound before any recipe entry, then every Item is created and configured in turn, and
        /// only then are Harmony patches applied and the file watcher started. Items are only
        /// declared here; ItemManager adds them to the game later, so nothing in this method needs
        /// a loaded world or player.
        /// </summary>
        public void Awake()
        {
            Localizer.Load(); // Use this to load the languages from the Localization folder if you use Localization
            
            // Bound in section "1 - General". BepInEx orders sections by name when it saves the
            // file, and a digit sorts before a letter, so this section stays above the per-item
            // sections, which all start with letters.
            _serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On, "If on, the configuration is locked and can be changed by server admins only.");
            // Registering it as the locking entry makes ServerSync use its value to switch between
            // admin-only and free editing of synced entries. The returned wrapper is not needed,
            // so it is discarded.
            _ = ConfigSync.AddLockingConfigEntry(_serverConfigLocked);

            // Loads prefab STA_C3POHELMET from the asset bundle named by the first argument, as
            // most items in this method do with starwarsarmadurasexp. None of the three
            // helmetSTA_C3PO, botaSTA_C3PO and chestSTA_C3PO pieces writes shared data or calls
            // MaterialReplacer, so their slot, armor, durability and max quality are whatever the
            // prefab was built with.
            var helmetSTA_C3PO = new Item("starwarsarmadurasexp", "STA_C3POHELMET");
            // Name and Description each register one string per language; the game picks the one
            // matching the player's language, and ItemManager supplies a fallback when a language
            // has no entry.
            helmetSTA_C3PO.Name.English("C-3PO Head");
            helmetSTA_C3PO.Name.Spanish("Cabeza de C-3PO");
            helmetSTA_C3PO.Description.English("The golden head plating of a protocol droid. Equip it together with the C-3PO chest and legs to assume the appearance of C-3PO.");
            helmetSTA_C3PO.Description.Spanish("El revestimiento dorado de la cabeza de un droide de protocolo. Equípalo junto con el torso y las piernas de C-3PO para adoptar la apariencia de C-3PO.");
            // Crafting.Add names the station by prefab name and the minimum station level it
            // needs. Every item here uses ForjaEstelar, and the level follows the material tier:
            // Bronze, Iron, Copper and hides at 2, BlackMetal at 4, FlametalNew at 6.
            helmetSTA_C3PO.Crafting.Add("ForjaEstelar", 2);
            // RequiredItems is the cost of the first craft at quality 1; the game charges it once,
            // when the item is made.
            helmetSTA_C3PO.RequiredItems.Add("Bronze", 3);
            helmetSTA_C3PO.RequiredItems.Add("ORV_Plastoide", 116);
            helmetSTA_C3PO.RequiredItems.Add("Iron", 2);
            helmetSTA_C3PO.RequiredItems.Add("Copper", 3);
            // Upgrade amounts are per level: the game charges them times the number of levels
            // above 1, so Bronze 2 costs 2 to reach quality 2 and 4 to reach quality 3. How many
            // upgrades exist depends on the prefab's own max quality, which this piece leaves
            // unchanged.
            helmetSTA_C3PO.RequiredUpgradeItems.Add("Bronze", 2);
            helmetSTA_C3PO.RequiredUpgradeItems.Add("ORV_Plastoide", 1);
            helmetSTA_C3PO.RequiredUpgradeItems.Add("Iron", 1);
            // One item per craft; every crafted item in this method uses the same value.
            helmetSTA_C3PO.CraftAmount = 1;
            // Each recipe gets its own section named after the prefab, key IsRecipeEnabled,
            // default On, synced with the server. The static field is overwritten by every such
            // call, so it ends up holding only the last item's entry; each Item keeps the
            // reference handed to it on the next line.
            _recipeIsActiveConfig = config("STA_C3POHELMET", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            // ItemManager reads this entry to enable or disable the recipe, so setting it Off in
            // the file removes the recipe from the station while the item itself stays registered.
            helmetSTA_C3PO.RecipeIsActive = _recipeIsActiveConfig;
            
            // Second piece of the helmetSTA_C3PO pattern; only amounts differ. Its per-level
            // upgrade is larger than the head's: Bronze 3, ORV_Plastoide 2 and Iron 2 per level
            // against 2, 1 and 1.
            var botaSTA_C3PO = new Item("starwarsarmadurasexp", "STA_C3POLEGS");
            botaSTA_C3PO.Name.English("C-3PO Legs");
            botaSTA_C3PO.Name.Spanish("Piernas de C-3PO");
            botaSTA_C3PO.Description.English("The articulated golden legs of a protocol droid. Equip them together with the C-3PO head and chest to assume the appearance of C-3PO.");
            botaSTA_C3PO.Description.Spanish("Las piernas doradas articuladas de un droide de protocolo. Equípalas junto con la cabeza y el torso de C-3PO para adoptar la apariencia de C-3PO.");
            botaSTA_C3PO.Crafting.Add("ForjaEstelar", 2);
            // First craft of the legs costs Bronze 5, Iron 4 and Copper 4, more than the head's 3,
            // 2 and 3.
            botaSTA_C3PO.RequiredItems.Add("Bronze", 5);
            botaSTA_C3PO.RequiredItems.Add("ORV_Plastoide", 114);
            botaSTA_C3PO.RequiredItems.Add("Iron", 4);
            botaSTA_C3PO.RequiredItems.Add("Copper", 4);
            botaSTA_C3PO.RequiredUpgradeItems.Add("Bronze", 3);
            botaSTA_C3PO.RequiredUpgradeItems.Add("ORV_Plastoide", 2);
            botaSTA_C3PO.RequiredUpgradeItems.Add("Iron", 2);
            botaSTA_C3PO.CraftAmount = 1;
            // Section STA_C3POLEGS; a separate entry from the head, so each of the three recipes
            // can be switched off on its own.
            _recipeIsActiveConfig = config("STA_C3POLEGS", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            botaSTA_C3PO.RecipeIsActive = _recipeIsActiveConfig;
            
            // The chest costs the most of the three pieces in Copper, 5 against 3 for the head and
            // 4 for the legs, and shares the legs' per-level upgrade.
            var chestSTA_C3PO = new Item("starwarsarmadurasexp", "STA_C3POCHEST");
            chestSTA_C3PO.Name.English("C-3PO Body");
            chestSTA_C3PO.Name.Spanish("Cuerpo de C-3PO");
            chestSTA_C3PO.Description.English("The golden torso plating of a protocol droid. Equip it together with the C-3PO head and legs to assume the appearance of C-3PO.");
            chestSTA_C3PO.Description.Spanish("El revestimiento dorado del torso de un droide de protocolo. Equípalo junto con la cabeza y las piernas de C-3PO para adoptar la apariencia de C-3PO.");
            chestSTA_C3PO.Crafting.Add("ForjaEstelar", 2);
            chestSTA_C3PO.RequiredItems.Add("Bronze", 5);
            chestSTA_C3PO.RequiredItems.Add("ORV_Plastoide", 116);
            chestSTA_C3PO.RequiredItems.Add("Iron", 4);
            chestSTA_C3PO.RequiredItems.Add("Copper", 5);
            chestSTA_C3PO.RequiredUpgradeItems.Add("Bronze", 3);
            chestSTA_C3PO.RequiredUpgradeItems.Add("ORV_Plastoide", 2);
            chestSTA_C3PO.RequiredUpgradeItems.Add("Iron", 2);
            chestSTA_C3PO.CraftAmount = 1;
            // The third overwrite of the shared static field within this set; the chest Item below
            // keeps its own entry.
            _recipeIsActiveConfig = config("STA_C3POCHEST", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            chestSTA_C3PO.RecipeIsActive = _recipeIsActiveConfig;

            // Wookiee pieces load from a second bundle, wookiearmor. They keep the prefab's stats
            // and mix game hides with ORV_Plastoide; each is passed to
            // RegisterGameObjectForShaderSwap right after its recipe entry is bound.
            var helmetSTA_Wookiebody = new Item("wookiearmor", "STA_WookibodyHead");
            helmetSTA_Wookiebody.Name.English("Wookiee Head");
            helmetSTA_Wookiebody.Name.Spanish("Cabeza de Wookiee");
            helmetSTA_Wookiebody.Description.English("The head of a Wookiee. Equip it together with the Wookiee body and legs to assume the form of a Wookiee.");
            helmetSTA_Wookiebody.Description.Spanish("La cabeza de un Wookiee. Equípala junto con el cuerpo y las piernas Wookiee para adoptar la forma de un Wookiee.");
            helmetSTA_Wookiebody.Crafting.Add("ForjaEstelar", 2);
            // TrollHide and DeerHide are base game materials; a recipe that names an item the game
            // does not know cannot be resolved when the recipe is built.
            helmetSTA_Wookiebody.RequiredItems.Add("TrollHide", 4);
            helmetSTA_Wookiebody.RequiredItems.Add("Bronze", 3);
            helmetSTA_Wookiebody.RequiredItems.Add("ORV_Plastoide", 116);
            helmetSTA_Wookiebody.RequiredItems.Add("DeerHide", 4);
            // The head's upgrade calls for BoneFragments, which is absent from its first-craft
            // list, so upgrading needs a material not spent when crafting; reaching quality 3
            // takes 6 of them.
            helmetSTA_Wookiebody.RequiredUpgradeItems.Add("TrollHide", 2);
            helmetSTA_Wookiebody.RequiredUpgradeItems.Add("ORV_Plastoide", 1);
            helmetSTA_Wookiebody.RequiredUpgradeItems.Add("BoneFragments", 3);
            helmetSTA_Wookiebody.CraftAmount = 1;
            _recipeIsActiveConfig = config("STA_WookibodyHead", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            helmetSTA_Wookiebody.RecipeIsActive = _recipeIsActiveConfig;

            // Registers the prefab with PieceManager's MaterialReplacer using the UseUnityShader
            // type. Only the three pieces from the wookiearmor bundle use this generic call; every
            // later prefab goes through one of the named Register helpers instead.
            MaterialReplacer.RegisterGameObjectForShaderSwap(helmetSTA_Wookiebody.Prefab, MaterialReplacer.ShaderType.UseUnityShader);

            // Legs and body share first-craft amounts apart from ORV_Plastoide, 114 here against
            // 116 for the body.
            var botaSTA_Wookiebody = new Item("wookiearmor", "STA_WookibodyLegs");
            botaSTA_Wookiebody.Name.English("Wookiee Legs");
            botaSTA_Wookiebody.Name.Spanish("Piernas de Wookiee");
            botaSTA_Wookiebody.Description.English("The powerful legs of a Wookiee. Equip them together with the Wookiee head and body to assume the form of a Wookiee.");
            botaSTA_Wookiebody.Description.Spanish("Las poderosas piernas de un Wookiee. Equípalas junto con la cabeza y el cuerpo Wookiee para adoptar la forma de un Wookiee.");
            botaSTA_Wookiebody.Crafting.Add("ForjaEstelar", 2);
            botaSTA_Wookiebody.RequiredItems.Add("TrollHide", 8);
            botaSTA_Wookiebody.RequiredItems.Add("Bronze", 5);
            botaSTA_Wookiebody.RequiredItems.Add("ORV_Plastoide", 114);
            botaSTA_Wookiebody.RequiredItems.Add("DeerHide", 6);
            botaSTA_Wookiebody.RequiredUpgradeItems.Add("TrollHide", 4);
            botaSTA_Wookiebody.RequiredUpgradeItems.Add("ORV_Plastoide", 2);
            // FineWood appears only in the upgrade list: 2 per level for the legs, so reaching
            // quality 3 takes 4.
            botaSTA_Wookiebody.RequiredUpgradeItems.Add("FineWood", 2);
            botaSTA_Wookiebody.CraftAmount = 1;
            _recipeIsActiveConfig = config("STA_WookibodyLegs", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            botaSTA_Wookiebody.RecipeIsActive = _recipeIsActiveConfig;

            // Same shader registration as the head, done once per prefab right after its recipe
            // entry.
            MaterialReplacer.RegisterGameObjectForShaderSwap(botaSTA_Wookiebody.Prefab, MaterialReplacer.ShaderType.UseUnityShader);

            // Body piece of the wookiearmor set; its upgrade takes FineWood 3 per level, one more
            // than the legs.
            var chestSTA_Wookiebody = new Item("wookiearmor", "STA_WookibodyArmor");
            chestSTA_Wookiebody.Name.English("Wookiee Body");
            chestSTA_Wookiebody.Name.Spanish("Cuerpo de Wookiee");
            chestSTA_Wookiebody.Description.English("The body of a Wookiee. Equip it together with the Wookiee head and legs to assume the form of a Wookiee.");
            chestSTA_Wookiebody.Description.Spanish("El cuerpo de un Wookiee. Equípalo junto con la cabeza y las piernas Wookiee para adoptar la forma de un Wookiee.");
            chestSTA_Wookiebody.Crafting.Add("ForjaEstelar", 2);
            chestSTA_Wookiebody.RequiredItems.Add("TrollHide", 8);
            chestSTA_Wookiebody.RequiredItems.Add("Bronze", 5);
            chestSTA_Wookiebody.RequiredItems.Add("ORV_Plastoide", 116);
            chestSTA_Wookiebody.RequiredItems.Add("DeerHide", 6);
            chestSTA_Wookiebody.RequiredUpgradeItems.Add("TrollHide", 4);
            chestSTA_Wookiebody.RequiredUpgradeItems.Add("ORV_Plastoide", 2);
            // Reaching quality 3 costs FineWood 6, TrollHide 8 and ORV_Plastoide 4.
            chestSTA_Wookiebody.RequiredUpgradeItems.Add("FineWood", 3);
            chestSTA_Wookiebody.CraftAmount = 1;
            _recipeIsActiveConfig = config("STA_WookibodyArmor", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            chestSTA_Wookiebody.RecipeIsActive = _recipeIsActiveConfig;

            // Last of the three generic shader registrations in this method.
            MaterialReplacer.RegisterGameObjectForShaderSwap(chestSTA_Wookiebody.Prefab, MaterialReplacer.ShaderType.UseUnityShader);

            // Loads from a third bundle, starwarsamors. Its first craft uses only base game
            // materials and no ORV_Plastoide.
            var mochilaSTA_WookieSatchel = new Item("starwarsamors", "STA_BolsoWookie");

            mochilaSTA_WookieSatchel.Name.English("Wookiee Hunter's Satchel");
            mochilaSTA_WookieSatchel.Name.Spanish("Bolso de Cazador Wookiee");

            mochilaSTA_WookieSatchel.Description.English("A rugged Wookiee field satchel crafted from hides, leather and reinforced fittings. Built to endure long hunts beneath the ancient forests of Kashyyyk.");
            mochilaSTA_WookieSatchel.Description.Spanish("Un resistente bolso de campaña Wookiee fabricado con pieles, cuero y refuerzos metálicos. Creado para soportar largas cacerías bajo los antiguos bosques de Kashyyyk.");

            // Station level 2, the lowest tier used in this method.
            mochilaSTA_WookieSatchel.Crafting.Add("ForjaEstelar", 2);

            mochilaSTA_WookieSatchel.RequiredItems.Add("Iron", 8);
            mochilaSTA_WookieSatchel.RequiredItems.Add("DeerHide", 10);
            mochilaSTA_WookieSatchel.RequiredItems.Add("LeatherScraps", 8);
            mochilaSTA_WookieSatchel.RequiredItems.Add("FineWood", 6);

            // Per-level upgrade costs: the step from quality 3 to 4 takes Iron 9, DeerHide 12 and
            // LeatherScraps 12, three times the listed amounts.
            mochilaSTA_WookieSatchel.RequiredUpgradeItems.Add("Iron", 3);
            mochilaSTA_WookieSatchel.RequiredUpgradeItems.Add("DeerHide", 4);
            mochilaSTA_WookieSatchel.RequiredUpgradeItems.Add("LeatherScraps", 4);

            mochilaSTA_WookieSatchel.CraftAmount = 1;

            // Shared data belongs to the prefab. Every copy of the item reads it, including copies
            // already in saved inventories, because the game rebuilds shared data from the prefab
            // rather than saving it with the item.
            // Max quality 4 allows three upgrades at the per-level amounts above. m_itemType is
            // left as the prefab has it.
            mochilaSTA_WookieSatchel.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_maxQuality = 4;
            // Section STA_BolsoWookie holds this satchel's recipe toggle.
            _recipeIsActiveConfig = config("STA_BolsoWookie", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            mochilaSTA_WookieSatchel.RecipeIsActive = _recipeIsActiveConfig;

            // First of three relics from starwarsamors, laid out as a tier ladder: station level 2
            // with Iron, 4 with BlackMetal, 6 with FlametalNew. None has upgrade items and all
            // three pin max quality to 1.
            var warriorRelicSTA_WookieWarrior = new Item("starwarsamors", "STA_WookieWarrioramulet");

            warriorRelicSTA_WookieWarrior.Name.English("Wookiee Warrior Relic");
            warriorRelicSTA_WookieWarrior.Name.Spanish("Reliquia del Guerrero Wookiee");

            warriorRelicSTA_WookieWarrior.Description.English("An ancestral Wookiee artifact preserving the memory of an ancient warrior's battle armor. When worn, the relic manifests the ceremonial war attire once carried by the warriors of Kashyyyk.");
            warriorRelicSTA_WookieWarrior.Description.Spanish("Un artefacto ancestral Wookiee que conserva la memoria de la armadura de un antiguo guerrero. Al portarlo, la reliquia manifiesta la indumentaria de guerra ceremonial utilizada por los guerreros de Kashyyyk.");

            warriorRelicSTA_WookieWarrior.Crafting.Add("ForjaEstelar", 2);

            // Iron 20 is the largest single amount of the relic's first craft; TrollHide, FineWood
            // and DeerHide make up the rest.
            warriorRelicSTA_WookieWarrior.RequiredItems.Add("Iron", 20);
            warriorRelicSTA_WookieWarrior.RequiredItems.Add("TrollHide", 8);
            warriorRelicSTA_WookieWarrior.RequiredItems.Add("FineWood", 12);
            warriorRelicSTA_WookieWarrior.RequiredItems.Add("DeerHide", 8);

            // No upgrades
            warriorRelicSTA_WookieWarrior.CraftAmount = 1;

            // Quality 1 is the base quality, so the item never becomes upgradable, which matches
            // the empty upgrade list.
            warriorRelicSTA_WookieWarrior.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_maxQuality = 1;
            _recipeIsActiveConfig = config("STA_WookieWarrioramulet", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            warriorRelicSTA_WookieWarrior.RecipeIsActive = _recipeIsActiveConfig;

            // Second relic, at station level 4, crafted from BlackMetal, LoxPelt, LinenThread and
            // FineWood, with the same single-quality setup as the first.
            var warriorRelicSTA_Kashyyyk = new Item("starwarsamors", "STA_KashyyykWarriorAmulete");

            warriorRelicSTA_Kashyyyk.Name.English("Kashyyyk Warrior Relic");
            warriorRelicSTA_Kashyyyk.Name.Spanish("Reliquia del Guerrero de Kashyyyk");

            warriorRelicSTA_Kashyyyk.Description.English("A revered artifact of Kashyyyk's warrior clans. Its ancient bindings preserve the form of a hardened Wookiee battle harness, carrying the legacy of generations who defended the great Wroshyr forests.");
            warriorRelicSTA_Kashyyyk.Description.Spanish("Un venerado artefacto de los clanes guerreros de Kashyyyk. Sus antiguos vínculos conservan la forma de una poderosa armadura de combate Wookiee y el legado de generaciones que defendieron los grandes bosques Wroshyr.");

            warriorRelicSTA_Kashyyyk.Crafting.Add("ForjaEstelar", 4);

            warriorRelicSTA_Kashyyyk.RequiredItems.Add("BlackMetal", 25);
            warriorRelicSTA_Kashyyyk.RequiredItems.Add("LoxPelt", 8);
            warriorRelicSTA_Kashyyyk.RequiredItems.Add("LinenThread", 15);
            warriorRelicSTA_Kashyyyk.RequiredItems.Add("FineWood", 12);

            warriorRelicSTA_Kashyyyk.CraftAmount = 1;
            // Pinned to quality 1 like the other relics.
            warriorRelicSTA_Kashyyyk.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_maxQuality = 1;
            _recipeIsActiveConfig = config("STA_KashyyykWarriorAmulete", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            warriorRelicSTA_Kashyyyk.RecipeIsActive = _recipeIsActiveConfig;

            // Top of the relic ladder: station level 6 and FlametalNew, with BlackMetal,
            // CharredBone and LoxPelt as secondary costs.
            var warriorRelicSTA_Shyyo = new Item("starwarsamors", "STA_ShyyoWarriorAmulete");

            warriorRelicSTA_Shyyo.Name.English("Shyyyo Warrior Relic");
            warriorRelicSTA_Shyyo.Name.Spanish("Reliquia del Guerrero Shyyyo");

            warriorRelicSTA_Shyyo.Description.English("A legendary Wookiee artifact associated with warriors who followed the spirit of the great Shyyyo bird. Its ancient power manifests an imposing ceremonial battle armor reserved for the mightiest champions of Kashyyyk.");
            warriorRelicSTA_Shyyo.Description.Spanish("Un legendario artefacto Wookiee asociado a guerreros que seguían el espíritu del gran pájaro Shyyyo. Su antiguo poder manifiesta una imponente armadura ceremonial reservada para los campeones más poderosos de Kashyyyk.");

            warriorRelicSTA_Shyyo.Crafting.Add("ForjaEstelar", 6);

            warriorRelicSTA_Shyyo.RequiredItems.Add("FlametalNew", 25);
            warriorRelicSTA_Shyyo.RequiredItems.Add("BlackMetal", 15);
            warriorRelicSTA_Shyyo.RequiredItems.Add("CharredBone", 12);
            warriorRelicSTA_Shyyo.RequiredItems.Add("LoxPelt", 8);

            warriorRelicSTA_Shyyo.CraftAmount = 1;

            // Same single-quality pin as the other relics, written across several lines.
            warriorRelicSTA_Shyyo.Prefab
                .GetComponent<ItemDrop>()
                .m_itemData
                .m_shared
                .m_maxQuality = 1;
            _recipeIsActiveConfig = config("STA_ShyyoWarriorAmulete", "IsRecipeEnabled", Toggle.On, "Determines if the recipe is enabled for this prefab");
            warriorRelicSTA_Shyyo.RecipeIsActive = _recipeIsActiveConfig;
            
            // The three relics and the satchel are registered together, after all four prefabs
            // exist, through RegisterWookieeArmorForShaderSwap; that helper also serves many later
            // sets from the starwarsarmadurasexp bundle.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(warriorRelicSTA_WookieWarrior.Prefab);
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(warriorRelicSTA_Kashyyyk.Prefab);
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(warriorRelicSTA_Shyyo.Prefab);
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(mochilaSTA_WookieSatchel.Prefab);

            // Registers a plain prefab, not an Item, from the wookiearmor bundle through
            // ItemManager's PrefabManager so the game's prefab registry can create it by name; it
            // gets no recipe, name or config entry.
            RegisterPrefab("wookiearmor", "sfx_SonidoWookie");

            // First set whose stats are set in code. The head, chest and legs pieces follow one
            // pattern: load, localize, station level 2, first-craft and per-level upgrade costs,
            // then slot, armor, durability, movement and max quality written to shared data, then
            // a recipe toggle.
            var hanSoloHelmet = new Item(
                "starwarsarmadurasexp",
                "STA_HANSOLOHELMET"
            );

            hanSoloHelmet.Name.English("Han Solo Headgear");
            hanSoloHelmet.Name.Spanish("Atuendo de Cabeza de Han Solo");

            hanSoloHelmet.Description.English(
                "Part of the iconic outfit of the legendary Corellian smuggler. Lightweight, practical, and considerably more useful when someone shoots first."
            );

            hanSoloHelmet.Description.Spanish(
                "Parte del icónico atuendo del legendario contrabandista corelliano. Ligero, práctico y considerablemente más útil cuando uno dispara primero."
            );

            hanSoloHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hanSoloHelmet.RequiredItems.Add(
                "Iron",
                8
            );

            hanSoloHelmet.RequiredItems.Add(
                "LeatherScraps",
                8
            );

            hanSoloHelmet.RequiredItems.Add(
                "DeerHide",
                6
            );

            // ORV_Plastoide is used in every piece of this set except the legs.
            hanSoloHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                3
            );

            // Per-level upgrade: the three upgrade steps of this helmet cost Iron 3, 6 and 9, and
            // the same for LeatherScraps.
            hanSoloHelmet.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            hanSoloHelmet.RequiredUpgradeItems.Add(
                "LeatherScraps",
                3
            );

            hanSoloHelmet.CraftAmount = 1;

            // SharedData is a reference type, so this local points at the prefab's own object and
            // every write below lands on the prefab, not on a copy.
            var hanSoloHelmetShared =
                hanSoloHelmet.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            // The item type picks the equipment slot the piece occupies; setting it here makes the
            // slot independent of how the prefab was exported.
            hanSoloHelmetShared.m_itemType =
                ItemType.Helmet;

            // Armor grows by the per-level value for each quality above 1: 14 at quality 1, 20 at
            // quality 4 (14 + 3 × 2).
            hanSoloHelmetShared.m_armor = 14f;
            hanSoloHelmetShared.m_armorPerLevel = 2f;

            // Durability follows the same rule: 650 at quality 1, 800 at quality 4 (650 + 3 × 50).
            hanSoloHelmetShared.m_maxDurability = 650f;
            hanSoloHelmetShared.m_durabilityPerLevel = 50f;

            // Zero leaves movement speed untouched; the chest and legs of this set each take 0.01
            // off instead.
            hanSoloHelmetShared.m_movementModifier = 0f;
            // Max quality 4 allows three upgrades, each charged by the per-level list above.
            hanSoloHelmetShared.m_maxQuality = 4;

            // Same per-item toggle as earlier sections, bound in section STA_HANSOLOHELMET.
            _recipeIsActiveConfig =
                config(
                    "STA_HANSOLOHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hanSoloHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // Chest piece of the set; its first craft takes Iron 14, LeatherScraps 14, DeerHide 10
            // and ORV_Plastoide 5.
            var hanSoloChest = new Item(
                "starwarsarmadurasexp",
                "STA_HANSOLOCHEST"
            );

            hanSoloChest.Name.English("Han Solo Outfit");
            hanSoloChest.Name.Spanish("Atuendo de Han Solo");

            hanSoloChest.Description.English(
                "The practical vest and clothing of a Corellian smuggler who became one of the greatest heroes of the Rebellion. Designed for mobility, quick draws, and extremely questionable plans."
            );

            hanSoloChest.Description.Spanish(
                "El práctico chaleco y atuendo de un contrabandista corelliano que terminó convertido en uno de los grandes héroes de la Rebelión. Diseñado para moverse rápido, desenfundar aún más rápido y sobrevivir a planes extremadamente cuestionables."
            );

            hanSoloChest.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hanSoloChest.RequiredItems.Add(
                "Iron",
                14
            );

            hanSoloChest.RequiredItems.Add(
                "LeatherScraps",
                14
            );

            hanSoloChest.RequiredItems.Add(
                "DeerHide",
                10
            );

            hanSoloChest.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            // Upgrade to quality 4 costs Iron 15 and LeatherScraps 15 for that step alone.
            hanSoloChest.RequiredUpgradeItems.Add(
                "Iron",
                5
            );

            hanSoloChest.RequiredUpgradeItems.Add(
                "LeatherScraps",
                5
            );

            hanSoloChest.CraftAmount = 1;

            var hanSoloChestShared =
                hanSoloChest.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            // Chest slot, so equipping it replaces any other chest piece.
            hanSoloChestShared.m_itemType =
                ItemType.Chest;

            // 16 armor at quality 1, 22 at quality 4; durability 750 at quality 1 and 930 at
            // quality 4 (750 + 3 × 60).
            hanSoloChestShared.m_armor = 16f;
            hanSoloChestShared.m_armorPerLevel = 2f;

            hanSoloChestShared.m_maxDurability = 750f;
            hanSoloChestShared.m_durabilityPerLevel = 60f;

            // Movement modifiers from worn gear add up; chest and legs at -0.01 each give this set
            // a total of -0.02 with the helmet at 0.
            hanSoloChestShared.m_movementModifier = -0.01f;
            hanSoloChestShared.m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_HANSOLOCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hanSoloChest.RecipeIsActive =
                _recipeIsActiveConfig;

            // Only the chest and legs of this set are passed to RegisterWookieeArmorForShaderSwap;
            // the helmet is not registered.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(hanSoloChest.Prefab);

            // Legs piece; the only piece of this set without ORV_Plastoide in its first craft.
            var hanSoloLegs = new Item(
                "starwarsarmadurasexp",
                "STA_HANSOLOLEGS"
            );

            hanSoloLegs.Name.English("Han Solo Trousers");
            hanSoloLegs.Name.Spanish("Pantalones de Han Solo");

            hanSoloLegs.Description.English(
                "Durable Corellian trousers built for smugglers, pilots, cantina escapes, and running from Imperial stormtroopers."
            );

            hanSoloLegs.Description.Spanish(
                "Resistentes pantalones corellianos preparados para contrabandistas, pilotos, escapes de cantinas y huidas de soldados imperiales."
            );

            hanSoloLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hanSoloLegs.RequiredItems.Add(
                "Iron",
                10
            );

            hanSoloLegs.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            hanSoloLegs.RequiredItems.Add(
                "DeerHide",
                8
            );

            // Per-level upgrade of Iron 4 and LeatherScraps 4; reaching quality 4 costs 12 of each
            // for that step.
            hanSoloLegs.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            hanSoloLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            hanSoloLegs.CraftAmount = 1;

            var hanSoloLegsShared =
                hanSoloLegs.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            // Legs slot, so it replaces other leg gear when equipped.
            hanSoloLegsShared.m_itemType =
                ItemType.Legs;

            // 15 armor at quality 1, 21 at quality 4; durability 700 to 865 (700 + 3 × 55).
            hanSoloLegsShared.m_armor = 15f;
            hanSoloLegsShared.m_armorPerLevel = 2f;

            hanSoloLegsShared.m_maxDurability = 700f;
            hanSoloLegsShared.m_durabilityPerLevel = 55f;

            // Second -0.01 of the set; together with the chest the total is -0.02.
            hanSoloLegsShared.m_movementModifier = -0.01f;
            hanSoloLegsShared.m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_HANSOLOLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hanSoloLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            // Registered with the same helper as the chest, after its recipe entry is bound.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(hanSoloLegs.Prefab);


            // Station level 4 set built on BlackMetal and LinenThread, with Crystal in the head
            // and chest; its armor sits well above the level 2 sets.
            var ashokaHelmet = new Item(
                "starwarsarmadurasexp",
                "STA_ASHOKAHELMET"
            );

            ashokaHelmet.Name.English("Ahsoka Tano Headpiece");
            ashokaHelmet.Name.Spanish("Tocado de Ahsoka Tano");

            ashokaHelmet.Description.English(
                "The distinctive headpiece of Ahsoka Tano, a warrior whose path carried her beyond the Jedi Order."
            );

            ashokaHelmet.Description.Spanish(
                "El distintivo tocado de Ahsoka Tano, una guerrera cuyo camino la llevó más allá de la Orden Jedi."
            );

            // Level 4 of the station, one tier above the hanSolo set.
            ashokaHelmet.Crafting.Add(
                "ForjaEstelar",
                4
            );

            ashokaHelmet.RequiredItems.Add(
                "BlackMetal",
                16
            );

            ashokaHelmet.RequiredItems.Add(
                "LinenThread",
                10
            );

            ashokaHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            ashokaHelmet.RequiredItems.Add(
                "Crystal",
                3
            );

            // Per-level upgrade: reaching quality 4 costs BlackMetal 15 and LinenThread 12 for
            // that step.
            ashokaHelmet.RequiredUpgradeItems.Add(
                "BlackMetal",
                5
            );

            ashokaHelmet.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            ashokaHelmet.CraftAmount = 1;

            var ashokaHelmetShared =
                ashokaHelmet.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            ashokaHelmetShared.m_itemType =
                ItemType.Helmet;

            // 24 armor at quality 1, 33 at quality 4 (24 + 3 × 3); durability 900 to 1095 (900 + 3
            // × 65).
            ashokaHelmetShared.m_armor = 24f;
            ashokaHelmetShared.m_armorPerLevel = 3f;

            ashokaHelmetShared.m_maxDurability = 900f;
            ashokaHelmetShared.m_durabilityPerLevel = 65f;

            // No movement cut on any piece of this set.
            ashokaHelmetShared.m_movementModifier = 0f;
            ashokaHelmetShared.m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_ASHOKAHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            ashokaHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // All three pieces of this set are registered with RegisterWookieeArmorForShaderSwap,
            // each right after its own recipe entry.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(ashokaHelmet.Prefab);

            // Chest piece; the costliest of the set, with BlackMetal 24 and LinenThread 18 for the
            // first craft.
            var ashokaChest = new Item(
                "starwarsarmadurasexp",
                "STA_ASHOKACHEST"
            );

            ashokaChest.Name.English("Ahsoka Tano Armor");
            ashokaChest.Name.Spanish("Armadura de Ahsoka Tano");

            ashokaChest.Description.English(
                "Flexible combat armor inspired by Ahsoka Tano's years as an independent warrior. Light enough for acrobatic combat while still offering reliable protection."
            );

            ashokaChest.Description.Spanish(
                "Una flexible armadura de combate inspirada en los años de Ahsoka Tano como guerrera independiente. Lo bastante ligera para el combate acrobático y resistente para sobrevivir enfrentamientos peligrosos."
            );

            ashokaChest.Crafting.Add(
                "ForjaEstelar",
                4
            );

            ashokaChest.RequiredItems.Add(
                "BlackMetal",
                24
            );

            ashokaChest.RequiredItems.Add(
                "LinenThread",
                18
            );

            ashokaChest.RequiredItems.Add(
                "ORV_Plastoide",
                10
            );

            ashokaChest.RequiredItems.Add(
                "Crystal",
                5
            );

            // The chest is the only piece of this set whose upgrade also takes ORV_Plastoide; the
            // step to quality 4 costs BlackMetal 21, LinenThread 15 and ORV_Plastoide 9.
            ashokaChest.RequiredUpgradeItems.Add(
                "BlackMetal",
                7
            );

            ashokaChest.RequiredUpgradeItems.Add(
                "LinenThread",
                5
            );

            ashokaChest.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            ashokaChest.CraftAmount = 1;

            var ashokaChestShared =
                ashokaChest.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            ashokaChestShared.m_itemType =
                ItemType.Chest;

            // 28 armor at quality 1, 37 at quality 4; durability 1000 to 1225 (1000 + 3 × 75).
            ashokaChestShared.m_armor = 28f;
            ashokaChestShared.m_armorPerLevel = 3f;

            ashokaChestShared.m_maxDurability = 1000f;
            ashokaChestShared.m_durabilityPerLevel = 75f;

            // The set leaves movement at 0, unlike the hanSolo chest and legs.
            ashokaChestShared.m_movementModifier = 0f;
            ashokaChestShared.m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_ASHOKACHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            ashokaChest.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(ashokaChest.Prefab);

            // Legs piece; no Crystal in its first craft, unlike the head and chest.
            var ashokaLegs = new Item(
                "starwarsarmadurasexp",
                "STA_ASHOKALEGS"
            );

            ashokaLegs.Name.English("Ahsoka Tano Legguards");
            ashokaLegs.Name.Spanish("Grebas de Ahsoka Tano");

            ashokaLegs.Description.English(
                "Light protective gear designed for agile movement, rapid evasions, and the fluid combat style associated with Ahsoka Tano."
            );

            ashokaLegs.Description.Spanish(
                "Protecciones ligeras diseñadas para movimientos ágiles, evasiones rápidas y el fluido estilo de combate asociado a Ahsoka Tano."
            );

            ashokaLegs.Crafting.Add(
                "ForjaEstelar",
                4
            );

            ashokaLegs.RequiredItems.Add(
                "BlackMetal",
                20
            );

            ashokaLegs.RequiredItems.Add(
                "LinenThread",
                16
            );

            ashokaLegs.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            // Upgrade to quality 3 costs BlackMetal 12 and LinenThread 10.
            ashokaLegs.RequiredUpgradeItems.Add(
                "BlackMetal",
                6
            );

            ashokaLegs.RequiredUpgradeItems.Add(
                "LinenThread",
                5
            );

            ashokaLegs.CraftAmount = 1;

            var ashokaLegsShared =
                ashokaLegs.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            ashokaLegsShared.m_itemType =
                ItemType.Legs;

            // 26 armor at quality 1, 35 at quality 4; durability 950 to 1160 (950 + 3 × 70).
            ashokaLegsShared.m_armor = 26f;
            ashokaLegsShared.m_armorPerLevel = 3f;

            ashokaLegsShared.m_maxDurability = 950f;
            ashokaLegsShared.m_durabilityPerLevel = 70f;

            ashokaLegsShared.m_movementModifier = 0f;
            ashokaLegsShared.m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_ASHOKALEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            ashokaLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            // Third registration of the set with the same helper.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(ashokaLegs.Prefab);
            
            // Declared with names and descriptions only: no station, costs, craft amount, stat
            // overrides or recipe toggle are set, so this item has no recipe entry in the config
            // file.
            var r2d2 = new Item(
                "starwarsarmadurasexp",
                "STA_R2-D2"
            );

            r2d2.Name.English("R2-D2");
            r2d2.Name.Spanish("R2-D2");

            r2d2.Description.English(
                "A brave and remarkably resourceful astromech droid. Beep boop, whistle, scream — somehow he always knows exactly what to do."
            );

            r2d2.Description.Spanish(
                "Un valiente y sorprendentemente ingenioso droide astromecánico. Bip bop, silbido, grito electrónico... de alguna forma siempre sabe exactamente qué hacer."
            );
            
            // Its prefab is passed to a MaterialReplacer helper that no other item in this method
            // uses.
            RegisterStarwarsCharacterMaterialFix(r2d2.Prefab);

            // Level 2 set on Iron, LeatherScraps, LinenThread and ORV_Plastoide; its stats sit
            // slightly above the hanSolo set, for example 15 head armor against 14.
            var heraHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HeraSyndullaHELMET"
                );

            heraHelmet.Name.English("Hera Syndulla Headgear");
            heraHelmet.Name.Spanish("Tocado de Hera Syndulla");

            heraHelmet.Description.English(
                "The distinctive flight headgear worn by Hera Syndulla, veteran pilot and leader of the Rebel Alliance."
            );

            heraHelmet.Description.Spanish(
                "El distintivo tocado de vuelo de Hera Syndulla, veterana piloto y líder de la Alianza Rebelde."
            );

            heraHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            heraHelmet.RequiredItems.Add(
                "Iron",
                8
            );

            heraHelmet.RequiredItems.Add(
                "LeatherScraps",
                8
            );

            heraHelmet.RequiredItems.Add(
                "LinenThread",
                4
            );

            heraHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                3
            );

            // The three upgrade steps cost Iron 3, 6 and 9, and LeatherScraps the same.
            heraHelmet.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            heraHelmet.RequiredUpgradeItems.Add(
                "LeatherScraps",
                3
            );

            heraHelmet.CraftAmount = 1;

            var heraHelmetShared =
                heraHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData
                    .m_shared;

            heraHelmetShared.m_itemType =
                ItemType.Helmet;

            // 15 armor at quality 1, 21 at quality 4; durability 700 to 850 (700 + 3 × 50).
            heraHelmetShared.m_armor =
                15f;

            heraHelmetShared.m_armorPerLevel =
                2f;

            heraHelmetShared.m_maxDurability =
                700f;

            heraHelmetShared.m_durabilityPerLevel =
                50f;

            heraHelmetShared.m_movementModifier =
                0f;

            // Quality 4 cap, three upgrades.
            heraHelmetShared.m_maxQuality = 4;
            // Bound in section STA_HeraSyndullaHELMET; the helmet is not registered with any
            // material helper.
            _recipeIsActiveConfig = config(
                "STA_HeraSyndullaHELMET",
                "IsRecipeEnabled",
                Toggle.On,
                ""
            );
            heraHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // Chest piece; first craft takes Iron 14, LeatherScraps 14, LinenThread 8 and
            // ORV_Plastoide 5.
            var heraChest =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HeraSyndullaCHEST"
                );

            heraChest.Name.English(
                "Hera Syndulla Outfit"
            );

            heraChest.Name.Spanish(
                "Atuendo de Hera Syndulla"
            );

            heraChest.Description.English(
                "Practical combat and flight clothing inspired by Hera Syndulla, designed for mobility and long missions."
            );

            heraChest.Description.Spanish(
                "Un práctico atuendo de combate y vuelo inspirado en Hera Syndulla, diseñado para movilidad y largas misiones."
            );

            heraChest.Crafting.Add(
                "ForjaEstelar",
                2
            );

            heraChest.RequiredItems.Add(
                "Iron",
                14
            );

            heraChest
                .RequiredItems.Add(
                    "LeatherScraps",
                    14
                );

            heraChest
                .RequiredItems.Add(
                    "LinenThread",
                    8
                );

            heraChest
                .RequiredItems.Add(
                    "ORV_Plastoide",
                    5
                );

            // Step to quality 4 costs Iron 15 and LeatherScraps 15.
            heraChest
                .RequiredUpgradeItems
                .Add(
                    "Iron",
                    5
                );

            heraChest
                .RequiredUpgradeItems
                .Add(
                    "LeatherScraps",
                    5
                );

            heraChest.CraftAmount =
                1;

            var heraChestShared =
                heraChest.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData
                    .m_shared;

            heraChestShared.m_itemType =
                ItemType.Chest;

            // 18 armor at quality 1, 24 at quality 4; durability 800 to 980 (800 + 3 × 60).
            heraChestShared.m_armor =
                18f;

            heraChestShared.m_armorPerLevel =
                2f;

            heraChestShared.m_maxDurability =
                800f;

            heraChestShared.m_durabilityPerLevel =
                60f;

            // Chest and legs take 0.01 each, so the set totals -0.02.
            heraChestShared.m_movementModifier =
                -0.01f;

            heraChestShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_HeraSyndullaCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            heraChest.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // As with the hanSolo set, only the chest and legs of this set are registered; the
            // helmet is not.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(heraChest.Prefab);

            // Legs piece; no ORV_Plastoide in its first craft, like the hanSolo legs.
            var heraLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HeraSyndullaLEGS"
                );

            heraLegs.Name.English(
                "Hera Syndulla Trousers"
            );

            heraLegs.Name.Spanish(
                "Pantalones de Hera Syndulla"
            );

            heraLegs.Description.English(
                "Light pilot trousers made for agility, shipboard operations and combat."
            );

            heraLegs.Description.Spanish(
                "Pantalones ligeros de piloto preparados para agilidad, operaciones a bordo y combate."
            );

            heraLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            heraLegs.RequiredItems.Add(
                "Iron",
                10
            );

            heraLegs
                .RequiredItems.Add(
                    "LeatherScraps",
                    12
                );

            heraLegs
                .RequiredItems.Add(
                    "LinenThread",
                    6
                );

            // Reaching quality 3 costs Iron 8 and LeatherScraps 8 for that step.
            heraLegs
                .RequiredUpgradeItems
                .Add(
                    "Iron",
                    4
                );

            heraLegs
                .RequiredUpgradeItems
                .Add(
                    "LeatherScraps",
                    4
                );

            heraLegs.CraftAmount =
                1;

            var heraLegsShared =
                heraLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData
                    .m_shared;

            heraLegsShared.m_itemType =
                ItemType.Legs;

            // 16 armor at quality 1, 22 at quality 4; durability 750 to 915 (750 + 3 × 55).
            heraLegsShared.m_armor =
                16f;

            heraLegsShared.m_armorPerLevel =
                2f;

            heraLegsShared.m_maxDurability =
                750f;

            heraLegsShared.m_durabilityPerLevel =
                55f;

            heraLegsShared.m_movementModifier =
                -0.01f;

            heraLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_HeraSyndullaLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            heraLegs.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Registered after its recipe entry, matching the chest.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(heraLegs.Prefab);

            // Level 4 set with two head options, a helmet and a bare-head variant. Both use the
            // Helmet slot, so wearing one replaces the other.
            var sabineHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_SabineWrenHELMET"
                );

            sabineHelmet.Name.English(
                "Sabine Wren Helmet"
            );

            sabineHelmet.Name.Spanish(
                "Casco de Sabine Wren"
            );

            sabineHelmet.Description.English(
                "A customized Mandalorian helmet inspired by Sabine Wren, combining protection with unmistakable artistic style."
            );

            sabineHelmet.Description.Spanish(
                "Un casco mandaloriano personalizado inspirado en Sabine Wren, combinando protección con un inconfundible estilo artístico."
            );

            sabineHelmet.Crafting.Add(
                "ForjaEstelar",
                4
            );

            sabineHelmet.RequiredItems.Add(
                "BlackMetal",
                16
            );

            sabineHelmet.RequiredItems.Add(
                "Iron",
                6
            );

            sabineHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            sabineHelmet.RequiredItems.Add(
                "LinenThread",
                6
            );

            // Step to quality 4 costs BlackMetal 15 and ORV_Plastoide 9.
            sabineHelmet.RequiredUpgradeItems.Add(
                "BlackMetal",
                5
            );

            sabineHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            sabineHelmet.CraftAmount = 1;

            var sabineHelmetShared =
                sabineHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            sabineHelmetShared.m_itemType =
                ItemType.Helmet;

            // 26 armor at quality 1, 35 at quality 4; durability 950 to 1145 (950 + 3 × 65).
            sabineHelmetShared.m_armor =
                26f;

            sabineHelmetShared.m_armorPerLevel =
                3f;

            sabineHelmetShared.m_maxDurability =
                950f;

            sabineHelmetShared.m_durabilityPerLevel =
                65f;

            sabineHelmetShared.m_movementModifier =
                0f;

            sabineHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_SabineWrenHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            sabineHelmet.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // The helmet is registered with the shader helper; the bare-head variant below is not.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(sabineHelmet.Prefab);

            // Same slot, armor and durability as the helmet but cheaper: BlackMetal 10 and no
            // Iron, against BlackMetal 16 and Iron 6. Its upgrades take LinenThread instead of
            // ORV_Plastoide.
            var sabineNotHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_SabineWrenNotHelmet"
                );

            sabineNotHelmet.Name.English(
                "Sabine Wren Headgear"
            );

            sabineNotHelmet.Name.Spanish(
                "Atuendo de Cabeza de Sabine Wren"
            );

            sabineNotHelmet.Description.English(
                "An alternate version of Sabine Wren's equipment worn without her Mandalorian helmet."
            );

            sabineNotHelmet.Description.Spanish(
                "Una versión alternativa del equipo de Sabine Wren utilizada sin su casco mandaloriano."
            );

            sabineNotHelmet.Crafting.Add(
                "ForjaEstelar",
                4
            );

            sabineNotHelmet.RequiredItems.Add(
                "BlackMetal",
                10
            );

            sabineNotHelmet.RequiredItems.Add(
                "LinenThread",
                8
            );

            sabineNotHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            // Reaching quality 3 costs BlackMetal 8 and LinenThread 6.
            sabineNotHelmet.RequiredUpgradeItems.Add(
                "BlackMetal",
                4
            );

            sabineNotHelmet.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            sabineNotHelmet.CraftAmount = 1;

            var sabineNotHelmetShared =
                sabineNotHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            // Helmet slot, shared with sabineHelmet, so the two head pieces of this set cannot be
            // worn together.
            sabineNotHelmetShared.m_itemType =
                ItemType.Helmet;

            sabineNotHelmetShared.m_armor =
                26f;

            sabineNotHelmetShared.m_armorPerLevel =
                3f;

            sabineNotHelmetShared.m_maxDurability =
                950f;

            sabineNotHelmetShared.m_durabilityPerLevel =
                65f;

            sabineNotHelmetShared.m_movementModifier =
                0f;

            sabineNotHelmetShared.m_maxQuality =
                4;

            // Section STA_SabineWrenNotHelmet; its toggle is independent of the helmet's.
            _recipeIsActiveConfig =
                config(
                    "STA_SabineWrenNotHelmet",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            sabineNotHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // Chest piece: BlackMetal 26, Iron 10, ORV_Plastoide 12 and LinenThread 14 for the
            // first craft.
            var sabineChest =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_SabineWrenCHEST"
                );

            sabineChest.Name.English(
                "Sabine Wren Armor"
            );

            sabineChest.Name.Spanish(
                "Armadura de Sabine Wren"
            );

            sabineChest.Description.English(
                "Customized Mandalorian armor inspired by Sabine Wren, offering excellent protection without sacrificing mobility."
            );

            sabineChest.Description.Spanish(
                "Una armadura mandaloriana personalizada inspirada en Sabine Wren, ofreciendo excelente protección sin sacrificar movilidad."
            );

            sabineChest.Crafting.Add(
                "ForjaEstelar",
                4
            );

            sabineChest.RequiredItems.Add(
                "BlackMetal",
                26
            );

            sabineChest.RequiredItems.Add(
                "Iron",
                10
            );

            sabineChest.RequiredItems.Add(
                "ORV_Plastoide",
                12
            );

            sabineChest.RequiredItems.Add(
                "LinenThread",
                14
            );

            // Step to quality 4 costs BlackMetal 24 and ORV_Plastoide 12.
            sabineChest.RequiredUpgradeItems.Add(
                "BlackMetal",
                8
            );

            sabineChest.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                4
            );

            sabineChest.CraftAmount = 1;

            var sabineChestShared =
                sabineChest.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            sabineChestShared.m_itemType =
                ItemType.Chest;

            // 30 armor at quality 1, 39 at quality 4; durability 1100 to 1325 (1100 + 3 × 75).
            sabineChestShared.m_armor =
                30f;

            sabineChestShared.m_armorPerLevel =
                3f;

            sabineChestShared.m_maxDurability =
                1100f;

            sabineChestShared.m_durabilityPerLevel =
                75f;

            // Chest and legs at -0.01 each; the set totals -0.02.
            sabineChestShared.m_movementModifier =
                -0.01f;

            sabineChestShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_SabineWrenCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            sabineChest.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(sabineChest.Prefab);

            // Legs piece, with no Iron in its first craft.
            var sabineLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_SabineWrenLEGS"
                );

            sabineLegs.Name.English(
                "Sabine Wren Leg Armor"
            );

            sabineLegs.Name.Spanish(
                "Protecciones de Pierna de Sabine Wren"
            );

            sabineLegs.Description.English(
                "Mandalorian leg armor designed for fast movement and sustained combat."
            );

            sabineLegs.Description.Spanish(
                "Protecciones mandalorianas diseñadas para movimientos rápidos y combates prolongados."
            );

            sabineLegs.Crafting.Add(
                "ForjaEstelar",
                4
            );

            sabineLegs.RequiredItems.Add(
                "BlackMetal",
                20
            );

            sabineLegs.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            sabineLegs.RequiredItems.Add(
                "LinenThread",
                12
            );

            // Reaching quality 3 costs BlackMetal 12 and ORV_Plastoide 6.
            sabineLegs.RequiredUpgradeItems.Add(
                "BlackMetal",
                6
            );

            sabineLegs.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            sabineLegs.CraftAmount = 1;

            var sabineLegsShared =
                sabineLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            sabineLegsShared.m_itemType =
                ItemType.Legs;

            // 28 armor at quality 1, 37 at quality 4; durability 1050 to 1260 (1050 + 3 × 70).
            sabineLegsShared.m_armor =
                28f;

            sabineLegsShared.m_armorPerLevel =
                3f;

            sabineLegsShared.m_maxDurability =
                1050f;

            sabineLegsShared.m_durabilityPerLevel =
                70f;

            sabineLegsShared.m_movementModifier =
                -0.01f;

            sabineLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_SabineWrenLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            sabineLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            // Chest and legs registered; of the two head pieces only the helmet was.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(sabineLegs.Prefab);


            // Level 6 set on FlametalNew, BlackMetal, ORV_Plastoide and CharredBone; its upgrades
            // take only the two metals.
            var shinHatiHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ShinHatiHELMET"
                );

            shinHatiHelmet.Name.English(
                "Shin Hati Headgear"
            );

            shinHatiHelmet.Name.Spanish(
                "Tocado de Shin Hati"
            );

            shinHatiHelmet.Description.English(
                "Dark martial headgear inspired by Shin Hati, apprentice and relentless lightsaber duelist."
            );

            shinHatiHelmet.Description.Spanish(
                "Un oscuro atuendo de combate inspirado en Shin Hati, aprendiz y tenaz duelista de sable de luz."
            );

            // Level 6 is the highest station tier in this method.
            shinHatiHelmet.Crafting.Add(
                "ForjaEstelar",
                6
            );

            shinHatiHelmet.RequiredItems.Add(
                "FlametalNew",
                16
            );

            shinHatiHelmet.RequiredItems.Add(
                "BlackMetal",
                8
            );

            shinHatiHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            shinHatiHelmet.RequiredItems.Add(
                "CharredBone",
                4
            );

            // Step to quality 4 costs FlametalNew 15 and BlackMetal 9.
            shinHatiHelmet.RequiredUpgradeItems.Add(
                "FlametalNew",
                5
            );

            shinHatiHelmet.RequiredUpgradeItems.Add(
                "BlackMetal",
                3
            );

            shinHatiHelmet.CraftAmount = 1;

            var shinHatiHelmetShared =
                shinHatiHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            shinHatiHelmetShared.m_itemType =
                ItemType.Helmet;

            // 34 armor at quality 1, 46 at quality 4 (34 + 3 × 4); durability 1100 to 1340 (1100 +
            // 3 × 80).
            shinHatiHelmetShared.m_armor =
                34f;

            shinHatiHelmetShared.m_armorPerLevel =
                4f;

            shinHatiHelmetShared.m_maxDurability =
                1100f;

            shinHatiHelmetShared.m_durabilityPerLevel =
                80f;

            shinHatiHelmetShared.m_movementModifier =
                0f;

            shinHatiHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_ShinHatiHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            // The helmet is not registered with a material helper; the chest and legs are.
            shinHatiHelmet.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Chest piece: FlametalNew 28, BlackMetal 14, ORV_Plastoide 10 and CharredBone 8 for
            // the first craft.
            var shinHatiChest =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ShinHatiCHEST"
                );

            shinHatiChest.Name.English(
                "Shin Hati Armor"
            );

            shinHatiChest.Name.Spanish(
                "Armadura de Shin Hati"
            );

            shinHatiChest.Description.English(
                "Dark combat armor inspired by Shin Hati, combining protection with the freedom required for lightsaber combat."
            );

            shinHatiChest.Description.Spanish(
                "Una oscura armadura de combate inspirada en Shin Hati, combinando protección con la libertad necesaria para combatir con sable de luz."
            );

            shinHatiChest.Crafting.Add(
                "ForjaEstelar",
                6
            );

            shinHatiChest.RequiredItems.Add(
                "FlametalNew",
                28
            );

            shinHatiChest.RequiredItems.Add(
                "BlackMetal",
                14
            );

            shinHatiChest.RequiredItems.Add(
                "ORV_Plastoide",
                10
            );

            shinHatiChest.RequiredItems.Add(
                "CharredBone",
                8
            );

            // Step to quality 4 costs FlametalNew 24 and BlackMetal 15.
            shinHatiChest.RequiredUpgradeItems.Add(
                "FlametalNew",
                8
            );

            shinHatiChest.RequiredUpgradeItems.Add(
                "BlackMetal",
                5
            );

            shinHatiChest.CraftAmount = 1;

            var shinHatiChestShared =
                shinHatiChest.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            shinHatiChestShared.m_itemType =
                ItemType.Chest;

            // 38 armor at quality 1, 50 at quality 4; durability 1250 to 1520 (1250 + 3 × 90).
            shinHatiChestShared.m_armor =
                38f;

            shinHatiChestShared.m_armorPerLevel =
                4f;

            shinHatiChestShared.m_maxDurability =
                1250f;

            shinHatiChestShared.m_durabilityPerLevel =
                90f;

            // Chest and legs at -0.01 each give this set -0.02.
            shinHatiChestShared.m_movementModifier =
                -0.01f;

            shinHatiChestShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_ShinHatiCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            shinHatiChest.RecipeIsActive =
                _recipeIsActiveConfig;
            // Registered right after its toggle, with the helper most sets use.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(shinHatiChest.Prefab);

            // Legs piece: FlametalNew 22 for the first craft, between the helmet's 16 and the
            // chest's 28.
            var shinHatiLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ShinHatiLEGS"
                );

            shinHatiLegs.Name.English(
                "Shin Hati Legguards"
            );

            shinHatiLegs.Name.Spanish(
                "Grebas de Shin Hati"
            );

            shinHatiLegs.Description.English(
                "Reinforced combat legguards designed to remain flexible during aggressive lightsaber engagements."
            );

            shinHatiLegs.Description.Spanish(
                "Grebas de combate reforzadas diseñadas para mantener la movilidad durante enfrentamientos agresivos con sable de luz."
            );

            shinHatiLegs.Crafting.Add(
                "ForjaEstelar",
                6
            );

            shinHatiLegs.RequiredItems.Add(
                "FlametalNew",
                22
            );

            shinHatiLegs.RequiredItems.Add(
                "BlackMetal",
                12
            );

            shinHatiLegs.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            shinHatiLegs.RequiredItems.Add(
                "CharredBone",
                6
            );

            // Reaching quality 3 costs FlametalNew 14 and BlackMetal 8.
            shinHatiLegs.RequiredUpgradeItems.Add(
                "FlametalNew",
                7
            );

            shinHatiLegs.RequiredUpgradeItems.Add(
                "BlackMetal",
                4
            );

            shinHatiLegs.CraftAmount = 1;

            var shinHatiLegsShared =
                shinHatiLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            shinHatiLegsShared.m_itemType =
                ItemType.Legs;

            // 36 armor at quality 1, 48 at quality 4; durability 1200 to 1455 (1200 + 3 × 85).
            shinHatiLegsShared.m_armor =
                36f;

            shinHatiLegsShared.m_armorPerLevel =
                4f;

            shinHatiLegsShared.m_maxDurability =
                1200f;

            shinHatiLegsShared.m_durabilityPerLevel =
                85f;

            shinHatiLegsShared.m_movementModifier =
                -0.01f;

            shinHatiLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_ShinHatiLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            shinHatiLegs.RecipeIsActive =
                _recipeIsActiveConfig;
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(shinHatiLegs.Prefab);

            // Level 2 set from Bronze, Copper and ORV_Plastoide with no hides or cloth; its armor
            // sits at the low end of the file.
            var droideBatleHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_DROIDEBATLEHELMET"
                );

            droideBatleHelmet.Name.English(
                "B1 Battle Droid Head"
            );

            droideBatleHelmet.Name.Spanish(
                "Cabeza de Droide de Batalla B1"
            );

            droideBatleHelmet.Description.English(
                "The narrow mechanical head of a B1 battle droid. Roger, roger."
            );

            droideBatleHelmet.Description.Spanish(
                "La estrecha cabeza mecánica de un droide de batalla B1. Roger, roger."
            );

            droideBatleHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            droideBatleHelmet.RequiredItems.Add(
                "Bronze",
                8
            );

            droideBatleHelmet.RequiredItems.Add(
                "Copper",
                6
            );

            droideBatleHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            // The three upgrade steps cost Bronze 3, 6 and 9 and Copper 2, 4 and 6.
            droideBatleHelmet.RequiredUpgradeItems.Add(
                "Bronze",
                3
            );

            droideBatleHelmet.RequiredUpgradeItems.Add(
                "Copper",
                2
            );

            droideBatleHelmet.CraftAmount = 1;

            var droideHelmetShared =
                droideBatleHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            droideHelmetShared.m_itemType =
                ItemType.Helmet;

            // 12 armor at quality 1, 18 at quality 4; durability 650 to 800 (650 + 3 × 50).
            droideHelmetShared.m_armor =
                12f;

            droideHelmetShared.m_armorPerLevel =
                2f;

            droideHelmetShared.m_maxDurability =
                650f;

            droideHelmetShared.m_durabilityPerLevel =
                50f;

            droideHelmetShared.m_movementModifier =
                0f;

            droideHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_DROIDEBATLEHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            droideBatleHelmet.RecipeIsActive =
                _recipeIsActiveConfig;
            // All three pieces of this set are registered with the shader helper.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(droideBatleHelmet.Prefab);

            // Chest piece: Bronze 14, Copper 10 and ORV_Plastoide 10.
            var droideBatleChest =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_DROIDEBATLECHEST"
                );

            droideBatleChest.Name.English(
                "B1 Battle Droid Body"
            );

            droideBatleChest.Name.Spanish(
                "Cuerpo de Droide de Batalla B1"
            );

            droideBatleChest.Description.English(
                "The lightweight mechanical body of a B1 battle droid, mass-produced for the armies of the Separatist Alliance."
            );

            droideBatleChest.Description.Spanish(
                "El ligero cuerpo mecánico de un droide de batalla B1, producido en masa para los ejércitos de la Alianza Separatista."
            );

            droideBatleChest.Crafting.Add(
                "ForjaEstelar",
                2
            );

            droideBatleChest.RequiredItems.Add(
                "Bronze",
                14
            );

            droideBatleChest.RequiredItems.Add(
                "Copper",
                10
            );

            droideBatleChest.RequiredItems.Add(
                "ORV_Plastoide",
                10
            );

            // Step to quality 4 costs Bronze 15 and Copper 9.
            droideBatleChest.RequiredUpgradeItems.Add(
                "Bronze",
                5
            );

            droideBatleChest.RequiredUpgradeItems.Add(
                "Copper",
                3
            );

            droideBatleChest.CraftAmount = 1;

            var droideChestShared =
                droideBatleChest.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            droideChestShared.m_itemType =
                ItemType.Chest;

            // 15 armor at quality 1, 21 at quality 4; durability 750 to 930 (750 + 3 × 60).
            droideChestShared.m_armor =
                15f;

            droideChestShared.m_armorPerLevel =
                2f;

            droideChestShared.m_maxDurability =
                750f;

            droideChestShared.m_durabilityPerLevel =
                60f;

            droideChestShared.m_movementModifier =
                -0.01f;

            droideChestShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_DROIDEBATLECHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            droideBatleChest.RecipeIsActive =
                _recipeIsActiveConfig;
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(droideBatleChest.Prefab);

            // Legs piece: Bronze 10, Copper 8 and ORV_Plastoide 7.
            var droideBatleLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_DROIDEBATLELEGS"
                );

            droideBatleLegs.Name.English(
                "B1 Battle Droid Legs"
            );

            droideBatleLegs.Name.Spanish(
                "Piernas de Droide de Batalla B1"
            );

            droideBatleLegs.Description.English(
                "Light articulated legs belonging to a standard B1 battle droid."
            );

            droideBatleLegs.Description.Spanish(
                "Piernas articuladas y ligeras pertenecientes a un droide de batalla B1 estándar."
            );

            droideBatleLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            droideBatleLegs.RequiredItems.Add(
                "Bronze",
                10
            );

            droideBatleLegs.RequiredItems.Add(
                "Copper",
                8
            );

            droideBatleLegs.RequiredItems.Add(
                "ORV_Plastoide",
                7
            );

            droideBatleLegs.RequiredUpgradeItems.Add(
                "Bronze",
                4
            );

            droideBatleLegs.RequiredUpgradeItems.Add(
                "Copper",
                3
            );

            droideBatleLegs.CraftAmount = 1;

            var droideBatleLegsShared =
                droideBatleLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            droideBatleLegsShared.m_itemType =
                ItemType.Legs;

            // 13 armor at quality 1, 19 at quality 4; durability 700 to 865 (700 + 3 × 55).
            droideBatleLegsShared.m_armor =
                13f;

            droideBatleLegsShared.m_armorPerLevel =
                2f;

            droideBatleLegsShared.m_maxDurability =
                700f;

            droideBatleLegsShared.m_durabilityPerLevel =
                55f;

            // Chest and legs at -0.01 each; the set totals -0.02.
            droideBatleLegsShared.m_movementModifier =
                -0.01f;

            droideBatleLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_DROIDEBATLELEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            droideBatleLegs.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(droideBatleLegs.Prefab);

            // Level 2 set on Iron, LeatherScraps and ORV_Plastoide; it takes more movement than
            // the other level 2 sets in exchange for more armor.
            var dengarHELMET =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_dengarHELMET"
                );

            dengarHELMET.Name.English(
                "Dengar Helmet"
            );

            dengarHELMET.Name.Spanish(
                "Casco de Dengar"
            );

            dengarHELMET.Description.English(
                "The rugged head protection of Dengar, a hardened bounty hunter known throughout the galaxy."
            );

            dengarHELMET.Description.Spanish(
                "La resistente protección de cabeza de Dengar, un curtido cazarrecompensas conocido en toda la galaxia."
            );

            dengarHELMET.Crafting.Add(
                "ForjaEstelar",
                2
            );

            dengarHELMET.RequiredItems.Add(
                "Iron",
                10
            );

            dengarHELMET.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            dengarHELMET.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            // Upgrades take Iron and ORV_Plastoide but no LeatherScraps; the step to quality 4
            // costs Iron 12 and ORV_Plastoide 6.
            dengarHELMET.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            dengarHELMET.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            dengarHELMET.CraftAmount = 1;

            var dengarHELMETShared =
                dengarHELMET.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            dengarHELMETShared.m_itemType =
                ItemType.Helmet;

            // 18 armor at quality 1, 24 at quality 4; durability 800 to 980 (800 + 3 × 60).
            dengarHELMETShared.m_armor =
                18f;

            dengarHELMETShared.m_armorPerLevel =
                2f;

            dengarHELMETShared.m_maxDurability =
                800f;

            dengarHELMETShared.m_durabilityPerLevel =
                60f;

            dengarHELMETShared.m_movementModifier =
                0f;

            dengarHELMETShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_dengarHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            dengarHELMET.RecipeIsActive =
                _recipeIsActiveConfig;
            // All three pieces of this set are registered with the shader helper.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(dengarHELMET.Prefab);

            // Chest piece: Iron 18, LeatherScraps 12 and ORV_Plastoide 8.
            var dengarCHEST =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_dengarCHEST"
                );

            dengarCHEST.Name.English(
                "Dengar Armor"
            );

            dengarCHEST.Name.Spanish(
                "Armadura de Dengar"
            );

            dengarCHEST.Description.English(
                "Heavy field armor worn by the bounty hunter Dengar, built to survive brutal contracts and prolonged firefights."
            );

            dengarCHEST.Description.Spanish(
                "Una resistente armadura de campaña utilizada por el cazarrecompensas Dengar, creada para sobrevivir contratos brutales y prolongados tiroteos."
            );

            dengarCHEST.Crafting.Add(
                "ForjaEstelar",
                2
            );

            dengarCHEST.RequiredItems.Add(
                "Iron",
                18
            );

            dengarCHEST.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            dengarCHEST.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            dengarCHEST.RequiredUpgradeItems.Add(
                "Iron",
                6
            );

            dengarCHEST.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            dengarCHEST.CraftAmount = 1;

            var dengarCHESTShared =
                dengarCHEST.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            dengarCHESTShared.m_itemType =
                ItemType.Chest;

            // 22 armor at quality 1, 28 at quality 4; durability 950 to 1160 (950 + 3 × 70).
            dengarCHESTShared.m_armor =
                22f;

            dengarCHESTShared.m_armorPerLevel =
                2f;

            dengarCHESTShared.m_maxDurability =
                950f;

            dengarCHESTShared.m_durabilityPerLevel =
                70f;

            // Chest and legs take 0.02 each, so the full set totals -0.04, twice the hanSolo or
            // hera sets.
            dengarCHESTShared.m_movementModifier =
                -0.02f;

            dengarCHESTShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_dengarCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            dengarCHEST.RecipeIsActive =
                _recipeIsActiveConfig;
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(dengarCHEST.Prefab);

            // Legs piece: Iron 14, LeatherScraps 10 and ORV_Plastoide 6.
            var dengarLEGS =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_dengarLEGS"
                );

            dengarLEGS.Name.English(
                "Dengar Leg Armor"
            );

            dengarLEGS.Name.Spanish(
                "Protecciones de Pierna de Dengar"
            );

            dengarLEGS.Description.English(
                "Reinforced bounty hunter leg armor made for dangerous hunts across hostile worlds."
            );

            dengarLEGS.Description.Spanish(
                "Protecciones reforzadas de cazarrecompensas diseñadas para peligrosas cacerías en mundos hostiles."
            );

            dengarLEGS.Crafting.Add(
                "ForjaEstelar",
                2
            );

            dengarLEGS.RequiredItems.Add(
                "Iron",
                14
            );

            dengarLEGS.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            dengarLEGS.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            dengarLEGS.RequiredUpgradeItems.Add(
                "Iron",
                5
            );

            dengarLEGS.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            dengarLEGS.CraftAmount = 1;

            var dengarLEGSShared =
                dengarLEGS.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            dengarLEGSShared.m_itemType =
                ItemType.Legs;

            // 20 armor at quality 1, 26 at quality 4; durability 900 to 1095 (900 + 3 × 65).
            dengarLEGSShared.m_armor =
                20f;

            dengarLEGSShared.m_armorPerLevel =
                2f;

            dengarLEGSShared.m_maxDurability =
                900f;

            dengarLEGSShared.m_durabilityPerLevel =
                65f;

            dengarLEGSShared.m_movementModifier =
                -0.02f;

            dengarLEGSShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_dengarLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            dengarLEGS.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(dengarLEGS.Prefab);

            // Level 4 pair, chest and legs only, from BlackMetal, Iron and ORV_Plastoide. The
            // chest writes armor, durability, movement and max quality but not m_itemType, so its
            // slot comes from the prefab; the legs set theirs.
            var superBatleDroideCHEST =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_SUPERBATLEDROIDCHEST"
                );

            superBatleDroideCHEST.Name.English(
                "B2 Super Battle Droid Body"
            );

            superBatleDroideCHEST.Name.Spanish(
                "Cuerpo de Superdroide de Batalla B2"
            );

            superBatleDroideCHEST.Description.English(
                "The heavily armored chassis of a B2 super battle droid, designed to advance through enemy fire without hesitation."
            );

            superBatleDroideCHEST.Description.Spanish(
                "El pesado chasis blindado de un superdroide de batalla B2, diseñado para avanzar bajo el fuego enemigo sin detenerse."
            );

            superBatleDroideCHEST.Crafting.Add(
                "ForjaEstelar",
                4
            );

            superBatleDroideCHEST.RequiredItems.Add(
                "BlackMetal",
                28
            );

            superBatleDroideCHEST.RequiredItems.Add(
                "Iron",
                16
            );

            superBatleDroideCHEST.RequiredItems.Add(
                "ORV_Plastoide",
                12
            );

            // Step to quality 4 costs BlackMetal 24, Iron 15 and ORV_Plastoide 12.
            superBatleDroideCHEST.RequiredUpgradeItems.Add(
                "BlackMetal",
                8
            );

            superBatleDroideCHEST.RequiredUpgradeItems.Add(
                "Iron",
                5
            );

            superBatleDroideCHEST.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                4
            );

            superBatleDroideCHEST.CraftAmount = 1;

            var superBatleDroideCHESTShared =
                superBatleDroideCHEST.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            // 34 armor at quality 1, 43 at quality 4; durability 1250 to 1505 (1250 + 3 × 85).
            superBatleDroideCHESTShared.m_armor =
                34f;

            superBatleDroideCHESTShared.m_armorPerLevel =
                3f;

            superBatleDroideCHESTShared.m_maxDurability =
                1250f;

            superBatleDroideCHESTShared.m_durabilityPerLevel =
                85f;

            // -0.03 on each piece, the largest cut in this method; chest and legs together total
            // -0.06.
            superBatleDroideCHESTShared.m_movementModifier =
                -0.03f;

            superBatleDroideCHESTShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_SUPERBATLEDROIDCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            superBatleDroideCHEST.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(superBatleDroideCHEST.Prefab);

            // Legs piece: BlackMetal 22, Iron 12 and ORV_Plastoide 10; upgrades skip
            // ORV_Plastoide.
            var superBatleDroideLEGS =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_SUPERBATLEDROIDLEGS"
                );

            superBatleDroideLEGS.Name.English(
                "B2 Super Battle Droid Legs"
            );

            superBatleDroideLEGS.Name.Spanish(
                "Piernas de Superdroide de Batalla B2"
            );

            superBatleDroideLEGS.Description.English(
                "Heavy mechanical legs from a B2 super battle droid, reinforced to carry its armored chassis into battle."
            );

            superBatleDroideLEGS.Description.Spanish(
                "Pesadas piernas mecánicas de un superdroide de batalla B2, reforzadas para transportar su blindado chasis al combate."
            );

            superBatleDroideLEGS.Crafting.Add(
                "ForjaEstelar",
                4
            );

            superBatleDroideLEGS.RequiredItems.Add(
                "BlackMetal",
                22
            );

            superBatleDroideLEGS.RequiredItems.Add(
                "Iron",
                12
            );

            superBatleDroideLEGS.RequiredItems.Add(
                "ORV_Plastoide",
                10
            );

            superBatleDroideLEGS.RequiredUpgradeItems.Add(
                "BlackMetal",
                7
            );

            superBatleDroideLEGS.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            superBatleDroideLEGS.CraftAmount = 1;

            var superBatleDroideLEGSShared =
                superBatleDroideLEGS.Prefab
                    .GetComponent<ItemDrop>()
                    .m_itemData.m_shared;

            superBatleDroideLEGSShared.m_itemType =
                ItemType.Legs;

            // 31 armor at quality 1, 40 at quality 4; durability 1150 to 1390 (1150 + 3 × 80).
            superBatleDroideLEGSShared.m_armor =
                31f;

            superBatleDroideLEGSShared.m_armorPerLevel =
                3f;

            superBatleDroideLEGSShared.m_maxDurability =
                1150f;

            superBatleDroideLEGSShared.m_durabilityPerLevel =
                80f;

            superBatleDroideLEGSShared.m_movementModifier =
                -0.03f;

            superBatleDroideLEGSShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_SUPERBATLEDROIDLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            superBatleDroideLEGS.RecipeIsActive =
                _recipeIsActiveConfig;
            // Both pieces of the pair are registered with the shader helper.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(superBatleDroideLEGS.Prefab);
            
            // Backpack whose only shared-data change is max quality; slot and other values come
            // from the prefab.
            var dengarmochila =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_dengarmochila"
                );

            dengarmochila.Name.English(
                "Dengar Field Pack"
            );

            dengarmochila.Name.Spanish(
                "Mochila de Dengar"
            );

            dengarmochila.Description.English(
                "A rugged field pack used by Dengar to carry equipment, ammunition and supplies during long bounty hunts."
            );

            dengarmochila.Description.Spanish(
                "Una resistente mochila utilizada por Dengar para transportar equipo, munición y suministros durante largas cacerías."
            );

            dengarmochila.Crafting.Add(
                "ForjaEstelar",
                2
            );

            dengarmochila.RequiredItems.Add(
                "Iron",
                10
            );

            dengarmochila.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            dengarmochila.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            dengarmochila.RequiredItems.Add(
                "FineWood",
                4
            );

            // Three upgrades at Iron 4 and LeatherScraps 4 per level; the last step costs 12 of
            // each.
            dengarmochila.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            dengarmochila.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            dengarmochila.CraftAmount = 1;

            // Max quality 4 opens the three upgrades priced above.
            dengarmochila.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_dengarmochila",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            dengarmochila.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(dengarmochila.Prefab);

            // Same backpack pattern; Resin appears only in its first craft, and upgrades take Iron
            // and ORV_Plastoide.
            var clonMedicinalMochila =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ClonMedicinalMochila"
                );

            clonMedicinalMochila.Name.English(
                "Clone Medic Backpack"
            );

            clonMedicinalMochila.Name.Spanish(
                "Mochila Médica Clon"
            );

            clonMedicinalMochila.Description.English(
                "A specialized Republic medical pack containing battlefield equipment and emergency supplies for clone medics."
            );

            clonMedicinalMochila.Description.Spanish(
                "Una mochila médica especializada de la República con equipo de campaña y suministros de emergencia para médicos clon."
            );

            clonMedicinalMochila.Crafting.Add(
                "ForjaEstelar",
                2
            );

            clonMedicinalMochila.RequiredItems.Add(
                "Iron",
                8
            );

            clonMedicinalMochila.RequiredItems.Add(
                "LeatherScraps",
                8
            );

            clonMedicinalMochila.RequiredItems.Add(
                "ORV_Plastoide",
                10
            );

            clonMedicinalMochila.RequiredItems.Add(
                "Resin",
                8
            );

            // The step to quality 4 costs Iron 9 and ORV_Plastoide 12.
            clonMedicinalMochila.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            clonMedicinalMochila.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                4
            );

            clonMedicinalMochila.CraftAmount = 1;

            clonMedicinalMochila.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_ClonMedicinalMochila",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            clonMedicinalMochila.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(clonMedicinalMochila.Prefab);

            // Third backpack, built on Bronze instead of Iron.
            var clonMochila =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ClonMochila"
                );

            clonMochila.Name.English(
                "Clone Trooper Backpack"
            );

            clonMochila.Name.Spanish(
                "Mochila de Soldado Clon"
            );

            clonMochila.Description.English(
                "A standard Republic field backpack issued to clone troopers for extended deployments."
            );

            clonMochila.Description.Spanish(
                "Una mochila de campaña estándar de la República entregada a soldados clon para despliegues prolongados."
            );

            clonMochila.Crafting.Add(
                "ForjaEstelar",
                2
            );

            clonMochila.RequiredItems.Add(
                "Bronze",
                8
            );

            clonMochila.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            clonMochila.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            // The step to quality 4 costs Bronze 9 and ORV_Plastoide 9.
            clonMochila.RequiredUpgradeItems.Add(
                "Bronze",
                3
            );

            clonMochila.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            clonMochila.CraftAmount = 1;

            clonMochila.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 4;

            _recipeIsActiveConfig =
                config(
                    "STA_ClonMochila",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            clonMochila.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(clonMochila.Prefab);

            // First of four pilot helmets, all in the Helmet slot with max quality 4; three are
            // level 2 and the Marauder one is level 4 with BlackMetal.
            var pilotoDuroHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_DUROSPILOTHELMET"
                );

            pilotoDuroHelmet.Name.English(
                "Duros Pilot Helmet"
            );

            pilotoDuroHelmet.Name.Spanish(
                "Casco de Piloto Duros"
            );

            pilotoDuroHelmet.Description.English(
                "A specialized flight helmet adapted for Duros pilots and long-distance starship operations."
            );

            pilotoDuroHelmet.Description.Spanish(
                "Un casco de vuelo especializado adaptado para pilotos Duros y operaciones espaciales de larga distancia."
            );

            pilotoDuroHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            pilotoDuroHelmet.RequiredItems.Add(
                "Iron",
                8
            );

            pilotoDuroHelmet.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            pilotoDuroHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            // Crystal 1 is part of the first craft only; upgrades need Iron and ORV_Plastoide.
            pilotoDuroHelmet.RequiredItems.Add(
                "Crystal",
                1
            );

            pilotoDuroHelmet.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            pilotoDuroHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            pilotoDuroHelmet.CraftAmount = 1;

            var pilotoDuroHelmetShared =
                pilotoDuroHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            pilotoDuroHelmetShared.m_itemType =
                ItemType.Helmet;

            // 17 armor at quality 1, 23 at quality 4; durability 750 to 915 (750 + 3 × 55).
            pilotoDuroHelmetShared.m_armor =
                17f;

            pilotoDuroHelmetShared.m_armorPerLevel =
                2f;

            pilotoDuroHelmetShared.m_maxDurability =
                750f;

            pilotoDuroHelmetShared.m_durabilityPerLevel =
                55f;

            pilotoDuroHelmetShared.m_movementModifier =
                0f;

            pilotoDuroHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_DUROSPILOTHELMET",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            pilotoDuroHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // Each pilot helmet in this group is registered with the shader helper right after its
            // toggle.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(pilotoDuroHelmet.Prefab);

            // Heaviest level 2 pilot helmet: Bronze alongside Iron, 20 armor and a 0.01 movement
            // cut, the only helmet in this method with a non-zero modifier.
            var pilotoHeavyDutyHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HevyDutipilot"
                );

            pilotoHeavyDutyHelmet.Name.English(
                "Heavy Duty Pilot Helmet"
            );

            pilotoHeavyDutyHelmet.Name.Spanish(
                "Casco de Piloto Pesado"
            );

            pilotoHeavyDutyHelmet.Description.English(
                "A reinforced pilot helmet designed for dangerous combat flights and heavily contested airspace."
            );

            pilotoHeavyDutyHelmet.Description.Spanish(
                "Un casco de piloto reforzado diseñado para vuelos de combate peligrosos y zonas aéreas intensamente disputadas."
            );

            pilotoHeavyDutyHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            pilotoHeavyDutyHelmet.RequiredItems.Add(
                "Iron",
                10
            );

            pilotoHeavyDutyHelmet.RequiredItems.Add(
                "Bronze",
                5
            );

            pilotoHeavyDutyHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            pilotoHeavyDutyHelmet.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            pilotoHeavyDutyHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            pilotoHeavyDutyHelmet.CraftAmount = 1;

            var pilotoHeavyDutyHelmetShared =
                pilotoHeavyDutyHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            pilotoHeavyDutyHelmetShared.m_itemType =
                ItemType.Helmet;

            // 20 armor at quality 1, 26 at quality 4; durability 850 to 1030 (850 + 3 × 60).
            pilotoHeavyDutyHelmetShared.m_armor =
                20f;

            pilotoHeavyDutyHelmetShared.m_armorPerLevel =
                2f;

            pilotoHeavyDutyHelmetShared.m_maxDurability =
                850f;

            pilotoHeavyDutyHelmetShared.m_durabilityPerLevel =
                60f;

            pilotoHeavyDutyHelmetShared.m_movementModifier =
                -0.01f;

            pilotoHeavyDutyHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_HevyDutipilot",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            pilotoHeavyDutyHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(pilotoHeavyDutyHelmet.Prefab);

            // Cheapest of the pilot helmets, built on Bronze.
            var pilotoHumanHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_Humanpilohelmet"
                );

            pilotoHumanHelmet.Name.English(
                "Human Pilot Helmet"
            );

            pilotoHumanHelmet.Name.Spanish(
                "Casco de Piloto Humano"
            );

            pilotoHumanHelmet.Description.English(
                "A standard flight helmet providing communications, basic protection and life-support integration."
            );

            pilotoHumanHelmet.Description.Spanish(
                "Un casco de vuelo estándar que proporciona comunicaciones, protección básica e integración con sistemas de soporte vital."
            );

            pilotoHumanHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            pilotoHumanHelmet.RequiredItems.Add(
                "Bronze",
                8
            );

            pilotoHumanHelmet.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            pilotoHumanHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            pilotoHumanHelmet.RequiredUpgradeItems.Add(
                "Bronze",
                3
            );

            pilotoHumanHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            pilotoHumanHelmet.CraftAmount = 1;

            var pilotoHumanHelmetShared =
                pilotoHumanHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            pilotoHumanHelmetShared.m_itemType =
                ItemType.Helmet;

            // 14 armor at quality 1, 20 at quality 4; durability 700 to 850 (700 + 3 × 50).
            pilotoHumanHelmetShared.m_armor =
                14f;

            pilotoHumanHelmetShared.m_armorPerLevel =
                2f;

            pilotoHumanHelmetShared.m_maxDurability =
                700f;

            pilotoHumanHelmetShared.m_durabilityPerLevel =
                50f;

            pilotoHumanHelmetShared.m_movementModifier =
                0f;

            pilotoHumanHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_Humanpilohelmet",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            pilotoHumanHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(pilotoHumanHelmet.Prefab);

            // Level 4 pilot helmet: BlackMetal, Iron, ORV_Plastoide and LinenThread.
            var pilotoCoalitionHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_MarauderHelmetPilot"
                );

            pilotoCoalitionHelmet.Name.English(
                "Marauder Pilot Helmet"
            );

            pilotoCoalitionHelmet.Name.Spanish(
                "Casco de Piloto Merodeador"
            );

            pilotoCoalitionHelmet.Description.English(
                "An intimidating reinforced flight helmet used by aggressive pilots operating in hostile sectors."
            );

            pilotoCoalitionHelmet.Description.Spanish(
                "Un intimidante casco de vuelo reforzado utilizado por pilotos agresivos que operan en sectores hostiles."
            );

            pilotoCoalitionHelmet.Crafting.Add(
                "ForjaEstelar",
                4
            );

            pilotoCoalitionHelmet.RequiredItems.Add(
                "BlackMetal",
                14
            );

            pilotoCoalitionHelmet.RequiredItems.Add(
                "Iron",
                6
            );

            pilotoCoalitionHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            pilotoCoalitionHelmet.RequiredItems.Add(
                "LinenThread",
                4
            );

            // The step to quality 4 costs BlackMetal 15 and ORV_Plastoide 6.
            pilotoCoalitionHelmet.RequiredUpgradeItems.Add(
                "BlackMetal",
                5
            );

            pilotoCoalitionHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            pilotoCoalitionHelmet.CraftAmount = 1;

            var pilotoCoalitionHelmetShared =
                pilotoCoalitionHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            pilotoCoalitionHelmetShared.m_itemType =
                ItemType.Helmet;

            // 25 armor at quality 1, 34 at quality 4; durability 950 to 1160 (950 + 3 × 70).
            pilotoCoalitionHelmetShared.m_armor =
                25f;

            pilotoCoalitionHelmetShared.m_armorPerLevel =
                3f;

            pilotoCoalitionHelmetShared.m_maxDurability =
                950f;

            pilotoCoalitionHelmetShared.m_durabilityPerLevel =
                70f;

            pilotoCoalitionHelmetShared.m_movementModifier =
                0f;

            pilotoCoalitionHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_MarauderHelmetPilot",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            pilotoCoalitionHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(pilotoCoalitionHelmet.Prefab);
            
            // Rebel pilot suit; with the trousers and helmet below it forms a Bronze-based level 2
            // set, and all three are registered with the shader helper.
            var rebelPiloto =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_REBELPILOTCHEST"
                );

            rebelPiloto.Name.English(
                "Rebel Pilot Flight Suit"
            );

            rebelPiloto.Name.Spanish(
                "Traje de Piloto Rebelde"
            );

            rebelPiloto.Description.English(
                "A standard Rebel Alliance flight suit designed for starfighter pilots operating against Imperial forces."
            );

            rebelPiloto.Description.Spanish(
                "Un traje de vuelo estándar de la Alianza Rebelde diseñado para pilotos de cazas que combaten contra las fuerzas imperiales."
            );

            rebelPiloto.Crafting.Add(
                "ForjaEstelar",
                2
            );

            rebelPiloto.RequiredItems.Add(
                "Bronze",
                12
            );

            rebelPiloto.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            rebelPiloto.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            // The three upgrade steps cost Bronze 4, 8 and 12, with LeatherScraps the same.
            rebelPiloto.RequiredUpgradeItems.Add(
                "Bronze",
                4
            );

            rebelPiloto.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            rebelPiloto.CraftAmount = 1;

            var rebelPilotoShared =
                rebelPiloto.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            rebelPilotoShared.m_itemType =
                ItemType.Chest;

            // 15 armor at quality 1, 21 at quality 4; durability 750 to 915 (750 + 3 × 55).
            rebelPilotoShared.m_armor =
                15f;

            rebelPilotoShared.m_armorPerLevel =
                2f;

            rebelPilotoShared.m_maxDurability =
                750f;

            rebelPilotoShared.m_durabilityPerLevel =
                55f;

            rebelPilotoShared.m_movementModifier =
                -0.01f;

            rebelPilotoShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_REBELPILOTCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            rebelPiloto.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(rebelPiloto.Prefab);

            // Trousers of the rebel pilot set: Bronze 9, LeatherScraps 10 and ORV_Plastoide 4.
            var rebelPilotoPantalon =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_REBELPILOTLEGS"
                );

            rebelPilotoPantalon.Name.English(
                "Rebel Pilot Flight Trousers"
            );

            rebelPilotoPantalon.Name.Spanish(
                "Pantalones de Piloto Rebelde"
            );

            rebelPilotoPantalon.Description.English(
                "Light flight trousers issued to Rebel pilots, built for mobility inside cramped starfighter cockpits."
            );

            rebelPilotoPantalon.Description.Spanish(
                "Pantalones de vuelo ligeros utilizados por pilotos rebeldes, diseñados para mantener la movilidad dentro de estrechas cabinas de combate."
            );

            rebelPilotoPantalon.Crafting.Add(
                "ForjaEstelar",
                2
            );

            rebelPilotoPantalon.RequiredItems.Add(
                "Bronze",
                9
            );

            rebelPilotoPantalon.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            rebelPilotoPantalon.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            rebelPilotoPantalon.RequiredUpgradeItems.Add(
                "Bronze",
                3
            );

            rebelPilotoPantalon.RequiredUpgradeItems.Add(
                "LeatherScraps",
                3
            );

            rebelPilotoPantalon.CraftAmount = 1;

            var rebelPilotoPantalonShared =
                rebelPilotoPantalon.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            rebelPilotoPantalonShared.m_itemType =
                ItemType.Legs;

            // 13 armor at quality 1, 19 at quality 4; durability 700 to 850 (700 + 3 × 50).
            rebelPilotoPantalonShared.m_armor =
                13f;

            rebelPilotoPantalonShared.m_armorPerLevel =
                2f;

            rebelPilotoPantalonShared.m_maxDurability =
                700f;

            rebelPilotoPantalonShared.m_durabilityPerLevel =
                50f;

            // Suit and trousers at -0.01 each; the helmet adds nothing.
            rebelPilotoPantalonShared.m_movementModifier =
                -0.01f;

            rebelPilotoPantalonShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "SSTA_REBELPILOTLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            rebelPilotoPantalon.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(rebelPilotoPantalon.Prefab);
            
            // Helmet matching the rebel pilot pieces; Crystal 1 appears in its first craft only.
            var rebelPilotoHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_Rebelpilothelmet"
                );

            rebelPilotoHelmet.Name.English(
                "Rebel Pilot Helmet"
            );

            rebelPilotoHelmet.Name.Spanish(
                "Casco de Piloto Rebelde"
            );

            rebelPilotoHelmet.Description.English(
                "A standard Rebel Alliance flight helmet equipped for starfighter operations, communications and basic pilot protection."
            );

            rebelPilotoHelmet.Description.Spanish(
                "Un casco de vuelo estándar de la Alianza Rebelde, equipado para operaciones de combate espacial, comunicaciones y protección básica del piloto."
            );

            rebelPilotoHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            rebelPilotoHelmet.RequiredItems.Add(
                "Bronze",
                8
            );

            rebelPilotoHelmet.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            rebelPilotoHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            rebelPilotoHelmet.RequiredItems.Add(
                "Crystal",
                1
            );

            rebelPilotoHelmet.RequiredUpgradeItems.Add(
                "Bronze",
                3
            );

            rebelPilotoHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            rebelPilotoHelmet.CraftAmount = 1;

            var rebelPilotoHelmetShared =
                rebelPilotoHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            rebelPilotoHelmetShared.m_itemType =
                ItemType.Helmet;

            // 14 armor at quality 1, 20 at quality 4; durability 700 to 850.
            rebelPilotoHelmetShared.m_armor =
                14f;

            rebelPilotoHelmetShared.m_armorPerLevel =
                2f;

            rebelPilotoHelmetShared.m_maxDurability =
                700f;

            rebelPilotoHelmetShared.m_durabilityPerLevel =
                50f;

            rebelPilotoHelmetShared.m_movementModifier =
                0f;

            rebelPilotoHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_Rebelpilothelmet",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            rebelPilotoHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(rebelPilotoHelmet.Prefab);
            
            // First of two tfighterPiloto helmet variants with identical costs and stats. Both sit
            // in the Helmet slot, so only one can be worn at a time.
            var tfighterPilotoHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TFIGTHERpilothelmet"
                );

            tfighterPilotoHelmet.Name.English(
                "TIE Fighter Pilot Helmet"
            );

            tfighterPilotoHelmet.Name.Spanish(
                "Casco de Piloto TIE"
            );

            tfighterPilotoHelmet.Description.English(
                "The distinctive black flight helmet issued to Imperial TIE fighter pilots, providing communications, protection and life-support integration."
            );

            tfighterPilotoHelmet.Description.Spanish(
                "El distintivo casco de vuelo negro utilizado por los pilotos imperiales de cazas TIE, equipado con comunicaciones, protección e integración con sistemas de soporte vital."
            );

            tfighterPilotoHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tfighterPilotoHelmet.RequiredItems.Add(
                "Iron",
                10
            );

            tfighterPilotoHelmet.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            tfighterPilotoHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            tfighterPilotoHelmet.RequiredItems.Add(
                "Crystal",
                1
            );

            // The step to quality 4 costs Iron 12 and ORV_Plastoide 6.
            tfighterPilotoHelmet.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tfighterPilotoHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            tfighterPilotoHelmet.CraftAmount = 1;

            var tfighterPilotoHelmetShared =
                tfighterPilotoHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tfighterPilotoHelmetShared.m_itemType =
                ItemType.Helmet;

            // 18 armor at quality 1, 24 at quality 4; durability 800 to 980 (800 + 3 × 60).
            tfighterPilotoHelmetShared.m_armor =
                18f;

            tfighterPilotoHelmetShared.m_armorPerLevel =
                2f;

            tfighterPilotoHelmetShared.m_maxDurability =
                800f;

            tfighterPilotoHelmetShared.m_durabilityPerLevel =
                60f;

            tfighterPilotoHelmetShared.m_movementModifier =
                0f;

            tfighterPilotoHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TFIGTHERpilothelmet",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tfighterPilotoHelmet.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Second variant; every cost and stat matches the first helmet, only prefab and text
            // differ.
            var tfighterPilotoHelmetv2 =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TFIGTHERpilothelmetv2"
                );

            tfighterPilotoHelmetv2.Name.English(
                "TIE Fighter Pilot Respirator Helmet"
            );

            tfighterPilotoHelmetv2.Name.Spanish(
                "Casco Respirador de Piloto TIE"
            );

            tfighterPilotoHelmetv2.Description.English(
                "A complete Imperial TIE pilot helmet fitted with breathing tubes connecting the mask to a chest-mounted life-support control unit."
            );

            tfighterPilotoHelmetv2.Description.Spanish(
                "Un casco completo de piloto TIE imperial equipado con tubos respiratorios que conectan la máscara a una unidad de soporte vital situada en el pecho."
            );

            tfighterPilotoHelmetv2.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tfighterPilotoHelmetv2.RequiredItems.Add(
                "Iron",
                10
            );

            tfighterPilotoHelmetv2.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            tfighterPilotoHelmetv2.RequiredItems.Add(
                "ORV_Plastoide",
                6
            );

            tfighterPilotoHelmetv2.RequiredItems.Add(
                "Crystal",
                1
            );

            tfighterPilotoHelmetv2.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tfighterPilotoHelmetv2.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            tfighterPilotoHelmetv2.CraftAmount = 1;

            var tfighterPilotoHelmetv2Shared =
                tfighterPilotoHelmetv2.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tfighterPilotoHelmetv2Shared.m_itemType =
                ItemType.Helmet;

            tfighterPilotoHelmetv2Shared.m_armor =
                18f;

            tfighterPilotoHelmetv2Shared.m_armorPerLevel =
                2f;

            tfighterPilotoHelmetv2Shared.m_maxDurability =
                800f;

            tfighterPilotoHelmetv2Shared.m_durabilityPerLevel =
                60f;

            tfighterPilotoHelmetv2Shared.m_movementModifier =
                0f;

            tfighterPilotoHelmetv2Shared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TFIGTHERpilothelmetv2",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tfighterPilotoHelmetv2.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Chest of the tfighterPiloto set; its upgrade takes Iron, ORV_Plastoide and
            // LeatherScraps but no LinenThread.
            var tfighterPilotoPilotChest =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TFIGTHERPILOTCHEST"
                );

            tfighterPilotoPilotChest.Name.English(
                "TIE Fighter Pilot Flight Suit"
            );

            tfighterPilotoPilotChest.Name.Spanish(
                "Traje de Piloto TIE"
            );

            tfighterPilotoPilotChest.Description.English(
                "The sealed black flight suit of an Imperial TIE fighter pilot, designed for combat operations aboard starfighters with limited onboard life support."
            );

            tfighterPilotoPilotChest.Description.Spanish(
                "El traje de vuelo negro y sellado de un piloto imperial de caza TIE, diseñado para operaciones de combate en naves con sistemas de soporte vital limitados."
            );

            tfighterPilotoPilotChest.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tfighterPilotoPilotChest.RequiredItems.Add(
                "Iron",
                16
            );

            tfighterPilotoPilotChest.RequiredItems.Add(
                "LeatherScraps",
                14
            );

            tfighterPilotoPilotChest.RequiredItems.Add(
                "ORV_Plastoide",
                9
            );

            tfighterPilotoPilotChest.RequiredItems.Add(
                "LinenThread",
                6
            );

            // The step to quality 4 costs Iron 15, ORV_Plastoide 9 and LeatherScraps 12.
            tfighterPilotoPilotChest.RequiredUpgradeItems.Add(
                "Iron",
                5
            );

            tfighterPilotoPilotChest.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            tfighterPilotoPilotChest.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            tfighterPilotoPilotChest.CraftAmount = 1;

            var tfighterPilotoPilotChestShared =
                tfighterPilotoPilotChest.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tfighterPilotoPilotChestShared.m_itemType =
                ItemType.Chest;

            // 21 armor at quality 1, 27 at quality 4; durability 900 to 1110 (900 + 3 × 70).
            tfighterPilotoPilotChestShared.m_armor =
                21f;

            tfighterPilotoPilotChestShared.m_armorPerLevel =
                2f;

            tfighterPilotoPilotChestShared.m_maxDurability =
                900f;

            tfighterPilotoPilotChestShared.m_durabilityPerLevel =
                70f;

            tfighterPilotoPilotChestShared.m_movementModifier =
                -0.01f;

            tfighterPilotoPilotChestShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TFIGTHERPILOTCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tfighterPilotoPilotChest.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Legs of the same set: Iron 12, LeatherScraps 12, ORV_Plastoide 7 and LinenThread 4.
            var tfighterPilotoPilotLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TFIGTHERPILOTLEGS"
                );

            tfighterPilotoPilotLegs.Name.English(
                "TIE Fighter Pilot Flight Trousers"
            );

            tfighterPilotoPilotLegs.Name.Spanish(
                "Pantalones de Piloto TIE"
            );

            tfighterPilotoPilotLegs.Description.English(
                "Reinforced Imperial flight trousers designed for long combat sorties and emergency operations aboard TIE starfighters."
            );

            tfighterPilotoPilotLegs.Description.Spanish(
                "Pantalones de vuelo imperiales reforzados, diseñados para largas misiones de combate y operaciones de emergencia a bordo de cazas TIE."
            );

            tfighterPilotoPilotLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tfighterPilotoPilotLegs.RequiredItems.Add(
                "Iron",
                12
            );

            tfighterPilotoPilotLegs.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            tfighterPilotoPilotLegs.RequiredItems.Add(
                "ORV_Plastoide",
                7
            );

            tfighterPilotoPilotLegs.RequiredItems.Add(
                "LinenThread",
                4
            );

            tfighterPilotoPilotLegs.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tfighterPilotoPilotLegs.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            tfighterPilotoPilotLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                3
            );

            tfighterPilotoPilotLegs.CraftAmount = 1;

            var tfighterPilotoPilotLegsShared =
                tfighterPilotoPilotLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tfighterPilotoPilotLegsShared.m_itemType =
                ItemType.Legs;

            // 19 armor at quality 1, 25 at quality 4; durability 850 to 1045 (850 + 3 × 65).
            tfighterPilotoPilotLegsShared.m_armor =
                19f;

            tfighterPilotoPilotLegsShared.m_armorPerLevel =
                2f;

            tfighterPilotoPilotLegsShared.m_maxDurability =
                850f;

            tfighterPilotoPilotLegsShared.m_durabilityPerLevel =
                65f;

            tfighterPilotoPilotLegsShared.m_movementModifier =
                -0.01f;

            tfighterPilotoPilotLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TFIGTHERPILOTLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tfighterPilotoPilotLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            // The four tfighterPiloto pieces go through RegisterPlayerArmorPreservePBR, registered
            // after all four exist, instead of the helper most other sets use.
            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                tfighterPilotoHelmetv2.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                tfighterPilotoHelmet.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                tfighterPilotoPilotChest.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                tfighterPilotoPilotLegs.Prefab
            );
            
            // STA_CAPA, STA_CAPA1 and STA_CAPA2 share identical costs and stats and differ only in
            // prefab and text. They use the Shoulder slot, so any one replaces another.
            var capa =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_CAPA"
                );

            capa.Name.English(
                "Traveler's Cape"
            );

            capa.Name.Spanish(
                "Capa de Viajero"
            );

            capa.Description.English(
                "A durable cape designed for long journeys across hostile worlds."
            );

            capa.Description.Spanish(
                "Una resistente capa diseñada para largos viajes a través de mundos hostiles."
            );

            capa.Crafting.Add(
                "ForjaEstelar",
                2
            );

            capa.RequiredItems.Add(
                "Iron",
                6
            );

            capa.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            capa.RequiredItems.Add(
                "LinenThread",
                8
            );

            // Upgrades take Iron and LinenThread only; the step to quality 4 costs Iron 6 and
            // LinenThread 9.
            capa.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            capa.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            capa.CraftAmount = 1;

            var capaShared =
                capa.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            // Shoulder slot; the capes are the only items in this method that set it in code.
            capaShared.m_itemType =
                ItemType.Shoulder;

            // 6 armor at quality 1, 9 at quality 4 (6 + 3 × 1); durability 700 to 850 (700 + 3 ×
            // 50).
            capaShared.m_armor =
                6f;

            capaShared.m_armorPerLevel =
                1f;

            capaShared.m_maxDurability =
                700f;

            capaShared.m_durabilityPerLevel =
                50f;

            capaShared.m_movementModifier =
                0f;

            capaShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_CAPA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            capa.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // These capes are registered with RegisterWookieeArmorForShaderSwap, unlike the tunic
            // capes further down, which get RegisterPlayerArmorDoubleSided.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                capa.Prefab
            );
            
            // Second cape; same recipe and stats as STA_CAPA.
            var capaWarrior =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_CAPA1"
                );

            capaWarrior.Name.English(
                "Warrior's Cape"
            );

            capaWarrior.Name.Spanish(
                "Capa de Guerrero"
            );

            capaWarrior.Description.English(
                "A battle-worn cape favored by warriors who travel far from the safety of civilization."
            );

            capaWarrior.Description.Spanish(
                "Una capa marcada por la batalla, utilizada por guerreros que viajan lejos de la seguridad de la civilización."
            );

            capaWarrior.Crafting.Add(
                "ForjaEstelar",
                2
            );

            capaWarrior.RequiredItems.Add(
                "Iron",
                6
            );

            capaWarrior.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            capaWarrior.RequiredItems.Add(
                "LinenThread",
                8
            );

            capaWarrior.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            capaWarrior.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            capaWarrior.CraftAmount = 1;

            var capaWarriorShared =
                capaWarrior.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            // Same Shoulder slot as the first cape.
            capaWarriorShared.m_itemType =
                ItemType.Shoulder;

            capaWarriorShared.m_armor =
                6f;

            capaWarriorShared.m_armorPerLevel =
                1f;

            capaWarriorShared.m_maxDurability =
                700f;

            capaWarriorShared.m_durabilityPerLevel =
                50f;

            capaWarriorShared.m_movementModifier =
                0f;

            capaWarriorShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_CAPA1",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            capaWarrior.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                capaWarrior.Prefab
            );
            
            // Third cape, again identical in cost and stats.
            var capaOuter =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_CAPA2"
                );

            capaOuter.Name.English(
                "Outer Rim Cape"
            );

            capaOuter.Name.Spanish(
                "Capa del Borde Exterior"
            );

            capaOuter.Description.English(
                "A rugged cape suited for travelers, mercenaries and wanderers of the Outer Rim."
            );

            capaOuter.Description.Spanish(
                "Una resistente capa apropiada para viajeros, mercenarios y errantes del Borde Exterior."
            );

            capaOuter.Crafting.Add(
                "ForjaEstelar",
                2
            );

            capaOuter.RequiredItems.Add(
                "Iron",
                6
            );

            capaOuter.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            capaOuter.RequiredItems.Add(
                "LinenThread",
                8
            );

            capaOuter.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            capaOuter.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            capaOuter.CraftAmount = 1;

            var capaOuterShared =
                capaOuter.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            capaOuterShared.m_itemType =
                ItemType.Shoulder;

            capaOuterShared.m_armor =
                6f;

            capaOuterShared.m_armorPerLevel =
                1f;

            capaOuterShared.m_maxDurability =
                700f;

            capaOuterShared.m_durabilityPerLevel =
                50f;

            capaOuterShared.m_movementModifier =
                0f;

            capaOuterShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_CAPA2",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            capaOuter.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                capaOuter.Prefab
            );
            
            // Fleet trooper set: Iron-based level 2, with LinenThread added in the chest and legs.
            var rebelPilotoFleetHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_RebelFleetTrooperhelmet"
                );

            rebelPilotoFleetHelmet.Name.English(
                "Rebel Fleet Trooper Helmet"
            );

            rebelPilotoFleetHelmet.Name.Spanish(
                "Casco de Soldado de la Flota Rebelde"
            );

            rebelPilotoFleetHelmet.Description.English(
                "A standard combat helmet issued to Rebel Fleet Troopers, offering lightweight protection while preserving awareness and mobility."
            );

            rebelPilotoFleetHelmet.Description.Spanish(
                "Un casco de combate estándar utilizado por los soldados de la Flota Rebelde, ofreciendo protección ligera sin sacrificar movilidad ni visibilidad."
            );

            rebelPilotoFleetHelmet.Crafting.Add(
                "ForjaEstelar",
                2
            );

            rebelPilotoFleetHelmet.RequiredItems.Add(
                "Iron",
                9
            );

            rebelPilotoFleetHelmet.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            rebelPilotoFleetHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            // The step to quality 4 costs Iron 9 and ORV_Plastoide 6.
            rebelPilotoFleetHelmet.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            rebelPilotoFleetHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            rebelPilotoFleetHelmet.CraftAmount = 1;

            var rebelPilotoFleetHelmetShared =
                rebelPilotoFleetHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            // Helmet slot.
            rebelPilotoFleetHelmetShared.m_itemType =
                ItemType.Helmet;

            // 17 armor at quality 1, 23 at quality 4; durability 750 to 915 (750 + 3 × 55).
            rebelPilotoFleetHelmetShared.m_armor =
                17f;

            rebelPilotoFleetHelmetShared.m_armorPerLevel =
                2f;

            rebelPilotoFleetHelmetShared.m_maxDurability =
                750f;

            rebelPilotoFleetHelmetShared.m_durabilityPerLevel =
                55f;

            rebelPilotoFleetHelmetShared.m_movementModifier =
                0f;

            rebelPilotoFleetHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_RebelFleetTrooperhelmet",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            rebelPilotoFleetHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // The fleet helmet goes through RegisterPlayerArmorPreservePBR, while its chest and
            // legs use RegisterWookieeArmorForShaderSwap.
            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                rebelPilotoFleetHelmet.Prefab
            );

            // Chest piece: Iron 15, LeatherScraps 12, ORV_Plastoide 7 and LinenThread 6.
            var rebelPilotoFleetChest =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_RebelFleetTrooperCHEST"
                );

            rebelPilotoFleetChest.Name.English(
                "Rebel Fleet Trooper Uniform"
            );

            rebelPilotoFleetChest.Name.Spanish(
                "Uniforme de Soldado de la Flota Rebelde"
            );

            rebelPilotoFleetChest.Description.English(
                "The practical combat uniform of a Rebel Fleet Trooper, worn aboard Alliance vessels and during defensive ground operations."
            );

            rebelPilotoFleetChest.Description.Spanish(
                "El práctico uniforme de combate de un soldado de la Flota Rebelde, utilizado a bordo de naves de la Alianza y durante operaciones defensivas en tierra."
            );

            rebelPilotoFleetChest.Crafting.Add(
                "ForjaEstelar",
                2
            );

            rebelPilotoFleetChest.RequiredItems.Add(
                "Iron",
                15
            );

            rebelPilotoFleetChest.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            rebelPilotoFleetChest.RequiredItems.Add(
                "ORV_Plastoide",
                7
            );

            rebelPilotoFleetChest.RequiredItems.Add(
                "LinenThread",
                6
            );

            // The step to quality 4 costs Iron 15, LeatherScraps 12 and ORV_Plastoide 6.
            rebelPilotoFleetChest.RequiredUpgradeItems.Add(
                "Iron",
                5
            );

            rebelPilotoFleetChest.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            rebelPilotoFleetChest.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            rebelPilotoFleetChest.CraftAmount = 1;

            var rebelPilotoFleetChestShared =
                rebelPilotoFleetChest.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            // Chest slot.
            rebelPilotoFleetChestShared.m_itemType =
                ItemType.Chest;

            // 20 armor at quality 1, 26 at quality 4; durability 850 to 1045 (850 + 3 × 65).
            rebelPilotoFleetChestShared.m_armor =
                20f;

            rebelPilotoFleetChestShared.m_armorPerLevel =
                2f;

            rebelPilotoFleetChestShared.m_maxDurability =
                850f;

            rebelPilotoFleetChestShared.m_durabilityPerLevel =
                65f;

            rebelPilotoFleetChestShared.m_movementModifier =
                -0.01f;

            rebelPilotoFleetChestShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_RebelFleetTrooperCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            rebelPilotoFleetChest.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(rebelPilotoFleetChest.Prefab);
            
            // Legs piece: Iron 11, LeatherScraps 10, ORV_Plastoide 5 and LinenThread 4.
            var rebelPilotoFleetLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_RebelFleetTrooperLEGS"
                );

            rebelPilotoFleetLegs.Name.English(
                "Rebel Fleet Trooper Trousers"
            );

            rebelPilotoFleetLegs.Name.Spanish(
                "Pantalones de Soldado de la Flota Rebelde"
            );

            rebelPilotoFleetLegs.Description.English(
                "Durable uniform trousers designed for the fast movement and close-quarters combat common aboard Rebel capital ships."
            );

            rebelPilotoFleetLegs.Description.Spanish(
                "Resistentes pantalones de uniforme diseñados para movimientos rápidos y combates a corta distancia a bordo de las naves de la Flota Rebelde."
            );

            rebelPilotoFleetLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            rebelPilotoFleetLegs.RequiredItems.Add(
                "Iron",
                11
            );

            rebelPilotoFleetLegs.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            rebelPilotoFleetLegs.RequiredItems.Add(
                "ORV_Plastoide",
                5
            );

            rebelPilotoFleetLegs.RequiredItems.Add(
                "LinenThread",
                4
            );

            rebelPilotoFleetLegs.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            rebelPilotoFleetLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                3
            );

            rebelPilotoFleetLegs.CraftAmount = 1;

            var rebelPilotoFleetLegsShared =
                rebelPilotoFleetLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            rebelPilotoFleetLegsShared.m_itemType =
                ItemType.Legs;

            // 18 armor at quality 1, 24 at quality 4; durability 800 to 980 (800 + 3 × 60).
            rebelPilotoFleetLegsShared.m_armor =
                18f;

            rebelPilotoFleetLegsShared.m_armorPerLevel =
                2f;

            rebelPilotoFleetLegsShared.m_maxDurability =
                800f;

            rebelPilotoFleetLegsShared.m_durabilityPerLevel =
                60f;

            // Chest and legs at -0.01 each; the set totals -0.02.
            rebelPilotoFleetLegsShared.m_movementModifier =
                -0.01f;

            rebelPilotoFleetLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_RebelFleetTrooperLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            rebelPilotoFleetLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(rebelPilotoFleetLegs.Prefab);

            // Level 6 set with the highest armor in this method; FlametalNew, BlackMetal,
            // ORV_Plastoide and LinenThread for the first craft, and three of those for each
            // upgrade.
            var praetorianHelmet =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ImperialPraetorianGuardhelmet"
                );

            praetorianHelmet.Name.English(
                "Imperial Praetorian Guard Helmet"
            );

            praetorianHelmet.Name.Spanish(
                "Casco de Guardia Pretoriana Imperial"
            );

            praetorianHelmet.Description.English(
                "An imposing crimson helmet worn by elite Praetorian guards, designed to protect warriors entrusted with defending the highest ranks of Imperial power."
            );

            praetorianHelmet.Description.Spanish(
                "Un imponente casco carmesí utilizado por guardias pretorianos de élite, diseñado para proteger a guerreros encargados de defender a las más altas figuras del poder imperial."
            );

            praetorianHelmet.Crafting.Add(
                "ForjaEstelar",
                6
            );

            praetorianHelmet.RequiredItems.Add(
                "FlametalNew",
                18
            );

            praetorianHelmet.RequiredItems.Add(
                "BlackMetal",
                10
            );

            praetorianHelmet.RequiredItems.Add(
                "ORV_Plastoide",
                8
            );

            praetorianHelmet.RequiredItems.Add(
                "LinenThread",
                6
            );

            // The step to quality 4 costs FlametalNew 18, BlackMetal 9 and ORV_Plastoide 6.
            praetorianHelmet.RequiredUpgradeItems.Add(
                "FlametalNew",
                6
            );

            praetorianHelmet.RequiredUpgradeItems.Add(
                "BlackMetal",
                3
            );

            praetorianHelmet.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                2
            );

            praetorianHelmet.CraftAmount = 1;

            var praetorianHelmetShared =
                praetorianHelmet.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            praetorianHelmetShared.m_itemType =
                ItemType.Helmet;

            // 36 armor at quality 1, 48 at quality 4; durability 1150 to 1390 (1150 + 3 × 80).
            praetorianHelmetShared.m_armor =
                36f;

            praetorianHelmetShared.m_armorPerLevel =
                4f;

            praetorianHelmetShared.m_maxDurability =
                1150f;

            praetorianHelmetShared.m_durabilityPerLevel =
                80f;

            praetorianHelmetShared.m_movementModifier =
                0f;

            praetorianHelmetShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_ImperialPraetorianGuardhelmet",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            praetorianHelmet.RecipeIsActive =
                _recipeIsActiveConfig;

            // Chest piece: FlametalNew 30 is the largest single first-craft amount of any armor
            // piece here.
            var praetorianArmor =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ImperialPraetorianGuardCHEST"
                );

            praetorianArmor.Name.English(
                "Imperial Praetorian Guard Armor"
            );

            praetorianArmor.Name.Spanish(
                "Armadura de Guardia Pretoriana Imperial"
            );

            praetorianArmor.Description.English(
                "Heavy crimson combat armor worn by elite Praetorian guards, combining ceremonial appearance with formidable protection in close combat."
            );

            praetorianArmor.Description.Spanish(
                "Una pesada armadura de combate carmesí utilizada por guardias pretorianos de élite, combinando una apariencia ceremonial con una formidable protección en combate cercano."
            );

            praetorianArmor.Crafting.Add(
                "ForjaEstelar",
                6
            );

            praetorianArmor.RequiredItems.Add(
                "FlametalNew",
                30
            );

            praetorianArmor.RequiredItems.Add(
                "BlackMetal",
                16
            );

            praetorianArmor.RequiredItems.Add(
                "ORV_Plastoide",
                12
            );

            praetorianArmor.RequiredItems.Add(
                "LinenThread",
                10
            );

            // The step to quality 4 costs FlametalNew 27, BlackMetal 15 and ORV_Plastoide 12.
            praetorianArmor.RequiredUpgradeItems.Add(
                "FlametalNew",
                9
            );

            praetorianArmor.RequiredUpgradeItems.Add(
                "BlackMetal",
                5
            );

            praetorianArmor.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                4
            );

            praetorianArmor.CraftAmount = 1;

            var praetorianArmorShared =
                praetorianArmor.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            praetorianArmorShared.m_itemType =
                ItemType.Chest;

            // 40 armor at quality 1 and 52 at quality 4, the top values here; durability 1350 to
            // 1635 (1350 + 3 × 95).
            praetorianArmorShared.m_armor =
                40f;

            praetorianArmorShared.m_armorPerLevel =
                4f;

            praetorianArmorShared.m_maxDurability =
                1350f;

            praetorianArmorShared.m_durabilityPerLevel =
                95f;

            // Chest and legs at -0.02 each make the set total -0.04.
            praetorianArmorShared.m_movementModifier =
                -0.02f;

            praetorianArmorShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_ImperialPraetorianGuardCHEST",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            praetorianArmor.RecipeIsActive =
                _recipeIsActiveConfig;

            // Legs piece: FlametalNew 24, BlackMetal 13, ORV_Plastoide 10 and LinenThread 8.
            var praetorianLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_ImperialPraetorianGuardLEGS"
                );

            praetorianLegs.Name.English(
                "Imperial Praetorian Guard Leg Armor"
            );

            praetorianLegs.Name.Spanish(
                "Protecciones de Pierna de Guardia Pretoriana Imperial"
            );

            praetorianLegs.Description.English(
                "Reinforced crimson leg armor designed for elite guards trained to fight relentlessly at close range."
            );

            praetorianLegs.Description.Spanish(
                "Protecciones de pierna carmesí reforzadas, diseñadas para guardias de élite entrenados para combatir sin descanso a corta distancia."
            );

            praetorianLegs.Crafting.Add(
                "ForjaEstelar",
                6
            );

            praetorianLegs.RequiredItems.Add(
                "FlametalNew",
                24
            );

            praetorianLegs.RequiredItems.Add(
                "BlackMetal",
                13
            );

            praetorianLegs.RequiredItems.Add(
                "ORV_Plastoide",
                10
            );

            praetorianLegs.RequiredItems.Add(
                "LinenThread",
                8
            );

            praetorianLegs.RequiredUpgradeItems.Add(
                "FlametalNew",
                7
            );

            praetorianLegs.RequiredUpgradeItems.Add(
                "BlackMetal",
                4
            );

            praetorianLegs.RequiredUpgradeItems.Add(
                "ORV_Plastoide",
                3
            );

            praetorianLegs.CraftAmount = 1;

            var praetorianLegsShared =
                praetorianLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            praetorianLegsShared.m_itemType =
                ItemType.Legs;

            // 38 armor at quality 1, 50 at quality 4; durability 1250 to 1520 (1250 + 3 × 90).
            praetorianLegsShared.m_armor =
                38f;

            praetorianLegsShared.m_armorPerLevel =
                4f;

            praetorianLegsShared.m_maxDurability =
                1250f;

            praetorianLegsShared.m_durabilityPerLevel =
                90f;

            praetorianLegsShared.m_movementModifier =
                -0.02f;

            praetorianLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_ImperialPraetorianGuardLEGS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            praetorianLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            // All three pieces of this set go through RegisterPlayerArmorPreservePBR once the
            // whole set is created.
            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                praetorianHelmet.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                praetorianArmor.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorPreservePBR(
                praetorianLegs.Prefab
            );
            
            // First of five tunic colours: crema, blanca, negra, azul and marron. Each colour has
            // a sleeved chest, a sleeveless V1 chest and trousers with boots; the two chests share
            // cost, slot and stats, so wearing one replaces the other.
            var tunicaCrema =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICACREMA"
                );

            tunicaCrema.Name.English(
                "Cream Tunic"
            );

            tunicaCrema.Name.Spanish(
                "Túnica Crema"
            );

            tunicaCrema.Description.English(
                "A light cream-colored tunic designed for mobility, travel and combat."
            );

            tunicaCrema.Description.Spanish(
                "Una ligera túnica de color crema diseñada para mantener la movilidad durante viajes y combates."
            );

            tunicaCrema.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCrema.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaCrema.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCrema.RequiredItems.Add(
                "LinenThread",
                12
            );

            // The step to quality 4 costs Iron 12 and LinenThread 12.
            tunicaCrema.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaCrema.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaCrema.CraftAmount = 1;

            var tunicaCremaShared =
                tunicaCrema.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCremaShared.m_itemType =
                ItemType.Chest;

            // 16 armor at quality 1, 22 at quality 4; durability 750 to 930 (750 + 3 × 60). No
            // tunic piece cuts movement.
            tunicaCremaShared.m_armor =
                16f;

            tunicaCremaShared.m_armorPerLevel =
                2f;

            tunicaCremaShared.m_maxDurability =
                750f;

            tunicaCremaShared.m_durabilityPerLevel =
                60f;

            tunicaCremaShared.m_movementModifier =
                0f;

            tunicaCremaShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICACREMA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCrema.RecipeIsActive =
                _recipeIsActiveConfig;

            // Sleeveless variant; same recipe and stats as the sleeved chest.
            var tunicaCremaV1 =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICACREMAV1"
                );

            tunicaCremaV1.Name.English(
                "Sleeveless Cream Tunic"
            );

            tunicaCremaV1.Name.Spanish(
                "Túnica Crema sin Mangas"
            );

            tunicaCremaV1.Description.English(
                "A sleeveless variation of the cream tunic, offering the same protection with a lighter appearance."
            );

            tunicaCremaV1.Description.Spanish(
                "Una variante sin mangas de la túnica crema, ofreciendo la misma protección con una apariencia más ligera."
            );

            tunicaCremaV1.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCremaV1.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaCremaV1.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCremaV1.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaCremaV1.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaCremaV1.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaCremaV1.CraftAmount = 1;

            var tunicaCremaV1Shared =
                tunicaCremaV1.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCremaV1Shared.m_itemType =
                ItemType.Chest;

            tunicaCremaV1Shared.m_armor =
                16f;

            tunicaCremaV1Shared.m_armorPerLevel =
                2f;

            tunicaCremaV1Shared.m_maxDurability =
                750f;

            tunicaCremaV1Shared.m_durabilityPerLevel =
                60f;

            tunicaCremaV1Shared.m_movementModifier =
                0f;

            tunicaCremaV1Shared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICACREMAV1",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCremaV1.RecipeIsActive =
                _recipeIsActiveConfig;

            // Trousers of the cream colour: Iron 8, LeatherScraps 12 and LinenThread 10, with a
            // three-material upgrade.
            var tunicaCremaLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICALEGSCREMAREDBOOTS"
                );

            tunicaCremaLegs.Name.English(
                "Cream Tunic Trousers and Red Boots"
            );

            tunicaCremaLegs.Name.Spanish(
                "Pantalones de Túnica Crema y Botas Rojas"
            );

            tunicaCremaLegs.Description.English(
                "Light cream-colored trousers paired with distinctive red boots, designed for agility and freedom of movement."
            );

            tunicaCremaLegs.Description.Spanish(
                "Pantalones ligeros de color crema acompañados por distintivas botas rojas, diseñados para ofrecer agilidad y libertad de movimiento."
            );

            tunicaCremaLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCremaLegs.RequiredItems.Add(
                "Iron",
                8
            );

            tunicaCremaLegs.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            tunicaCremaLegs.RequiredItems.Add(
                "LinenThread",
                10
            );

            // The step to quality 4 costs Iron 9, LeatherScraps 12 and LinenThread 9.
            tunicaCremaLegs.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            tunicaCremaLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            tunicaCremaLegs.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaCremaLegs.CraftAmount = 1;

            var tunicaCremaLegsShared =
                tunicaCremaLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCremaLegsShared.m_itemType =
                ItemType.Legs;

            // 15 armor at quality 1, 21 at quality 4; durability 700 to 865 (700 + 3 × 55).
            tunicaCremaLegsShared.m_armor =
                15f;

            tunicaCremaLegsShared.m_armorPerLevel =
                2f;

            tunicaCremaLegsShared.m_maxDurability =
                700f;

            tunicaCremaLegsShared.m_durabilityPerLevel =
                55f;

            tunicaCremaLegsShared.m_movementModifier =
                0f;

            tunicaCremaLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICALEGSCREMAREDBOOTS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCremaLegs.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Only the trousers of each tunic colour are registered here; the two chests of every
            // colour are collected further down and passed to RegisterPlayerArmorDoubleSided in
            // one run.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                tunicaCremaLegs.Prefab
            );

            // White tunic trio, same costs and stats as the cream one; only prefab names and text
            // differ.
            var tunicaBlanca =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICABLANCA"
                );

            tunicaBlanca.Name.English(
                "White Tunic"
            );

            tunicaBlanca.Name.Spanish(
                "Túnica Blanca"
            );

            tunicaBlanca.Description.English(
                "A light white tunic designed for travel, training and combat."
            );

            tunicaBlanca.Description.Spanish(
                "Una ligera túnica blanca diseñada para viajes, entrenamiento y combate."
            );

            tunicaBlanca.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaBlanca.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaBlanca.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaBlanca.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaBlanca.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaBlanca.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaBlanca.CraftAmount = 1;

            var tunicaBlancaShared =
                tunicaBlanca.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaBlancaShared.m_itemType =
                ItemType.Chest;

            tunicaBlancaShared.m_armor =
                16f;

            tunicaBlancaShared.m_armorPerLevel =
                2f;

            tunicaBlancaShared.m_maxDurability =
                750f;

            tunicaBlancaShared.m_durabilityPerLevel =
                60f;

            tunicaBlancaShared.m_movementModifier =
                0f;

            tunicaBlancaShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICABLANCA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaBlanca.RecipeIsActive =
                _recipeIsActiveConfig;

            // Sleeveless white variant, matching the sleeved chest.
            var tunicaBlancaV1 =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICABLANCAV1"
                );

            tunicaBlancaV1.Name.English(
                "Sleeveless White Tunic"
            );

            tunicaBlancaV1.Name.Spanish(
                "Túnica Blanca sin Mangas"
            );

            tunicaBlancaV1.Description.English(
                "A sleeveless variation of the white tunic, offering the same protection with greater freedom of movement."
            );

            tunicaBlancaV1.Description.Spanish(
                "Una variante sin mangas de la túnica blanca, ofreciendo la misma protección con mayor libertad de movimiento."
            );

            tunicaBlancaV1.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaBlancaV1.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaBlancaV1.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaBlancaV1.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaBlancaV1.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaBlancaV1.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaBlancaV1.CraftAmount = 1;

            var tunicaBlancaV1Shared =
                tunicaBlancaV1.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaBlancaV1Shared.m_itemType =
                ItemType.Chest;

            tunicaBlancaV1Shared.m_armor =
                16f;

            tunicaBlancaV1Shared.m_armorPerLevel =
                2f;

            tunicaBlancaV1Shared.m_maxDurability =
                750f;

            tunicaBlancaV1Shared.m_durabilityPerLevel =
                60f;

            tunicaBlancaV1Shared.m_movementModifier =
                0f;

            tunicaBlancaV1Shared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICABLANCAV1",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaBlancaV1.RecipeIsActive =
                _recipeIsActiveConfig;

            // White trousers with boots; same recipe as the cream trousers.
            var tunicaBlancaLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICALEGSBLANCAREDBOOTS"
                );

            tunicaBlancaLegs.Name.English(
                "White Tunic Trousers and Red Boots"
            );

            tunicaBlancaLegs.Name.Spanish(
                "Pantalones de Túnica Blanca y Botas Rojas"
            );

            tunicaBlancaLegs.Description.English(
                "Light white trousers paired with distinctive red boots."
            );

            tunicaBlancaLegs.Description.Spanish(
                "Pantalones blancos ligeros acompañados por distintivas botas rojas."
            );

            tunicaBlancaLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaBlancaLegs.RequiredItems.Add(
                "Iron",
                8
            );

            tunicaBlancaLegs.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            tunicaBlancaLegs.RequiredItems.Add(
                "LinenThread",
                10
            );

            tunicaBlancaLegs.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            tunicaBlancaLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            tunicaBlancaLegs.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaBlancaLegs.CraftAmount = 1;

            var tunicaBlancaLegsShared =
                tunicaBlancaLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaBlancaLegsShared.m_itemType =
                ItemType.Legs;

            tunicaBlancaLegsShared.m_armor =
                15f;

            tunicaBlancaLegsShared.m_armorPerLevel =
                2f;

            tunicaBlancaLegsShared.m_maxDurability =
                700f;

            tunicaBlancaLegsShared.m_durabilityPerLevel =
                55f;

            tunicaBlancaLegsShared.m_movementModifier =
                0f;

            tunicaBlancaLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICALEGSBLANCAREDBOOTS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaBlancaLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            // Registered with the shader helper, like every tunic trousers piece.
            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                tunicaBlancaLegs.Prefab
            );
            
            // Black tunic trio, again identical in cost and stats to the cream one.
            var tunicaNegra =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICANEGRA"
                );

            tunicaNegra.Name.English(
                "Black Tunic"
            );

            tunicaNegra.Name.Spanish(
                "Túnica Negra"
            );

            tunicaNegra.Description.English(
                "A dark lightweight tunic suited for travelers, warriors and discreet missions."
            );

            tunicaNegra.Description.Spanish(
                "Una túnica oscura y ligera apropiada para viajeros, guerreros y misiones discretas."
            );

            tunicaNegra.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaNegra.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaNegra.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaNegra.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaNegra.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaNegra.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaNegra.CraftAmount = 1;

            var tunicaNegraShared =
                tunicaNegra.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaNegraShared.m_itemType =
                ItemType.Chest;

            tunicaNegraShared.m_armor =
                16f;

            tunicaNegraShared.m_armorPerLevel =
                2f;

            tunicaNegraShared.m_maxDurability =
                750f;

            tunicaNegraShared.m_durabilityPerLevel =
                60f;

            tunicaNegraShared.m_movementModifier =
                0f;

            tunicaNegraShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICANEGRA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaNegra.RecipeIsActive =
                _recipeIsActiveConfig;

            // Sleeveless black variant.
            var tunicaNegraV1 =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICANEGRAV1"
                );

            tunicaNegraV1.Name.English(
                "Sleeveless Black Tunic"
            );

            tunicaNegraV1.Name.Spanish(
                "Túnica Negra sin Mangas"
            );

            tunicaNegraV1.Description.English(
                "A sleeveless variation of the black tunic designed for unrestricted movement."
            );

            tunicaNegraV1.Description.Spanish(
                "Una variante sin mangas de la túnica negra diseñada para ofrecer total libertad de movimiento."
            );

            tunicaNegraV1.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaNegraV1.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaNegraV1.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaNegraV1.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaNegraV1.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaNegraV1.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaNegraV1.CraftAmount = 1;

            var tunicaNegraV1Shared =
                tunicaNegraV1.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaNegraV1Shared.m_itemType =
                ItemType.Chest;

            tunicaNegraV1Shared.m_armor =
                16f;

            tunicaNegraV1Shared.m_armorPerLevel =
                2f;

            tunicaNegraV1Shared.m_maxDurability =
                750f;

            tunicaNegraV1Shared.m_durabilityPerLevel =
                60f;

            tunicaNegraV1Shared.m_movementModifier =
                0f;

            tunicaNegraV1Shared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICANEGRAV1",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaNegraV1.RecipeIsActive =
                _recipeIsActiveConfig;

            // Black trousers with boots.
            var tunicaNegraLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICALEGSNEGRAREDBOOTS"
                );

            tunicaNegraLegs.Name.English(
                "Black Tunic Trousers and Red Boots"
            );

            tunicaNegraLegs.Name.Spanish(
                "Pantalones de Túnica Negra y Botas Rojas"
            );

            tunicaNegraLegs.Description.English(
                "Light black trousers paired with distinctive red boots, designed for mobility and agile combat."
            );

            tunicaNegraLegs.Description.Spanish(
                "Pantalones negros ligeros acompañados por distintivas botas rojas, diseñados para mantener la movilidad durante el combate."
            );

            tunicaNegraLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaNegraLegs.RequiredItems.Add(
                "Iron",
                8
            );

            tunicaNegraLegs.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            tunicaNegraLegs.RequiredItems.Add(
                "LinenThread",
                10
            );

            tunicaNegraLegs.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            tunicaNegraLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            tunicaNegraLegs.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaNegraLegs.CraftAmount = 1;

            var tunicaNegraLegsShared =
                tunicaNegraLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaNegraLegsShared.m_itemType =
                ItemType.Legs;

            tunicaNegraLegsShared.m_armor =
                15f;

            tunicaNegraLegsShared.m_armorPerLevel =
                2f;

            tunicaNegraLegsShared.m_maxDurability =
                700f;

            tunicaNegraLegsShared.m_durabilityPerLevel =
                55f;

            tunicaNegraLegsShared.m_movementModifier =
                0f;

            tunicaNegraLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICALEGSNEGRAREDBOOTS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaNegraLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                tunicaNegraLegs.Prefab
            );
            
            // Blue tunic trio, identical in cost and stats to the others.
            var tunicaAzul =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAAZUL"
                );

            tunicaAzul.Name.English(
                "Blue Tunic"
            );

            tunicaAzul.Name.Spanish(
                "Túnica Azul"
            );

            tunicaAzul.Description.English(
                "A light blue tunic designed for mobility during travel and combat."
            );

            tunicaAzul.Description.Spanish(
                "Una ligera túnica azul diseñada para mantener la movilidad durante viajes y combates."
            );

            tunicaAzul.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaAzul.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaAzul.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaAzul.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaAzul.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaAzul.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaAzul.CraftAmount = 1;

            var tunicaAzulShared =
                tunicaAzul.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaAzulShared.m_itemType =
                ItemType.Chest;

            tunicaAzulShared.m_armor =
                16f;

            tunicaAzulShared.m_armorPerLevel =
                2f;

            tunicaAzulShared.m_maxDurability =
                750f;

            tunicaAzulShared.m_durabilityPerLevel =
                60f;

            tunicaAzulShared.m_movementModifier =
                0f;

            tunicaAzulShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAAZUL",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaAzul.RecipeIsActive =
                _recipeIsActiveConfig;

            // Sleeveless blue variant.
            var tunicaAzulV1 =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAAZULV1"
                );

            tunicaAzulV1.Name.English(
                "Sleeveless Blue Tunic"
            );

            tunicaAzulV1.Name.Spanish(
                "Túnica Azul sin Mangas"
            );

            tunicaAzulV1.Description.English(
                "A sleeveless variation of the blue tunic, retaining protection while allowing greater freedom of movement."
            );

            tunicaAzulV1.Description.Spanish(
                "Una variante sin mangas de la túnica azul que conserva su protección y permite mayor libertad de movimiento."
            );

            tunicaAzulV1.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaAzulV1.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaAzulV1.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaAzulV1.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaAzulV1.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaAzulV1.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaAzulV1.CraftAmount = 1;

            var tunicaAzulV1Shared =
                tunicaAzulV1.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaAzulV1Shared.m_itemType =
                ItemType.Chest;

            tunicaAzulV1Shared.m_armor =
                16f;

            tunicaAzulV1Shared.m_armorPerLevel =
                2f;

            tunicaAzulV1Shared.m_maxDurability =
                750f;

            tunicaAzulV1Shared.m_durabilityPerLevel =
                60f;

            tunicaAzulV1Shared.m_movementModifier =
                0f;

            tunicaAzulV1Shared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAAZULV1",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaAzulV1.RecipeIsActive =
                _recipeIsActiveConfig;

            // Blue trousers with boots.
            var tunicaAzulLegs =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICALEGSAZULREDBOOTS"
                );

            tunicaAzulLegs.Name.English(
                "Blue Tunic Trousers and Red Boots"
            );

            tunicaAzulLegs.Name.Spanish(
                "Pantalones de Túnica Azul y Botas Rojas"
            );

            tunicaAzulLegs.Description.English(
                "Light blue trousers paired with distinctive red boots."
            );

            tunicaAzulLegs.Description.Spanish(
                "Pantalones azules ligeros acompañados por distintivas botas rojas."
            );

            tunicaAzulLegs.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaAzulLegs.RequiredItems.Add(
                "Iron",
                8
            );

            tunicaAzulLegs.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            tunicaAzulLegs.RequiredItems.Add(
                "LinenThread",
                10
            );

            tunicaAzulLegs.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            tunicaAzulLegs.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            tunicaAzulLegs.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaAzulLegs.CraftAmount = 1;

            var tunicaAzulLegsShared =
                tunicaAzulLegs.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaAzulLegsShared.m_itemType =
                ItemType.Legs;

            tunicaAzulLegsShared.m_armor =
                15f;

            tunicaAzulLegsShared.m_armorPerLevel =
                2f;

            tunicaAzulLegsShared.m_maxDurability =
                700f;

            tunicaAzulLegsShared.m_durabilityPerLevel =
                55f;

            tunicaAzulLegsShared.m_movementModifier =
                0f;

            tunicaAzulLegsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICALEGSAZULREDBOOTS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaAzulLegs.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                tunicaAzulLegs.Prefab
            );
            
            // Brown tunic trio, the last colour; same costs and stats.
            var tunicaMarron =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAMARRON"
                );

            tunicaMarron.Name.English(
                "Brown Tunic"
            );

            tunicaMarron.Name.Spanish(
                "Túnica Marrón"
            );

            tunicaMarron.Description.English(
                "A practical brown tunic made for long journeys and rugged environments."
            );

            tunicaMarron.Description.Spanish(
                "Una práctica túnica marrón diseñada para largos viajes y entornos exigentes."
            );

            tunicaMarron.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaMarron.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaMarron.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaMarron.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaMarron.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaMarron.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaMarron.CraftAmount = 1;

            var tunicaMarronShared =
                tunicaMarron.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaMarronShared.m_itemType =
                ItemType.Chest;

            tunicaMarronShared.m_armor =
                16f;

            tunicaMarronShared.m_armorPerLevel =
                2f;

            tunicaMarronShared.m_maxDurability =
                750f;

            tunicaMarronShared.m_durabilityPerLevel =
                60f;

            tunicaMarronShared.m_movementModifier =
                0f;

            tunicaMarronShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAMARRON",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaMarron.RecipeIsActive =
                _recipeIsActiveConfig;

            // Sleeveless brown variant.
            var tunicaMarronV1 =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAMARRONV1"
                );

            tunicaMarronV1.Name.English(
                "Sleeveless Brown Tunic"
            );

            tunicaMarronV1.Name.Spanish(
                "Túnica Marrón sin Mangas"
            );

            tunicaMarronV1.Description.English(
                "A sleeveless variation of the brown tunic suited for warmer climates and agile combat."
            );

            tunicaMarronV1.Description.Spanish(
                "Una variante sin mangas de la túnica marrón, apropiada para climas cálidos y combate ágil."
            );

            tunicaMarronV1.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaMarronV1.RequiredItems.Add(
                "Iron",
                10
            );

            tunicaMarronV1.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaMarronV1.RequiredItems.Add(
                "LinenThread",
                12
            );

            tunicaMarronV1.RequiredUpgradeItems.Add(
                "Iron",
                4
            );

            tunicaMarronV1.RequiredUpgradeItems.Add(
                "LinenThread",
                4
            );

            tunicaMarronV1.CraftAmount = 1;

            var tunicaMarronV1Shared =
                tunicaMarronV1.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaMarronV1Shared.m_itemType =
                ItemType.Chest;

            tunicaMarronV1Shared.m_armor =
                16f;

            tunicaMarronV1Shared.m_armorPerLevel =
                2f;

            tunicaMarronV1Shared.m_maxDurability =
                750f;

            tunicaMarronV1Shared.m_durabilityPerLevel =
                60f;

            tunicaMarronV1Shared.m_movementModifier =
                0f;

            tunicaMarronV1Shared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAMARRONV1",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaMarronV1.RecipeIsActive =
                _recipeIsActiveConfig;

            // Brown trousers with boots.
            var tunicaMarronBoots =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICALEGSMARRONREDBOOTS"
                );

            tunicaMarronBoots.Name.English(
                "Brown Tunic Trousers and Red Boots"
            );

            tunicaMarronBoots.Name.Spanish(
                "Pantalones de Túnica Marrón y Botas Rojas"
            );

            tunicaMarronBoots.Description.English(
                "Practical brown trousers paired with distinctive red boots."
            );

            tunicaMarronBoots.Description.Spanish(
                "Prácticos pantalones marrones acompañados por distintivas botas rojas."
            );

            tunicaMarronBoots.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaMarronBoots.RequiredItems.Add(
                "Iron",
                8
            );

            tunicaMarronBoots.RequiredItems.Add(
                "LeatherScraps",
                12
            );

            tunicaMarronBoots.RequiredItems.Add(
                "LinenThread",
                10
            );

            tunicaMarronBoots.RequiredUpgradeItems.Add(
                "Iron",
                3
            );

            tunicaMarronBoots.RequiredUpgradeItems.Add(
                "LeatherScraps",
                4
            );

            tunicaMarronBoots.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaMarronBoots.CraftAmount = 1;

            var tunicaMarronBootsShared =
                tunicaMarronBoots.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaMarronBootsShared.m_itemType =
                ItemType.Legs;

            tunicaMarronBootsShared.m_armor =
                15f;

            tunicaMarronBootsShared.m_armorPerLevel =
                2f;

            tunicaMarronBootsShared.m_maxDurability =
                700f;

            tunicaMarronBootsShared.m_durabilityPerLevel =
                55f;

            tunicaMarronBootsShared.m_movementModifier =
                0f;

            tunicaMarronBootsShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICALEGSMARRONREDBOOTS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaMarronBoots.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterWookieeArmorForShaderSwap(
                tunicaMarronBoots.Prefab
            );
            
            // The ten tunic chests, sleeved and sleeveless for each of the five colours, are
            // registered as double-sided player armor after all of them exist; the matching
            // trousers went through the other helper.
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCrema.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCremaV1.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaBlanca.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaBlancaV1.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaNegra.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaNegraV1.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaAzul.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaAzulV1.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaMarron.Prefab
            );

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaMarronV1.Prefab
            );
            
            // Five tunic capes share the cape costs and stats but, unlike STA_CAPA, STA_CAPA1 and
            // STA_CAPA2, do not set m_itemType, so their slot comes from the prefab.
            var tunicaCapeBlack =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAPEBLACK"
                );

            tunicaCapeBlack.Name.English(
                "Black Tunic Cape"
            );

            tunicaCapeBlack.Name.Spanish(
                "Capa de Túnica Negra"
            );

            tunicaCapeBlack.Description.English(
                "A dark flowing cape designed to complement traditional combat tunics."
            );

            tunicaCapeBlack.Description.Spanish(
                "Una capa oscura y fluida diseñada para complementar túnicas tradicionales de combate."
            );

            tunicaCapeBlack.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCapeBlack.RequiredItems.Add(
                "Iron",
                6
            );

            tunicaCapeBlack.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCapeBlack.RequiredItems.Add(
                "LinenThread",
                8
            );

            tunicaCapeBlack.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            tunicaCapeBlack.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaCapeBlack.CraftAmount = 1;

            var tunicaCapeBlackShared =
                tunicaCapeBlack.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            // 6 armor at quality 1, 9 at quality 4; durability 700 to 850.
            tunicaCapeBlackShared.m_armor =
                6f;

            tunicaCapeBlackShared.m_armorPerLevel =
                1f;

            tunicaCapeBlackShared.m_maxDurability =
                700f;

            tunicaCapeBlackShared.m_durabilityPerLevel =
                50f;

            tunicaCapeBlackShared.m_movementModifier =
                0f;

            tunicaCapeBlackShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAPEBLACK",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCapeBlack.RecipeIsActive =
                _recipeIsActiveConfig;

            // Each tunic cape is registered as double-sided right after its own toggle.
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCapeBlack.Prefab
            );

            // White tunic cape, same recipe and stats as the black one.
            var tunicaCapeWhite =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAPEWHITE"
                );

            tunicaCapeWhite.Name.English(
                "White Tunic Cape"
            );

            tunicaCapeWhite.Name.Spanish(
                "Capa de Túnica Blanca"
            );

            tunicaCapeWhite.Description.English(
                "A flowing white cape designed to accompany traditional tunic attire."
            );

            tunicaCapeWhite.Description.Spanish(
                "Una capa blanca y fluida diseñada para acompañar atuendos tradicionales de túnica."
            );

            tunicaCapeWhite.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCapeWhite.RequiredItems.Add(
                "Iron",
                6
            );

            tunicaCapeWhite.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCapeWhite.RequiredItems.Add(
                "LinenThread",
                8
            );

            tunicaCapeWhite.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            tunicaCapeWhite.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaCapeWhite.CraftAmount = 1;

            var tunicaCapeWhiteShared =
                tunicaCapeWhite.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCapeWhiteShared.m_armor =
                6f;

            tunicaCapeWhiteShared.m_armorPerLevel =
                1f;

            tunicaCapeWhiteShared.m_maxDurability =
                700f;

            tunicaCapeWhiteShared.m_durabilityPerLevel =
                50f;

            tunicaCapeWhiteShared.m_movementModifier =
                0f;

            tunicaCapeWhiteShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAPEWHITE",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCapeWhite.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCapeWhite.Prefab
            );

            // Cream tunic cape.
            var tunicaCapeCream =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAPECREMA"
                );

            tunicaCapeCream.Name.English(
                "Cream Tunic Cape"
            );

            tunicaCapeCream.Name.Spanish(
                "Capa de Túnica Crema"
            );

            tunicaCapeCream.Description.English(
                "A warm cream-colored cape designed for travelers and warriors."
            );

            tunicaCapeCream.Description.Spanish(
                "Una capa de tono crema cálido diseñada para viajeros y guerreros."
            );

            tunicaCapeCream.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCapeCream.RequiredItems.Add(
                "Iron",
                6
            );

            tunicaCapeCream.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCapeCream.RequiredItems.Add(
                "LinenThread",
                8
            );

            tunicaCapeCream.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            tunicaCapeCream.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaCapeCream.CraftAmount = 1;

            var tunicaCapeCreamShared =
                tunicaCapeCream.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCapeCreamShared.m_armor =
                6f;

            tunicaCapeCreamShared.m_armorPerLevel =
                1f;

            tunicaCapeCreamShared.m_maxDurability =
                700f;

            tunicaCapeCreamShared.m_durabilityPerLevel =
                50f;

            tunicaCapeCreamShared.m_movementModifier =
                0f;

            tunicaCapeCreamShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAPECREMA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCapeCream.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCapeCream.Prefab
            );

            // Brown tunic cape.
            var tunicaCapeBrown =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAPEMARRON"
                );

            tunicaCapeBrown.Name.English(
                "Brown Tunic Cape"
            );

            tunicaCapeBrown.Name.Spanish(
                "Capa de Túnica Marrón"
            );

            tunicaCapeBrown.Description.English(
                "A rugged brown cape suited for long journeys across hostile worlds."
            );

            tunicaCapeBrown.Description.Spanish(
                "Una resistente capa marrón apropiada para largos viajes por mundos hostiles."
            );

            tunicaCapeBrown.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCapeBrown.RequiredItems.Add(
                "Iron",
                6
            );

            tunicaCapeBrown.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCapeBrown.RequiredItems.Add(
                "LinenThread",
                8
            );

            tunicaCapeBrown.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            tunicaCapeBrown.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaCapeBrown.CraftAmount = 1;

            var tunicaCapeBrownShared =
                tunicaCapeBrown.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCapeBrownShared.m_armor =
                6f;

            tunicaCapeBrownShared.m_armorPerLevel =
                1f;

            tunicaCapeBrownShared.m_maxDurability =
                700f;

            tunicaCapeBrownShared.m_durabilityPerLevel =
                50f;

            tunicaCapeBrownShared.m_movementModifier =
                0f;

            tunicaCapeBrownShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAPEMARRON",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCapeBrown.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCapeBrown.Prefab
            );

            // Blue tunic cape, the last of the five.
            var tunicaCapeBlue =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_TUNICAPEBLUE"
                );

            tunicaCapeBlue.Name.English(
                "Blue Tunic Cape"
            );

            tunicaCapeBlue.Name.Spanish(
                "Capa de Túnica Azul"
            );

            tunicaCapeBlue.Description.English(
                "A flowing blue cape designed for traditional warrior attire."
            );

            tunicaCapeBlue.Description.Spanish(
                "Una capa azul y fluida diseñada para atuendos tradicionales de guerrero."
            );

            tunicaCapeBlue.Crafting.Add(
                "ForjaEstelar",
                2
            );

            tunicaCapeBlue.RequiredItems.Add(
                "Iron",
                6
            );

            tunicaCapeBlue.RequiredItems.Add(
                "LeatherScraps",
                10
            );

            tunicaCapeBlue.RequiredItems.Add(
                "LinenThread",
                8
            );

            tunicaCapeBlue.RequiredUpgradeItems.Add(
                "Iron",
                2
            );

            tunicaCapeBlue.RequiredUpgradeItems.Add(
                "LinenThread",
                3
            );

            tunicaCapeBlue.CraftAmount = 1;

            var tunicaCapeBlueShared =
                tunicaCapeBlue.Prefab
                    .GetComponent<
                        ItemDrop>()
                    .m_itemData.m_shared;

            tunicaCapeBlueShared.m_armor =
                6f;

            tunicaCapeBlueShared.m_armorPerLevel =
                1f;

            tunicaCapeBlueShared.m_maxDurability =
                700f;

            tunicaCapeBlueShared.m_durabilityPerLevel =
                50f;

            tunicaCapeBlueShared.m_movementModifier =
                0f;

            tunicaCapeBlueShared.m_maxQuality =
                4;

            _recipeIsActiveConfig =
                config(
                    "STA_TUNICAPEBLUE",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            tunicaCapeBlue.RecipeIsActive =
                _recipeIsActiveConfig;

            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                tunicaCapeBlue.Prefab
            );

            // First of ten pauldron prefabs, five plain and five with JEDI in the name, each in
            // black, blue, crema, plomas and red. All share one level 2 recipe, have no upgrade
            // items and pin max quality to 1; none sets slot or stats, and each is registered as
            // double-sided.
            var hombrerasComandanteBlack =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEBLACK"
                );

            hombrerasComandanteBlack.Name.English(
                "Black Commander Pauldrons"
            );

            hombrerasComandanteBlack.Name.Spanish(
                "Hombreras de Comandante Negras"
            );

            hombrerasComandanteBlack.Description.English(
                "Black commander pauldrons worn as a symbol of battlefield authority and rank."
            );

            hombrerasComandanteBlack.Description.Spanish(
                "Hombreras negras de comandante utilizadas como símbolo de autoridad y rango en el campo de batalla."
            );

            hombrerasComandanteBlack.Crafting.Add(
                "ForjaEstelar",
                2
            );

            // First craft: Iron 10, LeatherScraps 6, ORV_Plastoide 4 and LinenThread 4, the same
            // for all ten pauldrons.
            hombrerasComandanteBlack.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteBlack.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteBlack.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteBlack.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteBlack.CraftAmount = 1;

            // Quality 1 cap, matching the empty upgrade list, as with the relics.
            hombrerasComandanteBlack.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEBLACK",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteBlack.RecipeIsActive =
                _recipeIsActiveConfig;
            
            // Registered right after its toggle, like the tunic capes.
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteBlack.Prefab
            );

            // Blue pauldrons; same recipe and cap.
            var hombrerasComandanteBlue =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEBLUE"
                );

            hombrerasComandanteBlue.Name.English(
                "Blue Commander Pauldrons"
            );

            hombrerasComandanteBlue.Name.Spanish(
                "Hombreras de Comandante Azules"
            );

            hombrerasComandanteBlue.Description.English(
                "Blue commander pauldrons worn as a symbol of battlefield authority and rank."
            );

            hombrerasComandanteBlue.Description.Spanish(
                "Hombreras azules de comandante utilizadas como símbolo de autoridad y rango en el campo de batalla."
            );

            hombrerasComandanteBlue.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteBlue.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteBlue.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteBlue.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteBlue.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteBlue.CraftAmount = 1;

            hombrerasComandanteBlue.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEBLUE",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteBlue.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteBlue.Prefab
            );
            
            // Crema pauldrons.
            var hombrerasComandanteCrema =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTECREMA"
                );

            hombrerasComandanteCrema.Name.English(
                "Cream Commander Pauldrons"
            );

            hombrerasComandanteCrema.Name.Spanish(
                "Hombreras de Comandante Crema"
            );

            hombrerasComandanteCrema.Description.English(
                "Cream-colored commander pauldrons worn as a symbol of battlefield authority and rank."
            );

            hombrerasComandanteCrema.Description.Spanish(
                "Hombreras color crema de comandante utilizadas como símbolo de autoridad y rango en el campo de batalla."
            );

            hombrerasComandanteCrema.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteCrema.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteCrema.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteCrema.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteCrema.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteCrema.CraftAmount = 1;

            hombrerasComandanteCrema.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTECREMA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteCrema.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteCrema.Prefab
            );
            
            // Plomas pauldrons.
            var hombrerasComandantePlomas =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEPLOMAS"
                );

            hombrerasComandantePlomas.Name.English(
                "Gray Commander Pauldrons"
            );

            hombrerasComandantePlomas.Name.Spanish(
                "Hombreras de Comandante Grises"
            );

            hombrerasComandantePlomas.Description.English(
                "Gray commander pauldrons worn as a symbol of battlefield authority and rank."
            );

            hombrerasComandantePlomas.Description.Spanish(
                "Hombreras grises de comandante utilizadas como símbolo de autoridad y rango en el campo de batalla."
            );

            hombrerasComandantePlomas.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandantePlomas.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandantePlomas.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandantePlomas.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandantePlomas.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandantePlomas.CraftAmount = 1;

            hombrerasComandantePlomas.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEPLOMAS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandantePlomas.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandantePlomas.Prefab
            );
            
            // Red pauldrons, last of the plain five.
            var hombrerasComandanteRed =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTERED"
                );

            hombrerasComandanteRed.Name.English(
                "Red Commander Pauldrons"
            );

            hombrerasComandanteRed.Name.Spanish(
                "Hombreras de Comandante Rojas"
            );

            hombrerasComandanteRed.Description.English(
                "Red commander pauldrons worn as a symbol of battlefield authority and rank."
            );

            hombrerasComandanteRed.Description.Spanish(
                "Hombreras rojas de comandante utilizadas como símbolo de autoridad y rango en el campo de batalla."
            );

            hombrerasComandanteRed.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteRed.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteRed.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteRed.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteRed.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteRed.CraftAmount = 1;

            hombrerasComandanteRed.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTERED",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteRed.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteRed.Prefab
            );
            
            // First of the JEDI pauldrons; recipe, cap and registration match the plain ones.
            var hombrerasComandanteJediBlack =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEJEDIBLACK"
                );

            hombrerasComandanteJediBlack.Name.English(
                "Black Jedi Commander Pauldrons"
            );

            hombrerasComandanteJediBlack.Name.Spanish(
                "Hombreras de Comandante Jedi Negras"
            );

            hombrerasComandanteJediBlack.Description.English(
                "Black Jedi commander pauldrons combining traditional Jedi attire with battlefield command equipment."
            );

            hombrerasComandanteJediBlack.Description.Spanish(
                "Hombreras negras de comandante Jedi que combinan la vestimenta tradicional Jedi con equipo de mando de batalla."
            );

            hombrerasComandanteJediBlack.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteJediBlack.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteJediBlack.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteJediBlack.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteJediBlack.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteJediBlack.CraftAmount = 1;

            hombrerasComandanteJediBlack.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEJEDIBLACK",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteJediBlack.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteJediBlack.Prefab
            );
            
            // Blue JEDI pauldrons.
            var hombrerasComandanteJediBlue =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEJEDIBLUE"
                );

            hombrerasComandanteJediBlue.Name.English(
                "Blue Jedi Commander Pauldrons"
            );

            hombrerasComandanteJediBlue.Name.Spanish(
                "Hombreras de Comandante Jedi Azules"
            );

            hombrerasComandanteJediBlue.Description.English(
                "Blue Jedi commander pauldrons combining traditional Jedi attire with battlefield command equipment."
            );

            hombrerasComandanteJediBlue.Description.Spanish(
                "Hombreras azules de comandante Jedi que combinan la vestimenta tradicional Jedi con equipo de mando de batalla."
            );

            hombrerasComandanteJediBlue.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteJediBlue.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteJediBlue.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteJediBlue.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteJediBlue.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteJediBlue.CraftAmount = 1;

            hombrerasComandanteJediBlue.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEJEDIBLUE",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteJediBlue.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteJediBlue.Prefab
            );
            
            // Crema JEDI pauldrons.
            var hombrerasComandanteJediCream =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEJEDICREMA"
                );

            hombrerasComandanteJediCream.Name.English(
                "Cream Jedi Commander Pauldrons"
            );

            hombrerasComandanteJediCream.Name.Spanish(
                "Hombreras de Comandante Jedi Crema"
            );

            hombrerasComandanteJediCream.Description.English(
                "Cream-colored Jedi commander pauldrons combining traditional Jedi attire with battlefield command equipment."
            );

            hombrerasComandanteJediCream.Description.Spanish(
                "Hombreras color crema de comandante Jedi que combinan la vestimenta tradicional Jedi con equipo de mando de batalla."
            );

            hombrerasComandanteJediCream.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteJediCream.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteJediCream.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteJediCream.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteJediCream.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteJediCream.CraftAmount = 1;

            hombrerasComandanteJediCream.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEJEDICREMA",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteJediCream.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteJediCream.Prefab
            );
            
            // Plomas JEDI pauldrons.
            var hombrerasComandanteJediPlomas =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEJEDIPLOMAS"
                );

            hombrerasComandanteJediPlomas.Name.English(
                "Gray Jedi Commander Pauldrons"
            );

            hombrerasComandanteJediPlomas.Name.Spanish(
                "Hombreras de Comandante Jedi Grises"
            );

            hombrerasComandanteJediPlomas.Description.English(
                "Gray Jedi commander pauldrons combining traditional Jedi attire with battlefield command equipment."
            );

            hombrerasComandanteJediPlomas.Description.Spanish(
                "Hombreras grises de comandante Jedi que combinan la vestimenta tradicional Jedi con equipo de mando de batalla."
            );

            hombrerasComandanteJediPlomas.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteJediPlomas.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteJediPlomas.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteJediPlomas.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteJediPlomas.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteJediPlomas.CraftAmount = 1;

            hombrerasComandanteJediPlomas.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEJEDIPLOMAS",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteJediPlomas.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteJediPlomas.Prefab
            );
            
            // Red JEDI pauldrons, the last item declared in Awake.
            var hombrerasComandanteJediRed =
                new Item(
                    "starwarsarmadurasexp",
                    "STA_HOMBRERASDECOMANDANTEJEDIRED"
                );

            hombrerasComandanteJediRed.Name.English(
                "Red Jedi Commander Pauldrons"
            );

            hombrerasComandanteJediRed.Name.Spanish(
                "Hombreras de Comandante Jedi Rojas"
            );

            hombrerasComandanteJediRed.Description.English(
                "Red Jedi commander pauldrons combining traditional Jedi attire with battlefield command equipment."
            );

            hombrerasComandanteJediRed.Description.Spanish(
                "Hombreras rojas de comandante Jedi que combinan la vestimenta tradicional Jedi con equipo de mando de batalla."
            );

            hombrerasComandanteJediRed.Crafting.Add(
                "ForjaEstelar",
                2
            );

            hombrerasComandanteJediRed.RequiredItems.Add(
                "Iron",
                10
            );

            hombrerasComandanteJediRed.RequiredItems.Add(
                "LeatherScraps",
                6
            );

            hombrerasComandanteJediRed.RequiredItems.Add(
                "ORV_Plastoide",
                4
            );

            hombrerasComandanteJediRed.RequiredItems.Add(
                "LinenThread",
                4
            );

            hombrerasComandanteJediRed.CraftAmount = 1;

            hombrerasComandanteJediRed.Prefab
                .GetComponent<
                    ItemDrop>()
                .m_itemData.m_shared
                .m_maxQuality = 1;

            _recipeIsActiveConfig =
                config(
                    "STA_HOMBRERASDECOMANDANTEJEDIRED",
                    "IsRecipeEnabled",
                    Toggle.On,
                    ""
                );

            hombrerasComandanteJediRed.RecipeIsActive =
                _recipeIsActiveConfig;
            
            MaterialReplacer.RegisterPlayerArmorDoubleSided(
                hombrerasComandanteJediRed.Prefab
            );
            // Runs once every item is declared; it receives the plugin's own BepInEx logger.
            starwarsexphiden.Init(base.Logger);
            // Applies every Harmony patch class in this assembly in one call, after all items are
            // set up.
            _harmony.PatchAll(Assembly.GetExecutingAssembly());
            // Started last, so changes to the file on disk are acted on only after every entry has
            // been bound.
            SetupWatcher();
        }

        /// <summary>
        /// Writes current entry values back to the config file when the plugin object is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            Config.Save();
        }

        /// <summary>
        /// Watches the config folder for this plugin's file name. Change, create and rename events
        /// all go to ReadConfigValues.
        /// </summary>
        private void SetupWatcher()
        {
            FileSystemWatcher watcher = new(BepInEx.Paths.ConfigPath, ConfigFileName);
            watcher.Changed += ReadConfigValues;
            watcher.Created += ReadConfigValues;
            watcher.Renamed += ReadConfigValues;
            // With subdirectories included, a file of the same name in a subfolder also fires the
            // handler, but the handler reloads only the top-level file.
            watcher.IncludeSubdirectories = true;
            // Events are marshalled through BepInEx's synchronizing object, so the reload runs on
            // Unity's main thread rather than on the watcher's background thread.
            watcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
            // Raising starts only after the handlers and the sync object are in place, so no event
            // arrives before the watcher is fully set up.
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Reloads the bound entries from disk after the watcher fires. A missing file, as after a
        /// delete or a rename away, returns early; any exception from Reload is caught and logged
        /// as two errors, so a bad edit does not throw into the game.
        /// </summary>
        private void ReadConfigValues(object sender, FileSystemEventArgs e)
        {
            if(!File.Exists(ConfigFileFullPath)) return;
            try
            {
                VikingsoldrepublicexpLogger.LogDebug("ReadConfigValues called");
                // Re-reads every entry bound through Config from the file.
                Config.Reload();
            }
            catch
            {
                VikingsoldrepublicexpLogger.LogError($"There was an issue loading your {ConfigFileName}");
                VikingsoldrepublicexpLogger.LogError("Please check your config entries for spelling and format!");
            }
        }

	#region ConfigOptions

        /// <summary>
        /// The lock entry; it stays null until Awake binds it, hence the nullable type.
        /// </summary>
        private static ConfigEntry<Toggle>? _serverConfigLocked;
        /// <summary>
        /// Scratch field reused by every recipe toggle in Awake; after Awake it holds only the last
        /// one bound.
        /// </summary>
        private static ConfigEntry<Toggle>? _recipeIsActiveConfig;

        /// <summary>
        /// Binds a BepInEx entry and registers it with ServerSync. The description gets a note
        /// appended saying whether it is synced, for example "Determines if the recipe is enabled
        /// for this prefab [Synced with Server]"; acceptable values and tags are copied unchanged.
        /// With synchronizedSetting false the entry is still added to ServerSync but marked
        /// unsynced.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description,
            bool synchronizedSetting = true)
        {
            ConfigDescription extendedDescription =
                new(
                    description.Description +
                    (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                    description.AcceptableValues, description.Tags);
            // Binding a section and key that already exist returns the existing entry, so two
            // calls with the same section and name share one value.
            ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

            SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
            // Set after registration, so the flag reflects the caller's choice for this entry
            // alone.
            syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

            return configEntry;
        }

        /// <summary>
        /// String overload: wraps the text in a ConfigDescription with no range or tags and
        /// forwards to the main overload. Every call in Awake uses this one.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, string description,
            bool synchronizedSetting = true) =>
            config(group, name, value, new ConfigDescription(description), synchronizedSetting);

        /// <summary>
        /// Attribute bag that the BepInEx configuration manager reads by field name through
        /// reflection when an instance is passed in a ConfigDescription's tags; UsedImplicitly
        /// keeps analyzers from flagging the fields as unused.
        /// </summary>
        private class ConfigurationManagerAttributes
        {
            /// <summary>
            /// Sort position of an entry within its section in the manager's window.
            /// </summary>
            [UsedImplicitly] public int? Order;
            /// <summary>
            /// False hides an entry from the manager's window.
            /// </summary>
            [UsedImplicitly] public bool? Browsable;
            /// <summary>
            /// Overrides the section name the manager shows the entry under.
            /// </summary>
            [UsedImplicitly] public string? Category;
            /// <summary>
            /// Replaces the manager's default editor for the entry with a custom draw routine.
            /// </summary>
            [UsedImplicitly] public Action<ConfigEntryBase>? CustomDrawer;
        }
	#endregion
    }
}
