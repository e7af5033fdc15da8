/*
 * Holds the shared state of a BepInEx plugin: identity constants, static crafting-station slots,
 * prefab conversion maps, a Harmony instance and a ServerSync ConfigSync keyed by the plugin GUID,
 * and a helper that binds config entries.
 */
using System;
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ServerSync;
using UnityEngine;

namespace WarfareWizardry
{
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public partial class WizardryPlugin : BaseUnityPlugin
    {
        internal const string ModName = "Wizardry";
        internal const string ModVersion = "1.2.2";
        internal const string Author = "Tellarix";
        /// <summary>
        /// Joins Author and ModName with a dot; the same string names the Harmony instance and the
        /// ConfigSync, so both share one key.
        /// </summary>
        private const string ModGUID = Author + "." + ModName;
        public static CraftingStation WizardTable;
        public static CraftingStation ArcaneForge;
        public static CraftingStation WeavingLoom;
        public static CraftingStation PotionCauldron;

        public Texture2D tex;
        private Sprite mySprite;
        private SpriteRenderer sr;
        private DateTime _lastReloadTime;
        /// <summary>
        /// Ten seconds in ticks: 10 × 10,000,000 = 100,000,000, matching DateTime tick arithmetic
        /// against _lastReloadTime.
        /// </summary>
        private const long RELOAD_DELAY = 10 * TimeSpan.TicksPerSecond; // 10sec

        public static readonly ManualLogSource WizardryLogger = BepInEx.Logging.Logger.CreateLogSource(ModName);
        /// <summary>
        /// Set by the version check, shown by the connect-error panel.
        /// </summary>
        public static string ConnectionError = "";
        /// <summary>
        /// Each maps an input prefab to the prefab it turns into. Filled in Awake, read when the scene
        /// wakes.
        /// </summary>
        public static readonly Dictionary<GameObject, GameObject> fermenters = new();
        public static readonly Dictionary<GameObject, GameObject> fermenterssmall = new();
        public static readonly Dictionary<GameObject, GameObject> ovens = new();

        private readonly Harmony _harmony = new(ModGUID);
        internal static readonly ConfigSync ConfigSync = new(ModGUID);
        /// <summary>
        /// null! only quiets nullable warnings; reading Value before the entry is bound throws
        /// NullReferenceException.
        /// </summary>
        internal static ConfigEntry<Toggle> _serverConfigLocked = null!;

        /// <summary>
        /// Wraps the plain description in a ConfigDescription and binds the entry into this
        /// plugin's Config under group and name.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, string description) =>
            Config.Bind(group, name, value, new ConfigDescription(description));

        internal enum Toggle
        {
            /// <summary>
            /// Explicit values make an int cast give 1 for On and 0 for Off.
            /// </summary>
            On = 1,
            Off = 0
        }
    }
}
