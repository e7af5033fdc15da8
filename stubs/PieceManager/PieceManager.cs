// Working replacement for PieceManager, the library that brings a plug-in's build pieces into the
// game: only the members the plug-in calls, written from its calls. A piece's prefab reaches the
// scene with the other managers' prefabs; when the object database wakes, the piece gets its
// category, station and costs and goes into its build tools' piece tables. MaterialReplacer is plain.
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace PieceManager
{
    public enum CraftingTable
    {
        Workbench
    }

    public static class PiecePrefabManager
    {
        public static GameObject RegisterPrefab(AssetBundle assets, string prefabName) =>
            ItemManager.PrefabManager.AddToScene(assets, prefabName);
    }

    public class BuildPiece
    {
        private static readonly List<BuildPiece> RegisteredPieces = new();

        public readonly GameObject Prefab;
        public readonly BuildPieceCategory Category = new();
        public readonly CraftingStationList Crafting = new();
        public readonly RequiredItemList RequiredItems = new();

        /// <summary>
        /// The build tools that place the piece; the Hammer when none is added.
        /// </summary>
        public readonly List<string> Tool = new();

        public readonly SpecialProperties SpecialProperties = new();

        /// <summary>
        /// Here rather than in PiecePrefabManager: its RegisterPrefab is patched, and a patched method
        /// no longer starts its class.
        /// </summary>
        static BuildPiece()
        {
            new Harmony("org.bepinex.helpers.PieceManager").Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), "Awake"),
                postfix: new HarmonyMethod(typeof(BuildPiece), nameof(Patch_ObjectDBAwake)));
        }

        public BuildPiece(string assetBundleFileName, string prefabName)
        {
            Prefab = PiecePrefabManager.RegisterPrefab(ItemManager.PrefabManager.RegisterAssetBundle(assetBundleFileName), prefabName);
            RegisteredPieces.Add(this);
        }

        private static void Patch_ObjectDBAwake(ObjectDB __instance)
        {
            foreach (BuildPiece piece in RegisteredPieces) piece.Place(__instance);
        }

        private void Place(ObjectDB objectDB)
        {
            Piece piece = Prefab.GetComponent<Piece>();
            if (Category.Name != null) piece.m_category = Category.Name;
            if (Crafting.Station != null)
            {
                piece.m_craftingStation = ZNetScene.instance.GetPrefab(Crafting.Station)?.GetComponent<CraftingStation>();
                if (!piece.m_craftingStation) Debug.LogWarning($"{Prefab.name}: the game has no crafting station {Crafting.Station}");
            }
            var requirements = new List<Piece.Requirement>();
            foreach ((string name, int amount, bool recover) in RequiredItems.Requirements)
            {
                ItemDrop resource = objectDB.GetItemPrefab(name)?.GetComponent<ItemDrop>();
                if (resource) requirements.Add(new Piece.Requirement { m_resItem = resource, m_amount = amount, m_recover = recover });
                else Debug.LogWarning($"{Prefab.name}: the game has no item {name}; it is left out of the cost");
            }
            piece.m_resources = requirements.ToArray();
            foreach (string tool in Tool.Count > 0 ? Tool : new List<string> { "Hammer" })
            {
                PieceTable table = objectDB.GetItemPrefab(tool)?.GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces;
                if (!table) Debug.LogWarning($"{Prefab.name}: the game has no build tool {tool}");
                else if (!table.m_pieces.Contains(Prefab)) table.m_pieces.Add(Prefab);
            }
        }
    }

    public class BuildPieceCategory
    {
        internal string Name;

        public void Set(string customCategory) => Name = customCategory;
    }

    public class CraftingStationList
    {
        internal string Station;

        /// <summary>
        /// The game's workbench, the one game table that the plug-in names.
        /// </summary>
        public void Set(CraftingTable table) => Station = "piece_workbench";

        /// <summary>
        /// A station of the plug-in's own, by its prefab name.
        /// </summary>
        public void Set(string customTable) => Station = customTable;
    }

    public class RequiredItemList
    {
        internal readonly List<(string name, int amount, bool recover)> Requirements = new();

        public void Add(string item, int amount, bool recover) => Requirements.Add((item, amount, recover));
    }

    public class SpecialProperties
    {
        /// <summary>
        /// Leaves the piece out of the generated configuration; there is none here, so it is only held.
        /// </summary>
        public bool NoConfig;
    }

    /// <summary>
    /// Plain: swapping a prefab's shaders for the game's is a renderer's work.
    /// </summary>
    public static class MaterialReplacer
    {
        public enum ShaderType
        {
            CustomCreature
        }

        public static void RegisterGameObjectForShaderSwap(GameObject gameObject, ShaderType shaderType)
        {
        }
    }
}
