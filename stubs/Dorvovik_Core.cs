// Stand-in for the core plugin: its settings menu lists each toggle.
using BepInEx.Configuration;

namespace Dorvovik_Core
{
    public class CorePlugin
    {
        public static System.Collections.Generic.List<ConfigEntry<bool>> Ayarlar = new();

        public static void AyarEkle(string section, string name, string description, ConfigEntry<bool> entry) => Ayarlar.Add(entry);
    }
}
