using System;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Vikingsoldrepublicexp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>
/// The game as the example starts it, loaded once for the whole run as the game loads the plug-in once:
/// a game folder whose config file already turns one recipe off, the plug-in added as BepInEx's chainloader
/// adds it, and the game's start.
/// </summary>
public sealed class GameFixture
{
    public GameFixture()
    {
        string gameFolder = Path.Combine(AppContext.BaseDirectory, "game");
        if (Directory.Exists(gameFolder))
        {
            Directory.Delete(gameFolder, true);
        }

        Directory.CreateDirectory(Path.Combine(gameFolder, "BepInEx", "config"));
        Environment.CurrentDirectory = gameFolder;
        ConfigPath = Path.Combine(gameFolder, "BepInEx", "config", "Norvalio.Vikingsoldrepublicexp.cfg");
        File.WriteAllText(ConfigPath, "[STA_CAPA]\nIsRecipeEnabled = Off\n");

        Manager = new GameObject("BepInEx_Manager");
        Plugin = Manager.AddComponent<VikingsoldrepublicexpPlugin>();
        GameSetup.Start("English");
    }

    public string ConfigPath { get; }
    public GameObject Manager { get; }
    public VikingsoldrepublicexpPlugin Plugin { get; }

    public static Recipe RecipeOf(string prefabName) =>
        ObjectDB.instance.m_recipes.SingleOrDefault(recipe => recipe.m_item.gameObject.name == prefabName);

    public static ItemDrop.ItemData.SharedData SharedOf(string prefabName) =>
        ObjectDB.instance.GetItemPrefab(prefabName).GetComponent<ItemDrop>().m_itemData.m_shared;

    public static ItemDrop.ItemData[] Equip(Player player, params string[] prefabNames) =>
        prefabNames.Select(name =>
        {
            ItemDrop.ItemData item = player.GetInventory().AddItem(ObjectDB.instance.GetItemPrefab(name));
            player.EquipItem(item);
            return item;
        }).ToArray();

    public static void RunFrames(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            Engine.RunFrame(0.1f);
        }
    }

    /// <summary>Runs frames until the condition holds, for up to ten seconds.</summary>
    public static bool RunFramesUntil(Func<bool> condition)
    {
        for (DateTime end = DateTime.UtcNow.AddSeconds(10); DateTime.UtcNow < end; Thread.Sleep(20))
        {
            Engine.RunFrame(0.1f);
            if (condition())
            {
                return true;
            }
        }

        return false;
    }
}

[CollectionDefinition("Game")]
public sealed class GameCollection : ICollectionFixture<GameFixture>
{
}
