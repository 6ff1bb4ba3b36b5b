// Stand-in for BepInEx and the HarmonyX it ships; settings come from environment variables.
namespace BepInEx.Configuration;
using System;
using HarmonyLib;
public class BepInPlugin(string guid, string name, string version) : Attribute;
public class BaseUnityPlugin
{
    protected LogSource Logger = new();
    protected ConfigFile Config = new();
}
public class LogSource
{
    public void LogInfo(object data) => Console.WriteLine(data);
}
public record ConfigEntry<T>(T Value);
public class ConfigFile
{
    /// <summary>
    /// Section and description are ignored here, whereas BepInEx writes both to its config file.
    /// </summary>
    public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) =>
        new(Environment.GetEnvironmentVariable(key) is { } text ? (T)Convert.ChangeType(text, typeof(T)) : defaultValue);
}
public static class HarmonyX
{
    extension(Harmony)
    {
        public static void CreateAndPatchAll(Type type) => new Harmony(type.Name).CreateClassProcessor(type).Patch();
    }
}
