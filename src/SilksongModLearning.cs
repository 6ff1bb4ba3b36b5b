/*
 * Binds a boolean setting at startup, then patches GameManager.TimePasses so that after each call
 * playerData.marionettesBurned is set to the inverse of that setting.
 */
using BepInEx;
using HarmonyLib;
using BepInEx.Configuration;

[BepInPlugin("com.test.Clawmaidens", "Turn Clawmaidens back on", "1.0.0")]
public class SilksongModLearning : BaseUnityPlugin
{
    static ConfigEntry<bool> clawmaidens;
    
    void Awake()
    {
        Logger.LogInfo("Plugin loaded and initialized");
        
        clawmaidens = Config.Bind(
            "General",                    
            "HaveClawmaidens",            
            true,                          
            "Should your file have Clawmaidens"      
        );
        
        // Patching happens after Bind because the postfix reads clawmaidens.Value.
        Harmony.CreateAndPatchAll(typeof(SilksongModLearning));
    }
    
    [HarmonyPostfix]
    [HarmonyPatch(typeof(GameManager), "TimePasses")]
    static void TurnOnClawmaidens(GameManager __instance){
        // Runs after TimePasses and overwrites whatever it set; with the default of true, this
        // writes false.
        __instance.playerData.marionettesBurned = !clawmaidens.Value;
    }
}
