// Stand-in for the BepInEx loader: BaseUnityPlugin, BepInPlugin, configuration, logging and the
// Chainloader's manager object. Plain: only what the plug-in uses.
using System;
using UnityEngine;
using BepInEx.Configuration;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The arguments are dropped here, while BepInEx's attribute keeps them as its GUID, Name
        /// and Version.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        public ConfigFile Config { get; } = new();
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        /// <summary>
        /// The GameObject that the loader adds every plug-in to.
        /// </summary>
        public static GameObject ManagerObject { get; } = new("BepInEx_Manager");
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Gives a new entry on each call and drops the description, where BepInEx returns the
        /// entry already bound to that section and key.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription) =>
            new(new ConfigDefinition(section, key), defaultValue);
    }

    public record ConfigDefinition(string Section, string Key);

    public class ConfigDescription
    {
        public ConfigDescription(string description)
        {
        }
    }

    public class ConfigEntry<T>
    {
        internal ConfigEntry(ConfigDefinition definition, T defaultValue)
        {
            Definition = definition;
            DefaultValue = defaultValue;
        }

        public ConfigDefinition Definition { get; }

        public object DefaultValue { get; }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string m_sourceName;

        public ManualLogSource(string sourceName) => m_sourceName = sourceName;

        /// <summary>
        /// The loader's console leaves debug messages out unless told otherwise.
        /// </summary>
        public void LogDebug(object data)
        {
        }

        public void LogInfo(object data) => Write("Info", data);

        public void LogWarning(object data) => Write("Warning", data);

        public void LogError(object data) => Write("Error", data);

        private void Write(string level, object data) => Console.WriteLine($"[{level}: {m_sourceName}] {data}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
    }
}
