// The start: does the host's part and no more. It sets up the game folder, adds the plug-in to a GameObject
// as BepInEx's chainloader does, starts the game, spawns the local player, gives and equips the items named
// on the command line (default: the three Wookiee pieces), runs a few frames and prints what a player would
// see. Usage: dotnet run --project example -- [--lang=Spanish] [ITEM ...]
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Vikingsoldrepublicexp;
using Object = UnityEngine.Object;

string language = args.FirstOrDefault(arg => arg.StartsWith("--lang="))?["--lang=".Length..] ?? "English";
string[] itemNames = args.Where(arg => !arg.StartsWith("--")).ToArray();
if (itemNames.Length == 0)
{
    itemNames = new[] { "STA_WookibodyHead", "STA_WookibodyArmor", "STA_WookibodyLegs" };
}

string gameFolder = Path.Combine(AppContext.BaseDirectory, "game");
Directory.CreateDirectory(gameFolder);
Environment.CurrentDirectory = gameFolder;

var manager = new GameObject("BepInEx_Manager");
manager.AddComponent<VikingsoldrepublicexpPlugin>();

GameSetup.Start(language);
Player player = GameSetup.SpawnPlayer();
foreach (string itemName in itemNames)
{
    GameObject prefab = ObjectDB.instance.GetItemPrefab(itemName);
    if (prefab == null)
    {
        Console.WriteLine($"The game has no item {itemName}");
        continue;
    }

    player.EquipItem(player.GetInventory().AddItem(prefab));
}

for (int frame = 0; frame < 5; frame++)
{
    Engine.RunFrame(0.1f);
}

Localization localization = Localization.instance;
Console.WriteLine($"Game items: {ObjectDB.instance.m_items.Count}, recipes: {ObjectDB.instance.m_recipes.Count}, prefabs: {ZNetScene.instance.m_prefabs.Count}");
foreach (ItemDrop.ItemData item in player.GetInventory().GetAllItems())
{
    ItemDrop.ItemData.SharedData shared = item.m_shared;
    Console.WriteLine($"{localization.Localize(shared.m_name)} ({item.m_dropPrefab.name}): {localization.Localize(shared.m_description)}");
    Recipe recipe = ObjectDB.instance.m_recipes.FirstOrDefault(r => r.m_item.gameObject == item.m_dropPrefab);
    Console.WriteLine(recipe == null
        ? "  No recipe"
        : $"  Recipe{(recipe.m_enabled ? "" : " (disabled)")} at {recipe.m_craftingStation.gameObject.name} level {recipe.m_minStationLevel}: "
          + string.Join(", ", recipe.m_resources.Select(r => $"{r.m_resItem.gameObject.name} {r.m_amount} (+{r.m_amountPerLevel} a level)")));
    Console.WriteLine($"  {shared.m_itemType}, armour {shared.m_armor} (+{shared.m_armorPerLevel} a level), durability {shared.m_maxDurability} "
                      + $"(+{shared.m_durabilityPerLevel} a level), movement {shared.m_movementModifier:P0}, max quality {shared.m_maxQuality}, equipped: {item.m_equipped}");
}

Console.WriteLine($"Player's visual scale: {player.m_visual.transform.lossyScale}");
Console.WriteLine($"Player's body: {(player.m_visEquipment.m_bodyModel.enabled ? "shown" : "hidden")}");
Object.Destroy(manager);
