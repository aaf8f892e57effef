/*
 * Checks the plug-in's start-up and configuration against the loaded game: Awake got far enough to
 * install its Harmony patches, the config file and the ServerSync registry hold the expected
 * entries, and file edits made while the game runs reach the recipes. Every test shares the file
 * at game.ConfigPath, so tests that edit it read it first and write it back. SetSwitch rewrites
 * one recipe's IsRecipeEnabled value, and RunFramesUntil advances the game until the change shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BepInEx.Configuration;
using HarmonyLib;
using ServerSync;
using Vikingsoldrepublicexp;
using Xunit;
using static Tests.GameFixture;
using Object = UnityEngine.Object;

namespace Tests;

[Collection("Game")]
public class PluginTests(GameFixture game)
{
    /// <summary>
    /// Owner id under which the plug-in installs its Harmony patches; the config file name in the
    /// error text below is this id followed by .cfg.
    /// </summary>
    private const string Guid = "Norvalio.Vikingsoldrepublicexp";

    [Fact]
    public void Awake_runs_to_its_end_and_applies_every_patch()
    {
        // PatchAll is the last step but the watcher, so its patches show that Awake ran through.
        foreach ((Type type, string method) in new[]
                 {
                     (typeof(FejdStartup), "Awake"), (typeof(Player), "Awake"), (typeof(Humanoid), "EquipItem"),
                     (typeof(Humanoid), "UnequipItem"), (typeof(ZNetScene), "Awake"),
                 })
        {
            // GetPatchInfo lists the ids of everyone who patched the method, so the plug-in's id
            // must appear on each of the five methods.
            Assert.Contains(Guid, Harmony.GetPatchInfo(AccessTools.DeclaredMethod(type, method)).Owners);
        }
    }

    [Fact]
    public void Config_file_holds_the_lock_and_every_switch_and_ConfigSync_holds_every_entry()
    {
        string text = File.ReadAllText(game.ConfigPath);
        // The General section must show Lock Configuration set to On, with its description line
        // ending in the server-sync marker.
        Assert.Matches(@"\[1 - General\]\s+## [^\n]* \[Synced with Server\]\s+Lock Configuration = On", text);
        // One IsRecipeEnabled line per recipe, matching the 87 recipes counted in ItemTests.
        Assert.Equal(87, Regex.Matches(text, @"\nIsRecipeEnabled = ").Count);
        // Every description line must carry the marker, which shows every entry was bound as
        // synced.
        Assert.All(text.Split('\n').Where(line => line.StartsWith("##")), line => Assert.EndsWith(" [Synced with Server]", line));

        var sync = (ConfigSync)typeof(VikingsoldrepublicexpPlugin).GetField("ConfigSync", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        // That is one more than the 87 recipe switches counted in the file.
        Assert.Equal(88, sync.Entries.Count);
        Assert.All(sync.Entries, entry => Assert.True(entry.SynchronizedConfig));
        // Binding an existing section and key returns the entry already bound, so Assert.Same
        // shows the locking entry wraps the plug-in's own entry.
        Assert.Same(game.Plugin.Config.Bind("1 - General", "Lock Configuration", VikingsoldrepublicexpPlugin.Toggle.Off), sync.LockingEntry.BaseConfig);
    }

    [Fact]
    public void Recipe_switches_follow_the_file_and_its_edits_while_the_game_runs()
    {
        // The fixture's file turned STA_CAPA off before the plug-in loaded.
        Assert.False(RecipeOf("STA_CAPA").m_enabled);
        Assert.True(RecipeOf("STA_C3POHELMET").m_enabled);

        string original = File.ReadAllText(game.ConfigPath);
        File.WriteAllText(game.ConfigPath, SetSwitch(original, "STA_C3POHELMET", "Off"));
        // The plug-in picks up the edit by itself while frames run; the assertion fails if the
        // recipe is still on when RunFramesUntil gives up.
        Assert.True(RunFramesUntil(() => !RecipeOf("STA_C3POHELMET").m_enabled));
        // Writing the original text back restores the switch for later tests and also checks the
        // change in the other direction.
        File.WriteAllText(game.ConfigPath, original);
        Assert.True(RunFramesUntil(() => RecipeOf("STA_C3POHELMET").m_enabled));
    }

    [Fact]
    public void A_value_that_cannot_be_read_logs_the_plugins_two_errors()
    {
        string original = File.ReadAllText(game.ConfigPath);
        TextWriter console = Console.Out;
        var log = new StringWriter();
        // The plug-in's log reaches the console, so redirecting Console.Out captures it; the
        // finally block restores the console and the file even if an assertion fails.
        Console.SetOut(log);
        try
        {
            File.WriteAllText(game.ConfigPath, SetSwitch(original, "STA_C3POHELMET", "Maybe"));
            Assert.True(RunFramesUntil(() => log.ToString().Contains("Please check your config entries for spelling and format!")));
            Assert.Contains("[Error:Vikingsoldrepublicexp] There was an issue loading your Norvalio.Vikingsoldrepublicexp.cfg", log.ToString());
            // A value that cannot be read leaves the recipe as it was instead of turning it off.
            Assert.True(RecipeOf("STA_C3POHELMET").m_enabled);
        }
        finally
        {
            Console.SetOut(console);
            File.WriteAllText(game.ConfigPath, original);
        }
    }

    [Fact]
    public void Destroying_the_plugin_saves_its_config()
    {
        // Deleting the file first means a file that exists afterwards was written while the
        // plug-in was destroyed.
        File.Delete(game.ConfigPath);
        Object.Destroy(game.Plugin);
        Assert.Contains("[STA_C3POHELMET]", File.ReadAllText(game.ConfigPath));
    }

    /// <summary>
    /// Group 1 captures the section header, exactly one description line and the key up to its
    /// equals sign, and the word after it is replaced; with "Off", IsRecipeEnabled = On under
    /// [STA_C3POHELMET] becomes IsRecipeEnabled = Off. Text with no match comes back unchanged.
    /// </summary>
    private static string SetSwitch(string file, string section, string value) =>
        Regex.Replace(file, $@"(\[{Regex.Escape(section)}\]\s+##[^\n]*\nIsRecipeEnabled = )\w+", "${1}" + value);
}
