/*
 * BepInEx entry point for the mod: when the plugin wakes it applies every Harmony patch in this
 * assembly, then publishes the logger and reports the load.
 */
namespace ExplosiveManeater

{
    using BepInEx;
    using BepInEx.Logging;
    using HarmonyLib;

    [BepInPlugin(MyPluginInfo.Id, MyPluginInfo.Name, MyPluginInfo.Version)]
    [BepInProcess("Lethal Company.exe")]

    public class Plugin : BaseUnityPlugin
    {
        internal static ManualLogSource Log { get; private set; }
        private void Awake()
        {
            var harmony = new Harmony(MyPluginInfo.Id);
            // With no arguments, PatchAll scans the calling assembly for HarmonyPatch classes such
            // as NuclearManeater.
            harmony.PatchAll();
            Log = Logger;
            Log.LogInfo($"{MyPluginInfo.Name} {MyPluginInfo.Version} loaded");
        }
    }
    internal static class MyPluginInfo
    {
        /// <summary>
        /// The Harmony instance is created with this same id, which ties the patches to the plugin.
        /// </summary>
        public const string Id = "com.obratia.ExplosiveManeater";
        public const string Name = "ExplosiveManeater";  // display name for the mod
        public const string Version = "0.1.0";  // semantic versioning for dependency checks
    }
}
