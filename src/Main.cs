/*
 * Entry point the mod manager calls: Load keeps the logger, reads the Settings, applies every
 * Harmony patch in this assembly, and sets a toggle handler that stores the on/off state in
 * enabled and always accepts it, so Load must run before OnToggle is called.
 */
using System.Collections.Generic;
using System.Reflection;
using Harmony12;
using UnityModManagerNet;

namespace Rejuvenation
{
    public class Settings : UnityModManager.ModSettings
    {
        /// <summary>
        /// Five flags, one per team slot index; without a Settings.xml all stay false.
        /// </summary>
        public bool[] keepAgeTeammate = new bool[5];
    }

    public static class Main
    {
        public static bool enabled;
        public static UnityModManager.ModEntry.ModLogger Logger;
        public static Settings setting;
        public static Dictionary<int, string> teammateAge = new();

        public static bool Load(UnityModManager.ModEntry modEntry)
        {
            Logger = modEntry.Logger;
            setting = UnityModManager.ModSettings.Load<Settings>(modEntry);
            HarmonyInstance.Create("Rejuvenation").PatchAll(Assembly.GetExecutingAssembly());
            modEntry.OnToggle = (entry, value) =>
            {
                enabled = value;
                return true;
            };
            return true;
        }
    }
}
