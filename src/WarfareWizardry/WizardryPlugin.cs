using System;
using BepInEx;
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
        /// The GUID is built from Author and ModName, so renaming either changes the plugin's
        /// identity.
        /// </summary>
        private const string ModGUID = Author + "." + ModName;
        /// <summary>
        /// These stations are static, so every plugin instance shares them.
        /// </summary>
        public static CraftingStation WizardTable;
        public static CraftingStation ArcaneForge;
        public static CraftingStation WeavingLoom;
        public static CraftingStation PotionCauldron;

        public Texture2D tex;
        private Sprite mySprite;
        private SpriteRenderer sr;
        private DateTime _lastReloadTime;
        /// <summary>
        /// RELOAD_DELAY is counted in ticks, so compare it against tick differences from
        /// _lastReloadTime.
        /// </summary>
        private const long RELOAD_DELAY = 10 * TimeSpan.TicksPerSecond; // 10sec
    }
}
