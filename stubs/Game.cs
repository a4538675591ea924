// Stand-in for the host game: only the members the patches use, each printing what the game does there.
using System;
using UnityEngine;

public enum CauseOfDeath { Unknown }

public class CaveDwellerAI
{
    public float growthMeter;
    public void Start() => Console.WriteLine("Baby starts");
    public void SetCryingLocalClient(bool setCrying) => Console.WriteLine($"Baby crying: {setCrying}");
    public void SetBabyNearTransformingClientRpc() => Console.WriteLine("Baby near transforming");
    public void ClearBabyObservingClientRpc() => Console.WriteLine("Baby observing cleared");
    public void TurnIntoAdultClientRpc() => Console.WriteLine("Baby turns into an adult");
}

public class PlayerController
{
    public void KillPlayer(Vector3 velocity, bool spawnBody, CauseOfDeath cause, int animation, Vector3 offset, bool flag) =>
        Console.WriteLine($"Local player died: {cause}");
}

public class GameNetworkManager
{
    public static GameNetworkManager Instance { get; } = new();
    public PlayerController localPlayerController = new();
}

public class HUDManager
{
    public static HUDManager Instance { get; } = new();
    public void DisplayTip(string header, string body) => Console.WriteLine($"Tip: {header} - {body}");
}
