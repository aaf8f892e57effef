// Stand-in for the ItemManager library: own code written from the plug-in's calls, not the library. Items
// load from the plug-in's embedded placeholder bundles; when the game's ObjectDB wakes they become game items
// with their recipes, when ZNetScene wakes every registered prefab joins it, and when the game sets up a
// language their names and descriptions get their words.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace ItemManager
{
    public class Item
    {
        internal static readonly List<Item> Items = new();
        private readonly List<Recipe> m_recipes = new();
        private ConfigEntryBase m_recipeIsActive;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item(string assetBundleFileName, string prefabName, string folderName = "assets")
        {
            Prefab = PrefabManager.Load(Assembly.GetCallingAssembly(), folderName, assetBundleFileName, prefabName);
            ItemDrop.ItemData.SharedData shared = Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            shared.m_name = "$item_" + Regex.Replace(prefabName, @"\W", "_").ToLowerInvariant();
            shared.m_description = shared.m_name + "_description";
            Name = new LocalizeKey(shared.m_name);
            Description = new LocalizeKey(shared.m_description);
            Items.Add(this);
        }

        public GameObject Prefab { get; }
        public LocalizeKey Name { get; }
        public LocalizeKey Description { get; }
        public CraftingStationList Crafting { get; } = new();
        public RequiredResourceList RequiredItems { get; } = new();
        public RequiredResourceList RequiredUpgradeItems { get; } = new();
        public int CraftAmount { get; set; } = 1;

        /// <summary>An entry whose value Off (0) disables the item's recipes, at once when it changes.</summary>
        public ConfigEntryBase RecipeIsActive
        {
            get => m_recipeIsActive;
            set
            {
                m_recipeIsActive = value;
                value.SettingChanged += (_, _) => EnableRecipes();
                EnableRecipes();
            }
        }

        private void EnableRecipes() => m_recipes.ForEach(recipe => recipe.m_enabled = IsActive);

        private bool IsActive => m_recipeIsActive == null || System.Convert.ToInt32(m_recipeIsActive.BoxedValue) != 0;

        internal void AddTo(ObjectDB objectDB)
        {
            if (!objectDB.m_items.Contains(Prefab))
            {
                objectDB.m_items.Add(Prefab);
            }

            m_recipes.Clear();
            foreach ((string stationName, int level) in Crafting.Stations)
            {
                var station = ZNetScene.instance?.GetPrefab(stationName)?.GetComponent<CraftingStation>();
                if (station == null)
                {
                    PrefabManager.Log.LogWarning($"The game has no crafting station {stationName}: {Prefab.name} gets no recipe there");
                    continue;
                }

                var recipe = new Recipe
                {
                    name = "Recipe_" + Prefab.name,
                    m_item = Prefab.GetComponent<ItemDrop>(),
                    m_amount = CraftAmount,
                    m_enabled = IsActive,
                    m_craftingStation = station,
                    m_minStationLevel = level,
                    m_resources = Requirements(objectDB),
                };
                objectDB.m_recipes.Add(recipe);
                m_recipes.Add(recipe);
            }
        }

        private Piece.Requirement[] Requirements(ObjectDB objectDB)
        {
            var requirements = new List<Piece.Requirement>();
            foreach (string itemName in RequiredItems.Requirements.Concat(RequiredUpgradeItems.Requirements).Select(r => r.itemName).Distinct())
            {
                GameObject item = objectDB.GetItemPrefab(itemName) ?? ZNetScene.instance?.GetPrefab(itemName);
                if (item == null)
                {
                    PrefabManager.Log.LogWarning($"The game has no item {itemName}: left out of {Prefab.name}'s recipe");
                    continue;
                }

                requirements.Add(new Piece.Requirement
                {
                    m_resItem = item.GetComponent<ItemDrop>(),
                    m_amount = RequiredItems.Amount(itemName),
                    m_amountPerLevel = RequiredUpgradeItems.Amount(itemName),
                });
            }

            return requirements.ToArray();
        }
    }

    /// <summary>A text per language; a language without one shows the English text.</summary>
    public class LocalizeKey
    {
        internal static readonly List<LocalizeKey> Keys = new();
        private readonly Dictionary<string, string> m_texts = new();
        private readonly string m_key;

        internal LocalizeKey(string token)
        {
            m_key = token.TrimStart('$');
            Keys.Add(this);
        }

        public LocalizeKey English(string text) => Set("English", text);

        /// <summary>
        /// Only English and Spanish can be set here; the library's LocalizeKey has a method for
        /// each language the game offers.
        /// </summary>
        public LocalizeKey Spanish(string text) => Set("Spanish", text);

        private LocalizeKey Set(string language, string text)
        {
            m_texts[language] = text;
            return this;
        }

        internal void AddWordTo(Localization localization)
        {
            if ((m_texts.GetValueOrDefault(localization.GetSelectedLanguage()) ?? m_texts.GetValueOrDefault("English")) is string text)
            {
                localization.AddWord(m_key, text);
            }
        }
    }

    public class CraftingStationList
    {
        internal readonly List<(string name, int level)> Stations = new();

        public void Add(string customCraftingStationName, int level) => Stations.Add((customCraftingStationName, level));
    }

    public class RequiredResourceList
    {
        internal readonly List<(string itemName, int amount)> Requirements = new();

        public void Add(string itemName, int amount) => Requirements.Add((itemName, amount));

        internal int Amount(string itemName) => Requirements.Where(r => r.itemName == itemName).Sum(r => r.amount);
    }

    public static class PrefabManager
    {
        internal static readonly ManualLogSource Log = BepInEx.Logging.Logger.CreateLogSource("ItemManager");
        private static readonly Dictionary<string, AssetBundle> Bundles = new();
        private static readonly List<GameObject> Prefabs = new();

        static PrefabManager()
        {
            var harmony = new Harmony("ItemManager");
            harmony.Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), "Awake"), postfix: new HarmonyMethod(typeof(PrefabManager), nameof(AddItems)));
            harmony.Patch(AccessTools.DeclaredMethod(typeof(ZNetScene), "Awake"), postfix: new HarmonyMethod(typeof(PrefabManager), nameof(AddPrefabs)));
            harmony.Patch(AccessTools.DeclaredMethod(typeof(Localization), nameof(Localization.SetupLanguage)), postfix: new HarmonyMethod(typeof(PrefabManager), nameof(AddWords)));
        }

        /// <summary>That prefab of the plug-in's embedded bundle, registered with ZNetScene.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GameObject RegisterPrefab(string assetBundleFileName, string prefabName, string folderName = "assets") =>
            Load(Assembly.GetCallingAssembly(), folderName, assetBundleFileName, prefabName);

        internal static GameObject Load(Assembly assembly, string folderName, string assetBundleFileName, string prefabName)
        {
            string resource = assembly.GetManifestResourceNames().Single(name => name.EndsWith($"{folderName}.{assetBundleFileName}"));
            if (!Bundles.TryGetValue(resource, out AssetBundle bundle))
            {
                Bundles[resource] = bundle = AssetBundle.LoadFromStream(assembly.GetManifestResourceStream(resource));
            }

            GameObject prefab = bundle.LoadAsset<GameObject>(prefabName);
            Prefabs.Add(prefab);
            return prefab;
        }

        private static void AddItems(ObjectDB __instance) => Item.Items.ForEach(item => item.AddTo(__instance));

        private static void AddPrefabs(ZNetScene __instance) =>
            __instance.m_prefabs.AddRange(Prefabs.Where(prefab => prefab != null && !__instance.m_prefabs.Contains(prefab)));

        private static void AddWords(Localization __instance) => LocalizeKey.Keys.ForEach(key => key.AddWordTo(__instance));
    }
}
