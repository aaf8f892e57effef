/*
 * Puts the scale controller on players and refreshes it at once when a Wookie piece is equipped or
 * unequipped. The FejdStartup hook adds it to the player prefab, and the Player.Awake hook adds it
 * to any spawned player still lacking one. The equip and unequip hooks are postfixes, so the
 * refresh sees equipment after the game's call has run. Non-player humanoids and other items are
 * ignored.
 */
using HarmonyLib;
using UnityEngine;

namespace Vikingsoldrepublicexp;

[HarmonyPatch]
internal static class WookieSetScalePatches
{
    [HarmonyPatch(typeof(FejdStartup), "Awake")]
    [HarmonyPostfix]
    private static void AddControllerToPlayerPrefab(FejdStartup __instance)
    {
        if (__instance == null || __instance.m_playerPrefab == null)
        {
            return;
        }

        // The TryGetComponent check keeps repeated Awake calls from adding a second controller.
        if (!__instance.m_playerPrefab.TryGetComponent(out WookieSetScaleController _))
        {
            __instance.m_playerPrefab.AddComponent<WookieSetScaleController>();
        }
    }

    [HarmonyPatch(typeof(Player), "Awake")]
    [HarmonyPostfix]
    private static void EnsureControllerOnSpawnedPlayer(Player __instance)
    {
        if (__instance == null)
        {
            return;
        }

        if (!__instance.TryGetComponent(out WookieSetScaleController _))
        {
            __instance.gameObject.AddComponent<WookieSetScaleController>();
        }
    }

    [HarmonyPatch(typeof(Humanoid), "EquipItem")]
    [HarmonyPostfix]
    private static void AfterEquip(Humanoid __instance, ItemDrop.ItemData item)
    {
        if (__instance is not Player player || item == null)
        {
            return;
        }

        if (!IsWookiePiece(item))
        {
            return;
        }

        if (player.TryGetComponent(out WookieSetScaleController controller))
        {
            controller.RequestImmediateRefresh();
        }
    }

    [HarmonyPatch(typeof(Humanoid), "UnequipItem")]
    [HarmonyPostfix]
    private static void AfterUnequip(Humanoid __instance, ItemDrop.ItemData item)
    {
        if (__instance is not Player player || item == null)
        {
            return;
        }

        if (!IsWookiePiece(item))
        {
            return;
        }

        if (player.TryGetComponent(out WookieSetScaleController controller))
        {
            controller.RequestImmediateRefresh();
        }
    }

    /// <summary>
    /// Matches the same three prefab names as HasCompleteWookieSet; a null item or drop prefab does
    /// not count as a piece.
    /// </summary>
    private static bool IsWookiePiece(ItemDrop.ItemData item)
    {
        if (item == null || item.m_dropPrefab == null)
        {
            return false;
        }

        string prefabName = Utils.GetPrefabName(item.m_dropPrefab);

        return prefabName == WookieSetScaleController.HeadPrefabName ||
               prefabName == WookieSetScaleController.ChestPrefabName ||
               prefabName == WookieSetScaleController.LegsPrefabName;
    }
}
