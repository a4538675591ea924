/*
 * Harmony patches on CaveDwellerAI that react on each client to the creature's events: tips when
 * it starts, when crying changes and when it is near transforming, killing the local player before
 * the adult transformation, and zeroing growthMeter after the observing state is cleared.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;
  
namespace ExplosiveManeater
{
    [HarmonyPatch(typeof(CaveDwellerAI))]
    public class NuclearManeater
    {
        [HarmonyPatch("TurnIntoAdultClientRpc")]
        [HarmonyPrefix]
        private static void HumanEraserTurnsIntoAdult(CaveDwellerAI __instance)
        {
            // As a void prefix this cannot cancel the RPC, so the transformation still runs; every
            // client that receives it kills its own local player first.
            GameNetworkManager.Instance.localPlayerController.KillPlayer(Vector3.up, true, CauseOfDeath.Unknown, 0, default(Vector3), false);
        }

        [HarmonyPatch("Start")]
        [HarmonyPostfix]
        private static void HumanEraserSpawned(CaveDwellerAI __instance)
        {

            HUDManager.Instance.DisplayTip("Baby spawned", "A Baby has spawned somewhere");
        }

        [HarmonyPatch("SetCryingLocalClient")]
        [HarmonyPostfix]
        private static void HumanEraserIsCrying(CaveDwellerAI __instance, bool setCrying)
        {
            // The crying flag picks which of the two tips is shown.
            if (setCrying)
            {
                HUDManager.Instance.DisplayTip("Baby crying", "THE BABY IS CRYING!!!!");
            }else{
                HUDManager.Instance.DisplayTip("Baby stopped crying", "The baby has stopped crying :3");

            }
            
        }
        [HarmonyPatch("SetBabyNearTransformingClientRpc")]
        [HarmonyPostfix]
        private static void HumanEraserAboutToErase()
        {

            HUDManager.Instance.DisplayTip("THE BABY IS ABOUT TO KILL EVEROYNE", "Feed it scrap to reset it ");

            
        }

        [HarmonyPatch("ClearBabyObservingClientRpc")]
        [HarmonyPostfix]
        private static void HumanEraserAteScrap(CaveDwellerAI __instance)
        {
           // Running as a postfix, this zero overwrites whatever growth the original method left
           // behind.
           __instance.growthMeter = 0;
        }
    }
}
