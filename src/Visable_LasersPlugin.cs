using BepInEx;
using BepInEx.Logging;
using System.Reflection;
using OtherLoader;
using System.IO;
using HarmonyLib;

namespace RalvaRix.Visable_Lasers;

[BepInPlugin(pluginGuid, pluginName, pluginVersion)]
[BepInDependency("Bepinex.Modding_Help.Otherloader")]
public partial class Visable_LasersPlugin : BaseUnityPlugin
{
    private const string pluginGuid = "RalvaRix.Visable_Lasers";
    private const string pluginName = "Visable_Lasers";
    private const string pluginVersion = "1.0.0";
    internal new static ManualLogSource Logger;

    public Visable_LasersPlugin()
    {
    }

    private void Awake()
    {
        // Assigns the Logger member from the base plugin's logger before any other startup work,
        // so later code in this partial class can log through it.
        Logger = base.Logger;
        // Runs once when BepInEx wakes the plugin, applying patches before the bundle is
        // registered.
        LoadAssets();
    }

    /// <summary>
    /// Patches every Harmony-attributed class in this assembly under this plugin's id.
    /// </summary>
    private void LoadAssets()
    {
        //Harmony patch loading
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), pluginGuid);
        
        //load the compiled asset bundles
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, pluginGuid, "", "", "fenrerio-visablelaser", "");
    }

    //Store our BasePath in a static location so we can use it in our scripts
    private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
}
