using System.Linq;
using BepInEx.Logging;
using HarmonyLib;

namespace Vikingsoldrepublicexp;

/// <summary>
/// The C-3PO and Wookiee sets take the whole shape of their character, so the player's own body is
/// hidden while every piece of one of them is equipped, and shown again when the set is broken.
/// </summary>
[HarmonyPatch]
internal static class starwarsexphiden
{
    private static readonly string[] C3POSet = { "STA_C3POHELMET", "STA_C3POCHEST", "STA_C3POLEGS" };

    private static ManualLogSource? _logger;

    internal static void Init(ManualLogSource logger)
    {
        _logger = logger;
    }

    [HarmonyPatch(typeof(Humanoid), "EquipItem")]
    [HarmonyPostfix]
    private static void AfterEquip(Humanoid __instance)
    {
        UpdateBody(__instance);
    }

    [HarmonyPatch(typeof(Humanoid), "UnequipItem")]
    [HarmonyPostfix]
    private static void AfterUnequip(Humanoid __instance)
    {
        UpdateBody(__instance);
    }

    private static void UpdateBody(Humanoid humanoid)
    {
        if (humanoid is not Player player || player.m_visEquipment == null || player.m_visEquipment.m_bodyModel == null)
        {
            return;
        }

        bool hide = HasCompleteC3POSet(player) || WookieSetScaleController.HasCompleteWookieSet(player);
        if (player.m_visEquipment.m_bodyModel.enabled != hide)
        {
            return;
        }

        player.m_visEquipment.m_bodyModel.enabled = !hide;
        _logger?.LogDebug(hide ? "Full C-3PO or Wookiee set equipped: body hidden" : "Set broken: body shown");
    }

    /// <summary>
    /// Pieces are matched by the name of their drop prefab, as the Wookiee set is.
    /// </summary>
    private static bool HasCompleteC3POSet(Player player)
    {
        var equipped = player.GetInventory().GetAllItems()
            .Where(item => item.m_equipped && item.m_dropPrefab != null)
            .Select(item => Utils.GetPrefabName(item.m_dropPrefab))
            .ToList();

        return C3POSet.All(equipped.Contains);
    }
}
