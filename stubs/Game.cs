// Stand-in for the game: only the members that the mod calls, with a year's ageing and an empty save.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class DateFile
{
    public static DateFile instance;
    public Dictionary<int, Dictionary<int, string>> gongFaDate = new Dictionary<int, Dictionary<int, string>>();
    // Age is field 11; the stand-in keeps the name in field 0.
    public Dictionary<int, Dictionary<int, string>> actorsDate = new Dictionary<int, Dictionary<int, string>>();
    // Level is element 0.
    public Dictionary<int, Dictionary<int, int[]>> actorGongFas = new Dictionary<int, Dictionary<int, int[]>>();
    public int[] acotrTeamDate = new int[5];
    public int mianActorId;

    public string GetActorName(int actorId, bool unused1, bool unused2)
    {
        return actorsDate[actorId][0];
    }

    public void RemoveMainActorEquipGongFa(int gongFaId)
    {
    }
}

public static class AgeChanage
{
    // Not inlined, so that a caller compiled before the patch still runs it.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AllActorAgeChanage()
    {
        foreach (var actor in DateFile.instance.actorsDate.Values)
        {
            actor[11] = (int.Parse(actor[11]) + 1).ToString();
        }
    }
}

public static class SaveDateFile
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveSaveDate()
    {
    }
}
