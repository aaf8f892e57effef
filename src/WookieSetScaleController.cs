/*
 * Scales a player's visual model to a fixed world scale while all three Wookie armor pieces are
 * equipped, and puts back its earlier local scale otherwise. The local owner polls its own
 * equipment every 0.15 s, writes the result as a bool on the player's ZDO, and scales itself.
 * Other clients poll that ZDO bool every 0.2 s and apply it. Work proceeds only after
 * CacheReferences finds both the player and its visual, and every restore path returns to the base
 * scale captured before enlarging.
 */
using UnityEngine;

namespace Vikingsoldrepublicexp;

internal sealed class WookieSetScaleController : MonoBehaviour
{
    internal const string HeadPrefabName = "STA_WookibodyHead";
    internal const string ChestPrefabName = "STA_WookibodyArmor";
    internal const string LegsPrefabName = "STA_WookibodyLegs";

    internal const float WookieWorldScale = 1.5f;

    /// <summary>
    /// Key for the networked flag; readers on other clients find the owner's value only because
    /// they hash the same string.
    /// </summary>
    private static readonly int WookieSetActiveHash = "VSR_WookieFullSetActive".GetStableHashCode();

    private const float OwnerCheckInterval = 0.15f;
    private const float RemoteRefreshInterval = 0.2f;

    private Player m_player;
    private ZNetView m_nview;

    private Transform m_visualTransform;
    private Vector3 m_baseVisualLocalScale = Vector3.one;
    /// <summary>
    /// True only while the visual holds an enlarged scale; restores check it so the base scale is
    /// written back only after it was captured.
    /// </summary>
    private bool m_scaleApplied;

    private float m_nextOwnerCheck;
    private float m_nextRemoteRefresh;

    private bool m_lastSyncedSetState;
    /// <summary>
    /// Until the first write, WriteSetState sets the ZDO even when the state is false, so the flag
    /// receives an explicit value once.
    /// </summary>
    private bool m_hasSyncedState;

    private void Awake()
    {
        CacheReferences();
    }

    private void Start()
    {
        CacheReferences();
        Refresh(force: true);
    }

    /// <summary>
    /// Death forces normal scale. The owner branch returns early, so the owner never reads the flag
    /// back; everyone else falls through to Refresh at the slower interval.
    /// </summary>
    private void Update()
    {
        if (!CacheReferences())
        {
            return;
        }

        if (m_player.IsDead())
        {
            ApplyWookieScale(false);
            return;
        }

        bool isLocalOwner =
            Player.m_localPlayer == m_player &&
            m_nview != null &&
            m_nview.IsValid() &&
            m_nview.IsOwner();

        if (isLocalOwner && Time.time >= m_nextOwnerCheck)
        {
            m_nextOwnerCheck = Time.time + OwnerCheckInterval;

            bool setComplete = HasCompleteWookieSet(m_player);
            WriteSetState(setComplete);
            ApplyWookieScale(setComplete);
            return;
        }

        if (Time.time >= m_nextRemoteRefresh)
        {
            m_nextRemoteRefresh = Time.time + RemoteRefreshInterval;
            Refresh(force: false);
        }
    }

    /// <summary>
    /// Zeroing both timers also makes the next Update check again instead of waiting out the
    /// current interval.
    /// </summary>
    internal void RequestImmediateRefresh()
    {
        m_nextOwnerCheck = 0f;
        m_nextRemoteRefresh = 0f;
        Refresh(force: true);
    }

    /// <summary>
    /// Makes the same decision as Update but without timers. With force, a player lacking a valid
    /// network view is reset to normal scale; without force it keeps its current scale.
    /// </summary>
    private void Refresh(bool force)
    {
        if (!CacheReferences())
        {
            return;
        }

        if (m_player.IsDead())
        {
            ApplyWookieScale(false);
            return;
        }

        bool isLocalOwner =
            Player.m_localPlayer == m_player &&
            m_nview != null &&
            m_nview.IsValid() &&
            m_nview.IsOwner();

        if (isLocalOwner)
        {
            bool setComplete = HasCompleteWookieSet(m_player);
            WriteSetState(setComplete);
            ApplyWookieScale(setComplete);
            return;
        }

        if (m_nview == null || !m_nview.IsValid())
        {
            if (force)
            {
                ApplyWookieScale(false);
            }

            return;
        }

        ZDO zdo = m_nview.GetZDO();
        if (zdo == null)
        {
            return;
        }

        // A missing key reads as false, so a player whose owner never wrote the flag stays at
        // normal size.
        bool setActive = zdo.GetBool(WookieSetActiveHash, false);
        ApplyWookieScale(setActive);
    }

