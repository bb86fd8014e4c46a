// Stand-in for the game: the members that the mod calls. Patched methods aren't inlined, so
// callers compiled before the patch run it.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class DateFile
{
    public static DateFile instance;
    public Dictionary<int, Dictionary<int, string>> gongFaDate = new();
    public Dictionary<int, Dictionary<int, string>> actorsDate = new();
    public Dictionary<int, Dictionary<int, int[]>> actorGongFas = new();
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
