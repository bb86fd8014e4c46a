// Stand-in for the Harmony 1.2 that the mod manager ships: hands the patching on to Lib.Harmony.
using System;
using System.Reflection;

namespace Harmony12
{
    public class HarmonyPatch : HarmonyLib.HarmonyPatch
    {
        public HarmonyPatch(Type declaringType, string methodName) : base(declaringType, methodName)
        {
        }
    }

    public class HarmonyInstance
    {
        private readonly HarmonyLib.Harmony harmony;

        private HarmonyInstance(string id)
        {
            harmony = new HarmonyLib.Harmony(id);
        }

        public static HarmonyInstance Create(string id)
        {
            return new HarmonyInstance(id);
        }

        public void PatchAll(Assembly assembly)
        {
            harmony.PatchAll(assembly);
        }
    }
}
