// Stand-in for the ServerSync library, which syncs configuration through the game's server: a plain
// stand-in that keeps the entries and the lock entry it is given. There is no server to sync with here.
using System.Collections.Generic;
using BepInEx.Configuration;

namespace ServerSync
{
    public class ConfigSync
    {
        private readonly List<OwnConfigEntryBase> m_entries = new();

        public ConfigSync(string name)
        {
        }

        public string DisplayName { get; set; }
        public string CurrentVersion { get; set; }
        public string MinimumRequiredVersion { get; set; }

        public IReadOnlyList<OwnConfigEntryBase> Entries => m_entries;

        public OwnConfigEntryBase LockingEntry { get; private set; }

        public OwnConfigEntryBase AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig) =>
            LockingEntry = m_entries.Find(entry => entry.BaseConfig == lockingConfig) ?? AddConfigEntry(lockingConfig);

        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
        {
            var entry = new SyncedConfigEntry<T>(configEntry);
            m_entries.Add(entry);
            return entry;
        }
    }

    public abstract class OwnConfigEntryBase
    {
        public abstract ConfigEntryBase BaseConfig { get; }

        public bool SynchronizedConfig = true;
    }

    public class SyncedConfigEntry<T> : OwnConfigEntryBase
    {
        public SyncedConfigEntry(ConfigEntry<T> sourceConfig)
        {
            SourceConfig = sourceConfig;
        }

        public ConfigEntry<T> SourceConfig { get; }

        public override ConfigEntryBase BaseConfig => SourceConfig;
    }
}
