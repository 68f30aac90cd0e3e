/*
 * Raises the chop damage of hits on Destructible objects whose name contains "stub". A config
 * toggle gates this, and the toggle is also registered with the shared settings menu.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using Dorvovik_Core;
using UnityEngine;

namespace PriroNo
{
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    [BepInDependency("com.dorvovik.core")]
    public class InstantStumpPlugin : BaseUnityPlugin
    {
        public const string ModGUID = "com.dorvovik.instantstump";
        public const string ModName = "PriroNo";
        public const string ModVersion = "5.0.0"; 

        /// <summary>
        /// Bound in Awake and read on every hit, so a change to the toggle applies from the next
        /// hit.
        /// </summary>
        public static ConfigEntry<bool> ModAktif;

        void Awake()
        {
            ModAktif = Config.Bind("Genel", "ModAktif", true, "Agac kesildikten sonra yerde kalan kutuklerin tek vurusta kirilmasini saglar");

            CorePlugin.AyarEkle("Tek Vurus Kutuk", "Mod Aktif", "Agac kutuklerinin tek vurusta kirilmasini acar.", ModAktif);

            // PatchAll with this type applies only the Harmony patches declared in this class.
            new Harmony(ModGUID).PatchAll(typeof(InstantStumpPlugin));
        }

        [HarmonyPatch(typeof(Destructible), "Damage")]
        [HarmonyPrefix]
        private static void KutukTekVurusHasar(Destructible __instance, HitData hit)
        {
            if (!ModAktif.Value || __instance == null || hit == null) return;
            
            string objIsmi = __instance.name.ToLower();
            
            if (objIsmi.Contains("stub"))
            {
                // Max never lowers a stronger hit; for example, m_health 80 and m_chop 20 give
                // m_chop 580.
                hit.m_damage.m_chop = Mathf.Max(hit.m_damage.m_chop, __instance.m_health + 500f);
            }
        }
    }
}
