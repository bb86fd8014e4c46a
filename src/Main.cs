using System.Collections.Generic;
using System.Reflection;
using Harmony12;
using UnityModManagerNet;

namespace Rejuvenation
{
    public class Settings : UnityModManager.ModSettings
    {
        public bool[] keepAgeTeammate = new bool[5];
    }

    public static class Main
    {
        public static bool enabled;
        public static UnityModManager.ModEntry.ModLogger Logger;
        public static Settings setting;
        public static Dictionary<int, string> teammateAge = new Dictionary<int, string>();

        public static bool Load(UnityModManager.ModEntry modEntry)
        {
            Logger = modEntry.Logger;
            setting = UnityModManager.ModSettings.Load<Settings>(modEntry);
            HarmonyInstance.Create("Rejuvenation").PatchAll(Assembly.GetExecutingAssembly());
            modEntry.OnToggle = OnToggle;
            return true;
        }

        public static bool OnToggle(UnityModManager.ModEntry modEntry, bool value)
        {
            enabled = value;
            return true;
        }
    }
}
