// Working replacement for ItemManager, the library that brings a plug-in's items into the game: only
// the members the plug-in calls, written from its calls. It loads the plug-in's embedded bundles and
// hooks ZNetScene.Awake and ObjectDB.Awake, so that the registered prefabs, the items' recipes and
// their drops reach the game when it wakes, before the plug-in's own patches look them up.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HarmonyLib;
using UnityEngine;

namespace ItemManager
{
    /// <summary>
    /// The game's own crafting stations.
    /// </summary>
    public enum CraftingTable
    {
        Cauldron,
        MeadCauldron,
        PrepTable
    }

    public enum Configurability
    {
        Recipe
    }

    public static class PrefabManager
    {
        private static readonly Dictionary<string, AssetBundle> Bundles = new();
        private static readonly List<GameObject> ObjectDBPrefabs = new();
        private static readonly List<GameObject> ZNetScenePrefabs = new();

        static PrefabManager()
        {
            var harmony = new Harmony("org.bepinex.helpers.ItemManager");
            harmony.Patch(AccessTools.DeclaredMethod(typeof(ZNetScene), nameof(ZNetScene.Awake)),
                prefix: new HarmonyMethod(typeof(PrefabManager), nameof(Patch_ZNetSceneAwake)));
            harmony.Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), "Awake"),
                prefix: new HarmonyMethod(typeof(PrefabManager), nameof(Patch_ObjectDBAwake)));
        }

        /// <summary>
        /// Loads the bundle that the plug-in embeds as "assets/" + its name, once per name.
        /// </summary>
        public static AssetBundle RegisterAssetBundle(string assetBundleFileName)
        {
            if (!Bundles.TryGetValue(assetBundleFileName, out AssetBundle assets))
            {
                string resource = "assets/" + assetBundleFileName;
                Assembly plugin = AppDomain.CurrentDomain.GetAssemblies()
                    .First(assembly => !assembly.IsDynamic && assembly.GetManifestResourceNames().Contains(resource));
                assets = AssetBundle.LoadFromStream(plugin.GetManifestResourceStream(resource));
                assets.name = assetBundleFileName;
                Bundles[assetBundleFileName] = assets;
            }
            return assets;
        }

        public static GameObject RegisterPrefab(AssetBundle assets, string prefabName, bool addToObjectDb = false)
        {
            GameObject prefab = AddToScene(assets, prefabName);
            if (addToObjectDb) ObjectDBPrefabs.Add(prefab);
            return prefab;
        }

        /// <summary>
        /// The bundle's prefab, for the game's scene; the three managers register prefabs through it.
        /// </summary>
        internal static GameObject AddToScene(AssetBundle assets, string prefabName)
        {
            GameObject prefab = assets.LoadAsset<GameObject>(prefabName);
            ZNetScenePrefabs.Add(prefab);
            return prefab;
        }

        private static void Patch_ZNetSceneAwake(ZNetScene __instance)
        {
            __instance.m_prefabs.AddRange(ZNetScenePrefabs.Except(__instance.m_prefabs));
            foreach (Item item in Item.RegisteredItems) item.AddDrops(__instance);
        }

        private static void Patch_ObjectDBAwake(ObjectDB __instance)
        {
            __instance.m_items.AddRange(ObjectDBPrefabs.Except(__instance.m_items));
            foreach (Item item in Item.RegisteredItems) __instance.m_recipes.AddRange(item.CreateRecipes(__instance));
        }
    }

    public class Item
    {
        internal static readonly List<Item> RegisteredItems = new();
        private readonly Dictionary<string, ItemRecipe> recipes = new();

        public readonly GameObject Prefab;

        /// <summary>
        /// What the generated configuration may change; there is no configuration here, so it is only held.
        /// </summary>
        public Configurability Configurable;

        public float QualityResultAmountMultiplier = 1f;
        public readonly DropTargets DropsFrom = new();

        public Item(string assetBundleFileName, string prefabName)
        {
            Prefab = PrefabManager.RegisterPrefab(PrefabManager.RegisterAssetBundle(assetBundleFileName), prefabName, true);
            RegisteredItems.Add(this);
        }

        /// <summary>
        /// A named recipe of the item, separate from its other recipes.
        /// </summary>
        public ItemRecipe this[string name] => recipes.TryGetValue(name, out ItemRecipe recipe) ? recipe : recipes[name] = new ItemRecipe();

        public CraftingStationList Crafting => this[""].Crafting;
        public RequiredResourceList RequiredItems => this[""].RequiredItems;
        public RequiredResourceList RequiredUpgradeItems => this[""].RequiredUpgradeItems;

        public int CraftAmount
        {
            get => this[""].CraftAmount;
            set => this[""].CraftAmount = value;
        }

        internal IEnumerable<Recipe> CreateRecipes(ObjectDB objectDB)
        {
            foreach (ItemRecipe recipe in recipes.Values)
            foreach ((string station, int level) in recipe.Crafting.Stations)
            {
                CraftingStation craftingStation = ZNetScene.instance.GetPrefab(station)?.GetComponent<CraftingStation>();
                if (!craftingStation)
                {
                    Debug.LogWarning($"{Prefab.name}: the game has no crafting station {station}; that recipe is left out");
                    continue;
                }
                yield return new Recipe
                {
                    m_item = Prefab.GetComponent<ItemDrop>(),
                    m_amount = recipe.CraftAmount,
                    m_craftingStation = craftingStation,
                    m_minStationLevel = level,
                    m_resources = recipe.Requirements(objectDB, Prefab.name),
                    m_qualityResultAmountMultiplier = QualityResultAmountMultiplier
                };
            }
        }

        internal void AddDrops(ZNetScene scene)
        {
            foreach ((string creature, float chance) in DropsFrom.Creatures)
            {
                CharacterDrop characterDrop = scene.GetPrefab(creature)?.GetComponent<CharacterDrop>();
                if (characterDrop)
                {
                    // The creature's prefab outlives the scene: after a reload it already drops the item.
                    if (!characterDrop.m_drops.Exists(drop => drop.m_prefab == Prefab))
                        characterDrop.m_drops.Add(new CharacterDrop.Drop { m_prefab = Prefab, m_chance = chance });
                }
                else
                    Debug.LogWarning($"{Prefab.name}: the game has no creature {creature} to drop it");
            }
        }
    }

    public class ItemRecipe
    {
        public readonly CraftingStationList Crafting = new();
        public readonly RequiredResourceList RequiredItems = new();

        /// <summary>
        /// What each quality level above the first costs.
        /// </summary>
        public readonly RequiredResourceList RequiredUpgradeItems = new();

        public int CraftAmount = 1;

        /// <summary>
        /// One requirement per ingredient: its amount for the craft, and per quality level for an upgrade.
        /// </summary>
        internal Piece.Requirement[] Requirements(ObjectDB objectDB, string itemName)
        {
            var requirements = new List<Piece.Requirement>();
            foreach ((RequiredResourceList list, bool upgrade) in new[] { (RequiredItems, false), (RequiredUpgradeItems, true) })
            foreach ((string name, int amount, bool recover) in list.Resources)
            {
                ItemDrop resource = objectDB.GetItemPrefab(name)?.GetComponent<ItemDrop>();
                if (!resource)
                {
                    Debug.LogWarning($"{itemName}: the game has no item {name}; it is left out of the recipe");
                    continue;
                }
                Piece.Requirement requirement = requirements.Find(r => r.m_resItem == resource);
                if (requirement == null)
                    requirements.Add(requirement = new Piece.Requirement { m_resItem = resource, m_recover = recover });
                if (upgrade)
                    requirement.m_amountPerLevel = amount;
                else
                    requirement.m_amount = amount;
            }
            return requirements.ToArray();
        }
    }

    public class RequiredResourceList
    {
        internal readonly List<(string name, int amount, bool recover)> Resources = new();

        /// <summary>
        /// Quality 0, the one the plug-in gives, asks for the item at every quality level.
        /// </summary>
        public void Add(string itemName, int amount, int quality = 0, bool recover = true) => Resources.Add((itemName, amount, recover));
    }

    public class CraftingStationList
    {
        internal readonly List<(string station, int level)> Stations = new();

        public void Add(CraftingTable table, int level) => Stations.Add((table switch
        {
            CraftingTable.Cauldron => "piece_cauldron",
            CraftingTable.MeadCauldron => "piece_MeadCauldron",
            _ => "piece_preptable"
        }, level));

        /// <summary>
        /// A station of the plug-in's own, by its prefab name.
        /// </summary>
        public void Add(string customTable, int level) => Stations.Add((customTable, level));
    }

    public class DropTargets
    {
        internal readonly List<(string creature, float chance)> Creatures = new();

        public void Add(string creatureName, float chance) => Creatures.Add((creatureName, chance));
    }
}