    /// <summary>
    /// Returns whether both the player and its visual transform are known. The visual is read again
    /// on every call; when it changes, the old transform gets its base scale back before the new
    /// one's current scale becomes the base.
    /// </summary>
    private bool CacheReferences()
    {
        if (m_player == null)
        {
            m_player = GetComponent<Player>();
        }

        if (m_nview == null && m_player != null)
        {
            m_nview = m_player.m_nview != null ? m_player.m_nview : GetComponent<ZNetView>();
        }

        Transform newVisualTransform = null;
        if (m_player != null && m_player.m_visual != null)
        {
            newVisualTransform = m_player.m_visual.transform;
        }

        if (newVisualTransform != m_visualTransform)
        {
            RestorePreviousVisual();
            m_visualTransform = newVisualTransform;

            if (m_visualTransform != null)
            {
                m_baseVisualLocalScale = m_visualTransform.localScale;
            }

            m_scaleApplied = false;
        }

        return m_player != null && m_visualTransform != null;
    }

    private void WriteSetState(bool active)
    {
        if (m_nview == null || !m_nview.IsValid() || !m_nview.IsOwner())
        {
            return;
        }

        ZDO zdo = m_nview.GetZDO();
        if (zdo == null)
        {
            return;
        }

        // Writes only on the first call or on a change, so the 0.15 s polling does not set the ZDO
        // value on every check.
        if (!m_hasSyncedState || m_lastSyncedSetState != active)
        {
            zdo.Set(WookieSetActiveHash, active);
            m_lastSyncedSetState = active;
            m_hasSyncedState = true;
        }
    }

    private void ApplyWookieScale(bool active)
    {
        if (m_visualTransform == null)
        {
            return;
        }

        if (!active)
        {
            if (m_scaleApplied)
            {
                m_visualTransform.localScale = m_baseVisualLocalScale;
                m_scaleApplied = false;
            }
            else
            {
                // While not enlarged, the base keeps following the visual's scale, so scale
                // changes made elsewhere are kept when enlarging starts.
                m_baseVisualLocalScale = m_visualTransform.localScale;
            }

            return;
        }

        if (!m_scaleApplied)
        {
            m_baseVisualLocalScale = m_visualTransform.localScale;
            m_scaleApplied = true;
        }

        // Divides out the player object's scale so the visual ends at WookieWorldScale: a lossy x
        // of 1.2 gives 1.5 / 1.2 = 1.25, turning base (1,1,1) into (1.25,1.25,1.25). Only x is
        // read, and values under 0.01 fall back to 1 to avoid division by zero.
        float currentParentScale = Mathf.Abs(transform.lossyScale.x);
        if (currentParentScale < 0.01f)
        {
            currentParentScale = 1f;
        }

        float requiredLocalMultiplier = WookieWorldScale / currentParentScale;
        Vector3 targetLocalScale = m_baseVisualLocalScale * requiredLocalMultiplier;

        // Assigns only when the target is more than 0.001 away, so the transform is not rewritten
        // every frame.
        if ((m_visualTransform.localScale - targetLocalScale).sqrMagnitude > 0.000001f)
        {
            m_visualTransform.localScale = targetLocalScale;
        }
    }

    private void RestorePreviousVisual()
    {
        if (m_visualTransform != null && m_scaleApplied)
        {
            m_visualTransform.localScale = m_baseVisualLocalScale;
        }

        m_scaleApplied = false;
    }

    /// <summary>
    /// Disabling or destroying the component puts the visual back to its base scale.
    /// </summary>
    private void OnDisable()
    {
        RestorePreviousVisual();
    }

    private void OnDestroy()
    {
        RestorePreviousVisual();
    }

    /// <summary>
    /// Checks only equipped items whose drop prefab name matches a piece, and returns true as soon
    /// as all three are seen. It returns false on a null player, a null inventory or any missing
    /// piece.
    /// </summary>
    internal static bool HasCompleteWookieSet(Player player)
    {
        if (player == null)
        {
            return false;
        }

        Inventory inventory = player.GetInventory();
        if (inventory == null)
        {
            return false;
        }

        bool hasHead = false;
        bool hasChest = false;
        bool hasLegs = false;

        foreach (ItemDrop.ItemData item in inventory.GetAllItems())
        {
            if (item == null || !item.m_equipped || item.m_dropPrefab == null)
            {
                continue;
            }

            string prefabName = Utils.GetPrefabName(item.m_dropPrefab);

            if (prefabName == HeadPrefabName)
            {
                hasHead = true;
            }
            else if (prefabName == ChestPrefabName)
            {
                hasChest = true;
            }
            else if (prefabName == LegsPrefabName)
            {
                hasLegs = true;
            }

            if (hasHead && hasChest && hasLegs)
            {
                return true;
            }
        }

        return false;
    }
}
