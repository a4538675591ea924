/*
 * Checks the plugin's effect on the game stubs by comparing captured console text. Awake runs
 * once, in a static initializer, and each test goes through Run, which points Console at one
 * shared writer, empties it and returns only that action's output. The expected strings show the
 * order: each tip follows the game's own line, while the player's death comes before the adult
 * turn.
 */
using System;
using System.IO;
using System.Reflection;
using ExplosiveManeater;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// This is declared before Loaded because static initializers run in text order, and Loaded's
    /// call to Run needs this writer to exist already.
    /// </summary>
    static readonly StringWriter Out = new();
    // Awake once for the whole run, as the example does: patching twice would show every tip twice.
    static readonly string Loaded = Run(() => typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null));
    /// <summary>
    /// The meter starts above zero so that a reset to 0 can be seen, and xUnit builds a new
    /// instance, and so a new baby, for each test.
    /// </summary>
    readonly CaveDwellerAI baby = new() { growthMeter = 0.7f };

    static string Run(Action action)
    {
        Console.SetOut(Out);
        Out.GetStringBuilder().Clear();
        action();
        return Out.ToString();
    }

    [Fact]
    public void LoadLogsNameAndVersion() => Assert.Equal("ExplosiveManeater 0.1.0 loaded\n", Loaded);

    [Fact]
    public void SpawnShowsTip() =>
        Assert.Equal("Baby starts\nTip: Baby spawned - A Baby has spawned somewhere\n", Run(baby.Start));

    [Fact]
    public void CryingShowsTipForEachState()
    {
        Assert.Equal("Baby crying: True\nTip: Baby crying - THE BABY IS CRYING!!!!\n", Run(() => baby.SetCryingLocalClient(true)));
        Assert.Equal("Baby crying: False\nTip: Baby stopped crying - The baby has stopped crying :3\n", Run(() => baby.SetCryingLocalClient(false)));
    }

    [Fact]
    public void NearTransformingShowsWarning() =>
        Assert.Equal("Baby near transforming\nTip: THE BABY IS ABOUT TO KILL EVEROYNE - Feed it scrap to reset it \n", Run(baby.SetBabyNearTransformingClientRpc));

    [Fact]
    public void FeedingResetsGrowthMeter()
    {
        Run(baby.ClearBabyObservingClientRpc);
        Assert.Equal(0, baby.growthMeter);
    }

    [Fact]
    public void TurningAdultKillsLocalPlayerFirst() =>
        Assert.Equal("Local player died: Unknown\nBaby turns into an adult\n", Run(baby.TurnIntoAdultClientRpc));
}
