// Stand-in for BepInEx, the plug-in loader: the plug-in attribute, BaseUnityPlugin, Paths, ThreadingHelper,
// the configuration file and logging, as far as the plug-in calls them. Own small code, not BepInEx.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        /// <summary>
        /// Version stays the string it was given; in BepInEx the attribute parses it into a
        /// System.Version.
        /// </summary>
        public string Version { get; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            BepInPlugin metadata = GetType().GetCustomAttribute<BepInPlugin>();
            Logger = Logging.Logger.CreateLogSource(metadata.Name);
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, metadata.GUID + ".cfg"), false);
        }

        public ConfigFile Config { get; }

        protected ManualLogSource Logger { get; }
    }

    /// <summary>
    /// ConfigPath is worked out from the current folder at each read; BepInEx sets it once, from
    /// its own root folder, at start.
    /// </summary>
    public static class Paths
    {
        /// <summary>BepInEx/config under the game folder, the current folder.</summary>
        public static string ConfigPath => Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
    }

    /// <summary>Runs calls made from other threads on the engine's main loop, at its next frame.</summary>
    public sealed class ThreadingHelper : MonoBehaviour, ISynchronizeInvoke
    {
        private static ThreadingHelper s_instance;
        private readonly Thread m_mainThread = Thread.CurrentThread;
        private readonly ConcurrentQueue<Task<object>> m_queue = new();

        public static ISynchronizeInvoke SynchronizingObject =>
            s_instance ??= new GameObject(nameof(ThreadingHelper)).AddComponent<ThreadingHelper>();

        public bool InvokeRequired => Thread.CurrentThread != m_mainThread;

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            var call = new Task<object>(() => method.DynamicInvoke(args));
            m_queue.Enqueue(call);
            return call;
        }

        public object EndInvoke(IAsyncResult result) => ((Task<object>)result).Result;

        public object Invoke(Delegate method, object[] args) =>
            InvokeRequired ? EndInvoke(BeginInvoke(method, args)) : method.DynamicInvoke(args);

        private void Update()
        {
            while (m_queue.TryDequeue(out Task<object> call))
            {
                call.RunSynchronously();
            }
        }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>A settings file of [Section], "## description" and "Key = Value" lines.</summary>
    public class ConfigFile
    {
        private readonly Dictionary<(string, string), ConfigEntryBase> m_entries = new();
        private readonly Dictionary<(string, string), string> m_unbound = new();
        private bool m_reloading;

        public ConfigFile(string configPath, bool saveOnInit)
        {
            ConfigFilePath = configPath;
            if (File.Exists(configPath))
            {
                Reload();
            }
            else if (saveOnInit)
            {
                Save();
            }
        }

        public string ConfigFilePath { get; }

        /// <summary>The entry of that section and key: the one bound before, else a new one holding the
        /// file's value where it can be read, else the default. Writes the file.</summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription = null)
        {
            if (m_entries.TryGetValue((section, key), out ConfigEntryBase existing))
            {
                return (ConfigEntry<T>)existing;
            }

            T value = m_unbound.Remove((section, key), out string text) && TryRead(text, typeof(T), out object read) ? (T)read : defaultValue;
            var entry = new ConfigEntry<T>(this, section, key, value, configDescription ?? new ConfigDescription(""));
            m_entries[(section, key)] = entry;
            Save();
            return entry;
        }

        public void Save()
        {
            var text = new StringBuilder();
            // Only bound entries are written, so a file line whose key has not been bound yet
            // (kept in m_unbound) is lost at any save; BepInEx writes such orphaned lines back as
            // well.
            foreach (IGrouping<string, ConfigEntryBase> section in m_entries.Values.GroupBy(entry => entry.Section))
            {
                text.Append('[').Append(section.Key).AppendLine("]").AppendLine();
                foreach (ConfigEntryBase entry in section)
                {
                    text.Append("## ").AppendLine(entry.Description.Description);
                    // Convert.ToString writes a bool as True or False, where BepInEx writes true
                    // or false and adds the setting's type and default value as # lines.
                    text.Append(entry.Key).Append(" = ").AppendLine(Convert.ToString(entry.BoxedValue, CultureInfo.InvariantCulture)).AppendLine();
                }
            }

            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath));
            File.WriteAllText(ConfigFilePath, text.ToString());
        }

        /// <summary>Reads the file back into the bound entries (enums by member name); throws on a value
        /// that cannot be read.</summary>
        public void Reload()
        {
            m_reloading = true;
            try
            {
                string section = "";
                foreach (string line in File.ReadAllLines(ConfigFilePath).Select(l => l.Trim()))
                {
                    int equals = line.IndexOf('=');
                    if (line.StartsWith('[') && line.EndsWith(']'))
                    {
                        section = line[1..^1];
                    }
                    else if (!line.StartsWith('#') && equals > 0)
                    {
                        var id = (section, line[..equals].Trim());
                        string text = line[(equals + 1)..].Trim();
                        if (!m_entries.TryGetValue(id, out ConfigEntryBase entry))
                        {
                            m_unbound[id] = text;
                        }
                        else if (TryRead(text, entry.SettingType, out object value))
                        {
                            entry.BoxedValue = value;
                        }
                        else
                        {
                            // BepInEx logs a warning and keeps the old value for a line it cannot
                            // read; this stub throws, and entries from earlier lines keep the
                            // values already read.
                            throw new FormatException($"[{section}] {id.Item2}: cannot read \"{text}\" as {entry.SettingType.Name}");
                        }
                    }
                }
            }
            finally
            {
                m_reloading = false;
            }
        }

        internal void OnSettingChanged()
        {
            if (!m_reloading)
            {
                Save();
            }
        }

        private static bool TryRead(string text, Type type, out object value)
        {
            try
            {
                value = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is ArgumentException or FormatException or InvalidCastException or OverflowException)
            {
                value = null;
                return false;
            }
        }
    }

    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(ConfigFile configFile, string section, string key, Type settingType, ConfigDescription description)
        {
            ConfigFile = configFile;
            Section = section;
            Key = key;
            SettingType = settingType;
            Description = description;
        }

        public ConfigFile ConfigFile { get; }
        public string Section { get; }
        public string Key { get; }
        public Type SettingType { get; }
        public ConfigDescription Description { get; }

        public abstract object BoxedValue { get; set; }

        public event EventHandler SettingChanged;

        protected void OnSettingChanged()
        {
            ConfigFile.OnSettingChanged();
            SettingChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public sealed class ConfigEntry<T> : ConfigEntryBase
    {
        private T m_value;

        internal ConfigEntry(ConfigFile configFile, string section, string key, T value, ConfigDescription description)
            : base(configFile, section, key, typeof(T), description)
        {
            m_value = value;
        }

        /// <summary>A change raises SettingChanged and writes the file.</summary>
        public T Value
        {
            get => m_value;
            set
            {
                if (!EqualityComparer<T>.Default.Equals(m_value, value))
                {
                    m_value = value;
                    OnSettingChanged();
                }
            }
        }

        public override object BoxedValue
        {
            get => Value;
            set => Value = (T)value;
        }
    }

    public class ConfigDescription
    {
        public ConfigDescription(string description, AcceptableValueBase acceptableValues = null, params object[] tags)
        {
            Description = description;
            AcceptableValues = acceptableValues;
            Tags = tags;
        }

        public string Description { get; }
        public AcceptableValueBase AcceptableValues { get; }
        public object[] Tags { get; }
    }

    /// <summary>
    /// Empty and never consulted, so no value is limited; in BepInEx an entry clamps each value it
    /// is given to its description's AcceptableValues.
    /// </summary>
    public abstract class AcceptableValueBase
    {
    }
}

namespace BepInEx.Logging
{
    /// <summary>Prints each line as [Level:Source] text.</summary>
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public string SourceName { get; }

        public void LogDebug(object data) => Log("Debug", data);
        public void LogInfo(object data) => Log("Info", data);
        public void LogWarning(object data) => Log("Warning", data);
        public void LogError(object data) => Log("Error", data);

        private void Log(string level, object data) => Console.WriteLine($"[{level}:{SourceName}] {data}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
    }
}
