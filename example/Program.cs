using System;
using System.Collections.Generic;
using System.IO;
using Rejuvenation;
using UnityModManagerNet;

// The host's part: load the mod from this folder as the mod manager does, and switch it on.
var modEntry = new UnityModManager.ModEntry { Path = Directory.GetCurrentDirectory() };
Main.Load(modEntry);
modEntry.OnToggle(modEntry, true);

// The game's part: arguments are the main actor's level of technique 150369, then each teammate's age.
var date = DateFile.instance = new DateFile();
date.gongFaDate[150369] = new Dictionary<int, string>();
date.actorGongFas[date.mianActorId] = new Dictionary<int, int[]> { [150369] = new[] { int.Parse(args[0]) } };
for (int j = 1; j < args.Length; j++)
{
    date.acotrTeamDate[j] = j;
    date.actorsDate[j] = new Dictionary<int, string> { [0] = "teammate " + j, [11] = args[j] };
}
AgeChanage.AllActorAgeChanage();
SaveDateFile.SaveSaveDate();
for (int j = 1; j < args.Length; j++)
{
    Console.WriteLine($"{date.GetActorName(j, false, false)}: age {date.actorsDate[j][11]}");
}
Console.WriteLine($"level left: {date.actorGongFas[date.mianActorId][150369][0]}");
