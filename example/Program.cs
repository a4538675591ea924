// The start: the loader's part (create Plugin, call its Awake once), then the game's part.
using System;
using System.Linq;
using System.Reflection;
using ExplosiveManeater;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
var baby = new CaveDwellerAI { growthMeter = float.Parse(args[0]) };
foreach (var call in args.Skip(1))
{
    var parts = call.Split('=');
    typeof(CaveDwellerAI).GetMethod(parts[0]).Invoke(baby, parts.Length > 1 ? [bool.Parse(parts[1])] : null);
    Console.WriteLine($"growthMeter: {baby.growthMeter}");
}
