// Stand-in for the game, Valheim: a plain replacement of the game's classes and members that the plug-in,
// the other stand-ins and the host use, and GameSetup, the game's own start as far as the host needs it.
// Not the game: no world, network or drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();
        public bool m_equipped;
        public GameObject m_dropPrefab;

        /// <summary>A copy of the item that shares its prefab's shared data.</summary>
        public ItemData Clone() => (ItemData)MemberwiseClone();

        public class SharedData
        {
            public string m_name = "";
            public string m_description = "";
            public ItemType m_itemType = ItemType.Misc;
            public float m_armor;
            public float m_armorPerLevel;
            public float m_maxDurability = 100f;
            public float m_durabilityPerLevel = 50f;
            public float m_movementModifier;
            public int m_maxQuality = 1;
        }

        public enum ItemType
        {
            None,
            Material,
            Helmet,
            Chest,
            Legs,
            Shoulder,
            Utility,
            Misc
        }
    }
}

public class Inventory
{
    private readonly List<ItemDrop.ItemData> m_inventory = new();

    public List<ItemDrop.ItemData> GetAllItems() => m_inventory;

    /// <summary>Adds an item made from the prefab: its own data, its prefab's shared data.</summary>
    public ItemDrop.ItemData AddItem(GameObject prefab)
    {
        ItemDrop.ItemData item = prefab.GetComponent<ItemDrop>().m_itemData.Clone();
        item.m_dropPrefab = prefab;
        m_inventory.Add(item);
        return item;
    }
}

public class Character : MonoBehaviour
{
    public ZNetView m_nview;
    public GameObject m_visual;
    private float m_health = 100f;

    protected virtual void Awake()
    {
        m_nview = GetComponent<ZNetView>();
    }

    public void SetHealth(float health) => m_health = health;

    public bool IsDead() => m_health <= 0f;
}

public class Humanoid : Character
{
    public VisEquipment m_visEquipment;
    private Inventory m_inventory;
    private Dictionary<ItemDrop.ItemData.ItemType, ItemDrop.ItemData> m_slots;

    protected override void Awake()
    {
        base.Awake();
        m_visEquipment = GetComponent<VisEquipment>();
        m_inventory = new Inventory();
        m_slots = new Dictionary<ItemDrop.ItemData.ItemType, ItemDrop.ItemData>();
    }

    public Inventory GetInventory() => m_inventory;

    /// <summary>The item takes the slot of its type; what held that slot is unequipped.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool EquipItem(ItemDrop.ItemData item, bool triggerEquipEffects = true)
    {
        if (m_slots.TryGetValue(item.m_shared.m_itemType, out ItemDrop.ItemData held) && held != item)
        {
            UnequipItem(held, triggerEquipEffects);
        }

        m_slots[item.m_shared.m_itemType] = item;
        item.m_equipped = true;
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UnequipItem(ItemDrop.ItemData item, bool triggerEquipEffects = true)
    {
        if (item != null && m_slots.GetValueOrDefault(item.m_shared.m_itemType) == item)
        {
            m_slots.Remove(item.m_shared.m_itemType);
            item.m_equipped = false;
        }
    }
}

public class Player : Humanoid
{
    public static Player m_localPlayer;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Awake()
    {
        base.Awake();
    }
}

public class VisEquipment : MonoBehaviour
{
    public SkinnedMeshRenderer m_bodyModel;
}

/// <summary>A network view: on waking it gets a ZDO owned by this peer.</summary>
public class ZNetView : MonoBehaviour
{
    internal ZDO m_zdo;

    private void Awake()
    {
        m_zdo = new ZDO(ZDO.ThisPeer);
    }

    public bool IsValid() => m_zdo != null;

    public bool IsOwner() => m_zdo.IsOwner();

    public ZDO GetZDO() => m_zdo;
}

/// <summary>An object's shared state; only its owner writes it.</summary>
public class ZDO
{
    public const long ThisPeer = 1;
    private readonly Dictionary<int, bool> m_bools = new();
    private readonly long m_owner;

    public ZDO(long owner)
    {
        m_owner = owner;
    }

    public bool IsOwner() => m_owner == ThisPeer;

    public bool GetBool(int hash, bool defaultValue = false) => m_bools.GetValueOrDefault(hash, defaultValue);

    public void Set(int hash, bool value) => m_bools[hash] = value;
}

public static class Utils
{
    public static string GetPrefabName(GameObject gameObject) => GetPrefabName(gameObject.name);

    public static string GetPrefabName(string name) => name.Replace("(Clone)", "");
}

public static class StringExtensionMethods
{
    /// <summary>FNV-1a over the characters: the same on every run and machine.</summary>
    public static int GetStableHashCode(this string text)
    {
        uint hash = 2166136261;
        foreach (char c in text)
        {
            hash = unchecked((hash ^ c) * 16777619);
        }

        return unchecked((int)hash);
    }
}

public class FejdStartup : MonoBehaviour
{
    public GameObject m_playerPrefab;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Awake()
    {
    }
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance;
    public List<GameObject> m_items = new();
    public List<Recipe> m_recipes = new();

