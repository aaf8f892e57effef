/*
 * Checks WookieSetScaleController, which enlarges a player's visual model while all three Wookiee
 * pieces are worn, and the hiding of the body model under a whole C-3PO or Wookiee set. On the
 * local player, equipping the last piece sets the visual to 1.5 world units at once and sets a
 * bool on the player's ZDO. A remote player takes its size from that flag. Unequipping a piece,
 * death, or disabling or destroying the controller each bring the normal size back.
 */
using UnityEngine;
using Vikingsoldrepublicexp;
using Xunit;
using static Tests.GameFixture;

namespace Tests;

[Collection("Game")]
public class WookieeTests
{
    /// <summary>
    /// Head, chest and legs, in that order; the tests index into it to equip the pieces out of
    /// order.
    /// </summary>
    private static readonly string[] WookieeSet = { "STA_WookibodyHead", "STA_WookibodyArmor", "STA_WookibodyLegs" };
    /// <summary>
    /// Key of the ZDO flag, hashed with the same stable hash the game uses for ZDO keys.
    /// </summary>
    private static readonly int SetActiveHash = "VSR_WookieFullSetActive".GetStableHashCode();

    /// <summary>
    /// lossyScale is the world scale, so it includes the root's own scale; only x is read, on the
    /// assumption that all axes stay equal.
    /// </summary>
    private static float VisualScale(Player player) => player.m_visual.transform.lossyScale.x;

    [Fact]
    public void The_controller_is_on_the_player_prefab_and_on_each_spawned_player_once()
    {
        Assert.Single(GameSetup.PlayerPrefab.GetComponentsInChildren<WookieSetScaleController>(true));
        // Spawning a player does not add a second controller next to the one on the prefab.
        Assert.Single(GameSetup.SpawnPlayer().GetComponentsInChildren<WookieSetScaleController>(true));

        // A player made without the controller on its prefab gets one when it wakes.
        var bare = new GameObject("Bare");
        // Keeping the object inactive defers Player's Awake until SetActive(true), so the
        // controller is added when the player wakes, not at AddComponent.
        bare.SetActive(false);
        bare.AddComponent<Player>();
        bare.SetActive(true);
        Assert.Single(bare.GetComponentsInChildren<WookieSetScaleController>(true));
    }

    [Fact]
    public void The_whole_set_in_any_order_grows_the_local_player_and_sets_the_flag_until_a_piece_comes_off()
    {
        Player player = GameSetup.SpawnPlayer();
        // A root of 1.2 takes a local multiplier of 1.25 to reach 1.5 world units.
        player.transform.localScale = Vector3.one * 1.2f;
        // Legs and head alone are not a whole set, so even after frames the size stays at the
        // root's 1.2.
        Equip(player, WookieeSet[2], WookieeSet[0]);
        RunFrames(3);
        Assert.Equal(1.2f, VisualScale(player), 3);

        ItemDrop.ItemData chest = Equip(player, WookieeSet[1])[0];
        // No frame has run yet, so completing the set scales the visual within the equip call
        // itself.
        Assert.Equal(1.5f, VisualScale(player), 3);
        Assert.True(player.m_nview.GetZDO().GetBool(SetActiveHash));
        RunFrames(3);
        Assert.Equal(1.5f, VisualScale(player), 3);

        player.UnequipItem(chest);
        Assert.Equal(1.2f, VisualScale(player), 3);
        // With a default of true, a missing key would fail this check, so false means the flag was
        // written back as false.
        Assert.False(player.m_nview.GetZDO().GetBool(SetActiveHash, true));
    }

    [Fact]
    public void A_remote_player_follows_its_flag()
    {
        Player remote = GameSetup.SpawnPlayer(local: false);
        remote.m_nview.GetZDO().Set(SetActiveHash, true);
        // The frames give the remote player's controller updates in which to read the flag.
        RunFrames(3);
        Assert.Equal(1.5f, VisualScale(remote), 3);
        remote.m_nview.GetZDO().Set(SetActiveHash, false);
        RunFrames(3);
        Assert.Equal(1f, VisualScale(remote), 3);
    }

    [Fact]
    public void Death_disabling_or_destroying_the_controller_bring_the_normal_size_back()
    {
        Player dead = GameSetup.SpawnPlayer();
        Equip(dead, WookieeSet);
        dead.SetHealth(0f);
        // One frame after health reaches zero is enough to undo the size.
        RunFrames(1);
        Assert.Equal(1f, VisualScale(dead), 3);

        Player disabled = GameSetup.SpawnPlayer();
        Equip(disabled, WookieeSet);
        disabled.GetComponent<WookieSetScaleController>().enabled = false;
        // No frame runs here or after the Destroy below, so the size comes back straight away.
        Assert.Equal(1f, VisualScale(disabled), 3);

        Player destroyed = GameSetup.SpawnPlayer();
        Equip(destroyed, WookieeSet);
        Object.Destroy(destroyed.GetComponent<WookieSetScaleController>());
        Assert.Equal(1f, VisualScale(destroyed), 3);
    }

    [Fact]
    public void The_body_is_hidden_only_while_a_whole_C3PO_or_Wookiee_set_is_worn()
    {
        Player player = GameSetup.SpawnPlayer();
        SkinnedMeshRenderer body = player.m_visEquipment.m_bodyModel;
        Equip(player, "STA_C3POHELMET", "STA_C3POCHEST");
        // Two of the three C-3PO pieces still leave the body shown.
        Assert.True(body.enabled);
        ItemDrop.ItemData legs = Equip(player, "STA_C3POLEGS")[0];
        Assert.False(body.enabled);
        player.UnequipItem(legs);
        Assert.True(body.enabled);

        // The Wookiee pieces take the C-3PO pieces' slots.
        Equip(player, WookieeSet);
        // The body stays hidden because the head and chest that replaced the C-3PO pieces complete
        // a Wookiee set.
        Assert.False(body.enabled);
    }
}
