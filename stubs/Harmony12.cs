// Stand-in for the Harmony 1.2 that the mod manager ships: hands the patching on to Lib.Harmony.
using System;

namespace Harmony12
{
    public class HarmonyPatch : HarmonyLib.HarmonyPatch
    {
        public HarmonyPatch(Type declaringType, string methodName) : base(declaringType, methodName)
        {
        }
    }

    public class HarmonyInstance : HarmonyLib.Harmony
    {
        private HarmonyInstance(string id) : base(id)
        {
        }

        public static HarmonyInstance Create(string id)
        {
            return new HarmonyInstance(id);
        }
    }
}
