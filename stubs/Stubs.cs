// Stand-ins for BepInEx, HarmonyX and OtherLoader, which no registry serves; the game's assets are not loaded.
using System;
using System.Reflection;

namespace BepInEx.Logging { public class ManualLogSource { } }

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }

    public class BepInDependency : Attribute { public BepInDependency(string guid) { } }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new();

        // The host's part: Unity calls Awake as soon as the plugin is added.
        public BaseUnityPlugin() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) => new Harmony(harmonyInstanceId).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid} loads [{loadFirst}] [{loadAny}] [{loadLast}] from {folderPath}");
    }
}
