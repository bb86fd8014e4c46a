using System;
using Rejuvenation;
using UnityModManagerNet;

// The mod manager's part, with the mod in this folder.
var modEntry = new UnityModManager.ModEntry { Path = Environment.CurrentDirectory };
Main.Load(modEntry);
modEntry.OnToggle(modEntry, true);

// The game's: args are the level of technique 150369, then teammates' ages.
var date = DateFile.instance = new DateFile();
date.gongFaDate[150369] = new();
date.actorGongFas[0] = new() { [150369] = new[] { int.Parse(args[0]) } };
for (int j = 1; j < args.Length; j++)
{
    date.acotrTeamDate[j] = j;
    date.actorsDate[j] = new() { [0] = "teammate " + j, [11] = args[j] };
}
AgeChanage.AllActorAgeChanage();
SaveDateFile.SaveSaveDate();
for (int j = 1; j < args.Length; j++)
{
    Console.WriteLine($"{date.GetActorName(j, false, false)}: age {date.actorsDate[j][11]}");
}
Console.WriteLine($"level left: {date.actorGongFas[0][150369][0]}");
