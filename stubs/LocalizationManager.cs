// Stand-in for the LocalizationManager library: own code written from the plug-in's call, not the library.
// When the game sets up a language, the words of the plug-in's translation files for it
// (Localization/<Language>.yml beside the plug-in's DLL, "key: text" lines) are added; none is no error.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using HarmonyLib;

namespace LocalizationManager
{
    public static class Localizer
    {
        private static readonly List<string> Folders = new();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Load()
        {
            if (Folders.Count == 0)
            {
                new Harmony("LocalizationManager").Patch(AccessTools.DeclaredMethod(typeof(Localization), nameof(Localization.SetupLanguage)),
                    postfix: new HarmonyMethod(typeof(Localizer), nameof(AddWords)));
            }

            Folders.Add(Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), "Localization"));
        }

        private static void AddWords(Localization __instance, string language)
        {
            foreach (string file in Folders.ConvertAll(folder => Path.Combine(folder, language + ".yml")))
            {
                foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : [])
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                    {
                        __instance.AddWord(line[..colon].Trim(), line[(colon + 1)..].Trim());
                    }
                }
            }
        }
    }
}
