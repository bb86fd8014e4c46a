/*
 * Two Harmony prefixes work as a pair through the shared Main.teammateAge map, and both act only
 * when the mod is enabled and gongFaDate has key 150369. Before the age-change pass, the first
 * records field 11 of each selected teammate. Before a save, the second restores any value that
 * changed, paying 4 from the main actor's entry 150369 for each one, then clears the map.
 */
using Harmony12;

namespace Rejuvenation
{
    [HarmonyPatch(typeof(AgeChanage), "AllActorAgeChanage")]
    public static class AgeChanage_AllActorAgeChanage_Patch
    {
        private static void Prefix()
        {
            if (!Main.enabled)
            {
                return;
            }
            if (!DateFile.instance.gongFaDate.ContainsKey(150369))
            {
                return;
            }
            Main.Logger.Log("年龄变化开始");
            string s = "";
            // Builds a flag string for the log, e.g. [false,true,false,true,false] logs "01010";
            // index 0 is printed though the loop below never reads it.
            foreach (var b in Main.setting.keepAgeTeammate)
                s += b ? "1" : "0";
            Main.Logger.Log(s);
            Main.teammateAge.Clear();
            // Only team slots 1 to 4 are checked, and ids missing from actorsDate are skipped so
            // the [11] read cannot throw.
            for (int j = 1; j < 5; j++)
            {
                if (DateFile.instance.actorsDate.ContainsKey(DateFile.instance.acotrTeamDate[j]) && Main.setting.keepAgeTeammate[j])
                {
                    Main.teammateAge.Add(DateFile.instance.acotrTeamDate[j],
                        DateFile.instance.actorsDate[DateFile.instance.acotrTeamDate[j]][11]);
                }
            }
            foreach (var item in Main.teammateAge)
            {
                Main.Logger.Log($"{item.Key}  {DateFile.instance.GetActorName(item.Key, false, false)}  {DateFile.instance.actorsDate[item.Key][11]}");
            }
        }
    }

    [HarmonyPatch(typeof(SaveDateFile), "SaveSaveDate")]
    public static class SaveDateFile_SaveSaveDate_Patch
    {
        private static void Prefix()
        {
            if (!Main.enabled)
            {
                return;
            }
            if(!DateFile.instance.gongFaDate.ContainsKey(150369))
            {
                return;
            }
            Main.Logger.Log("年龄变化结束");
            foreach (var item in Main.teammateAge)
            {
                Main.Logger.Log($"{item.Key}  {DateFile.instance.GetActorName(item.Key, false, false)}  {DateFile.instance.actorsDate[item.Key][11]}");
            }
            if (DateFile.instance.actorGongFas[DateFile.instance.mianActorId].
                ContainsKey(150369))
            {
                // An entry is restored only if it was recorded and its value now differs.
                for (int j = 1; j < 5; j++)
                {
                    if (DateFile.instance.actorsDate.ContainsKey(DateFile.instance.acotrTeamDate[j]) && Main.teammateAge.ContainsKey(DateFile.instance.acotrTeamDate[j]))
                    {
                        if (Main.teammateAge[DateFile.instance.acotrTeamDate[j]] != DateFile.instance.actorsDate[DateFile.instance.acotrTeamDate[j]][11])
                        {
                            // Each restore spends 4 from slot 0, e.g. with 10, two teammates are
                            // restored (10→6→2) and a third keeps its changed value.
                            if (DateFile.instance.actorGongFas[DateFile.instance.mianActorId][150369][0] >= 4)
                            {
                                DateFile.instance.RemoveMainActorEquipGongFa(150369);
                                DateFile.instance.actorGongFas[DateFile.instance.mianActorId][150369][0] -= 4;
                                DateFile.instance.actorsDate[DateFile.instance.acotrTeamDate[j]][11] = Main.teammateAge[DateFile.instance.acotrTeamDate[j]];
                            }
                        }
                    }
                }
            }
            // Clearing makes a later save with no new age pass restore nothing.
            Main.teammateAge.Clear();
        }   
    }
}