    private void Awake()
    {
        instance = this;
    }

    public GameObject GetItemPrefab(string name) => m_items.FirstOrDefault(item => item.name == name);
}

public class ZNetScene : MonoBehaviour
{
    public static ZNetScene instance;
    public List<GameObject> m_prefabs = new();

    private void Awake()
    {
        instance = this;
    }

    public GameObject GetPrefab(string name) => m_prefabs.FirstOrDefault(prefab => prefab.name == name);
}

public class Recipe : Object
{
    public ItemDrop m_item;
    public int m_amount = 1;
    public bool m_enabled = true;
    public CraftingStation m_craftingStation;
    public int m_minStationLevel = 1;
    public Piece.Requirement[] m_resources = Array.Empty<Piece.Requirement>();
}

public class Piece : MonoBehaviour
{
    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount = 1;
        public int m_amountPerLevel = 1;
    }
}

public class CraftingStation : MonoBehaviour
{
    public string m_name = "";
}

/// <summary>The game's words in the selected language; "$token" in a text shows the token's word.</summary>
public class Localization
{
    private static Localization s_instance;
    private readonly Dictionary<string, string> m_words = new();
    private string m_language = "English";

    public static Localization instance => s_instance ??= new Localization();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupLanguage(string language)
    {
        m_language = language;
        m_words.Clear();
    }

    public string GetSelectedLanguage() => m_language;

    public void AddWord(string key, string text) => m_words[key] = text;

    public string Localize(string text) =>
        Regex.Replace(text, @"\$(\w+)", token => m_words.GetValueOrDefault(token.Groups[1].Value, token.Value));
}

/// <summary>The game's start, for the host (the example and the tests): the language, the start scene
/// with its player prefab, ZNetScene with the companion mod's station and material, ObjectDB with the game's
/// items that the recipes name (blank items), and spawning players.</summary>
public static class GameSetup
{
    private static readonly string[] GameItems =
    {
        "BlackMetal", "BoneFragments", "Bronze", "CharredBone", "Copper", "Crystal", "DeerHide", "FineWood",
        "FlametalNew", "Iron", "LeatherScraps", "LinenThread", "LoxPelt", "Resin", "TrollHide"
    };

    public static GameObject PlayerPrefab { get; private set; }

    public static void Start(string language)
    {
        // The game's prefabs are assets: under an inactive holder they never wake.
        var prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        Localization.instance.SetupLanguage(language);

        PlayerPrefab = Prefab<Player>("Player", prefabs);
        var visual = new GameObject("Visual");
        visual.transform.SetParent(PlayerPrefab.transform, false);
        var body = new GameObject("body");
        body.transform.SetParent(visual.transform, false);
        PlayerPrefab.AddComponent<ZNetView>();
        PlayerPrefab.AddComponent<VisEquipment>().m_bodyModel = body.AddComponent<SkinnedMeshRenderer>();
        PlayerPrefab.GetComponent<Player>().m_visual = visual;
        Wake<FejdStartup>(startup => startup.m_playerPrefab = PlayerPrefab);

        GameObject station = Prefab<CraftingStation>("ForjaEstelar", prefabs);
        station.GetComponent<CraftingStation>().m_name = "$piece_forjaestelar";
        Wake<ZNetScene>(scene => scene.m_prefabs.AddRange(new[] { PlayerPrefab, station, Prefab<ItemDrop>("ORV_Plastoide", prefabs) }));
        Wake<ObjectDB>(db => db.m_items.AddRange(GameItems.Select(name => Prefab<ItemDrop>(name, prefabs))));
    }

    /// <summary>A player made from the player prefab: the local player, or another peer's.</summary>
    public static Player SpawnPlayer(bool local = true)
    {
        GameObject copy = Object.Instantiate(PlayerPrefab);
        var player = copy.GetComponent<Player>();
        if (local)
        {
            Player.m_localPlayer = player;
        }
        else
        {
            copy.GetComponent<ZNetView>().m_zdo = new ZDO(ZDO.ThisPeer + 1);
        }

        return player;
    }

    private static GameObject Prefab<T>(string name, GameObject prefabs) where T : Component
    {
        var prefab = new GameObject(name);
        prefab.transform.SetParent(prefabs.transform, false);
        prefab.AddComponent<T>();
        return prefab;
    }

    /// <summary>Sets a scene object's fields before it wakes, as a scene's saved values are.</summary>
    private static void Wake<T>(Action<T> setup) where T : MonoBehaviour
    {
        var gameObject = new GameObject(typeof(T).Name);
        gameObject.SetActive(false);
        setup(gameObject.AddComponent<T>());
        gameObject.SetActive(true);
    }
}
