// Stand-in for BepInEx, and for its HarmonyX's PatchAll(Type) on Lib.Harmony.
using System;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute { }
    public class BepInDependency(string guid) : Attribute { }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected Configuration.ConfigFile Config = new(); }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Ignores section, key and description and always returns the default; real BepInEx
        /// returns any value already saved in the config file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) => new() { Value = defaultValue };
    }

    public class ConfigEntry<T> { public T Value; }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}
