/*
 * Writes a Settings.xml keeping slots 1 and 2, loads the mod once, then per case builds four
 * teammates aged 20, ages them, saves, sets teammate 2 to 30, saves again, and checks ages and the
 * remaining level of technique 150369.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Rejuvenation;
using UnityModManagerNet;
using Xunit;

public class RejuvenationTests
{
    static readonly UnityModManager.ModEntry modEntry = new() { Path = Directory.CreateTempSubdirectory().FullName };

    static RejuvenationTests()
    {
        using (var stream = File.Create(Path.Combine(modEntry.Path, "Settings.xml")))
        {
            new XmlSerializer(typeof(Settings)).Serialize(stream, new Settings { keepAgeTeammate = new[] { false, true, true, false, false } });
        }
        // Patching happens once here for all cases, so each case only flips the toggle.
        Main.Load(modEntry);
    }

    /// <summary>
    /// Enabled at level 12, teammate 1 stays 20 and 8 levels are spent; at 6, 4 are spent; at 3
    /// none are, and teammate 1 ages to 21; disabled, the level is untouched.
    /// </summary>
    [Theory]
    [InlineData(12, true, "20 30 21 21", 4)]
    [InlineData(6, true, "20 30 21 21", 2)]
    [InlineData(3, true, "21 30 21 21", 3)]
    [InlineData(9, false, "21 30 21 21", 9)]
    public void KeepsChosenTeammatesAgeWhileLevelsLast(int level, bool enabled, string ages, int levelLeft)
    {
        modEntry.OnToggle(modEntry, enabled);
        var date = DateFile.instance = new DateFile();
        date.gongFaDate[150369] = new();
        date.actorGongFas[0] = new() { [150369] = new[] { level } };
        for (int j = 1; j < 5; j++)
        {
            date.acotrTeamDate[j] = j;
            date.actorsDate[j] = new() { [0] = "", [11] = "20" };
        }
        AgeChanage.AllActorAgeChanage();
        SaveDateFile.SaveSaveDate();
        date.actorsDate[2][11] = "30";
        SaveDateFile.SaveSaveDate();
        Assert.Equal(ages, string.Join(" ", date.actorsDate.Values.Select(actor => actor[11])));
        Assert.Equal(levelLeft, date.actorGongFas[0][150369][0]);
    }
}
