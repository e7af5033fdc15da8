// Working replacement for CreatureManager, the library that brings a plug-in's creatures into the
// game: only the members the plug-in calls, written from its calls. A creature's prefab reaches the
// scene with the other managers' prefabs; when the scene wakes, it gets its drops, taming and food;
// when a spawn system wakes, the creatures' spawners join its spawn lists.
using System;
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using UnityEngine;

namespace CreatureManager
{
    public struct Range
    {
        public float min;
        public float max;

        public Range(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    public enum SpawnTime
    {
        Day,
        Night
    }

    public static class PrefabManager
    {
        public static GameObject RegisterPrefab(AssetBundle assets, string prefabName) =>
            ItemManager.PrefabManager.AddToScene(assets, prefabName);
    }

    public class Creature
    {
        private static readonly List<Creature> RegisteredCreatures = new();
        private readonly List<Spawner> Spawners = new();

        public readonly GameObject Prefab;
        public bool CanBeTamed;

        /// <summary>
        /// The items a tame creature eats, by name, comma separated.
        /// </summary>
        public string FoodItems;

        /// <summary>
        /// The altitude range that the creature's spawns keep to.
        /// </summary>
        public Range RequiredAltitude = new(-1000f, 1000f);

        public readonly DropList Drops = new();

        /// <summary>
        /// Here rather than in PrefabManager: its RegisterPrefab is patched, and a patched method no
        /// longer starts its class.
        /// </summary>
        static Creature()
        {
            var harmony = new Harmony("org.bepinex.helpers.CreatureManager");
            harmony.Patch(AccessTools.DeclaredMethod(typeof(ZNetScene), nameof(ZNetScene.Awake)),
                postfix: new HarmonyMethod(typeof(Creature), nameof(Patch_ZNetSceneAwake)));
            harmony.Patch(AccessTools.DeclaredMethod(typeof(SpawnSystem), "Awake"),
                prefix: new HarmonyMethod(typeof(Creature), nameof(Patch_SpawnSystemAwake)));
        }

        public Creature(string assetBundleFileName, string prefabName)
        {
            Prefab = PrefabManager.RegisterPrefab(ItemManager.PrefabManager.RegisterAssetBundle(assetBundleFileName), prefabName);
            RegisteredCreatures.Add(this);
        }

        private static void Patch_ZNetSceneAwake(ZNetScene __instance)
        {
            foreach (Creature creature in RegisteredCreatures) creature.Setup(__instance);
        }

        private static void Patch_SpawnSystemAwake(SpawnSystem __instance)
        {
            var spawnList = new GameObject("CreatureManager spawns").AddComponent<SpawnSystemList>();
            spawnList.m_spawners.AddRange(RegisteredCreatures.SelectMany(creature => creature.Spawners).Select(spawner => spawner.SpawnData()));
            __instance.m_spawnLists.Add(spawnList);
        }

        private void Setup(ZNetScene scene)
        {
            var drops = new List<CharacterDrop.Drop>();
            foreach ((string item, Drop drop) in Drops.Items)
            {
                GameObject itemPrefab = scene.GetPrefab(item);
                if (itemPrefab)
                    drops.Add(new CharacterDrop.Drop
                    {
                        m_prefab = itemPrefab,
                        m_amountMin = (int)drop.Amount.min,
                        m_amountMax = (int)drop.Amount.max,
                        m_chance = drop.DropChance / 100f,
                        m_levelMultiplier = drop.MultiplyDropByLevel
                    });
                else
                    Debug.LogWarning($"{Prefab.name}: the game has no item {item}; it is left out of the drops");
            }
            Prefab.GetComponent<CharacterDrop>().m_drops = drops;

            if (CanBeTamed && !Prefab.GetComponent<Tameable>()) Prefab.AddComponent<Tameable>();
            if (FoodItems != null)
                Prefab.GetComponent<MonsterAI>().m_consumeItems = FoodItems
                    .Split(',', StringSplitOptions.TrimEntries)
                    .Select(food => scene.GetPrefab(food)?.GetComponent<ItemDrop>())
                    .Where(food => food).ToList();
        }

        public class Drop
        {
            public Range Amount = new(1f, 1f);

            /// <summary>
            /// In percent.
            /// </summary>
            public float DropChance = 100f;

            public bool MultiplyDropByLevel = true;
        }

        public class DropList
        {
            internal readonly Dictionary<string, Drop> Items = new();

            public Drop this[string item] => Items.TryGetValue(item, out Drop drop) ? drop : Items[item] = new Drop();
        }

        public class Spawner
        {
            private readonly Creature creature;

            public Heightmap.Biome Biome;
            public SpawnTime SpecificSpawnTime;
            public Range GroupSize = new(1f, 1f);

            /// <summary>
            /// The distance from the world's center; a maximum of 0 sets no limit.
            /// </summary>
            public Range SpawnDistanceFromCenter = new(0f, 0f);

            /// <summary>
            /// The lowest altitude of this spawner, in place of the creature's own.
            /// </summary>
            public float? SpawnAltitude;

            public int CheckSpawnInterval = 600;
            public float SpawnChance = 100f;
            public bool CanHaveStars = true;
            public int Maximum = 1;

            public Spawner(Creature creature)
            {
                this.creature = creature;
                creature.Spawners.Add(this);
            }

            internal SpawnSystem.SpawnData SpawnData() => new()
            {
                m_name = creature.Prefab.name,
                m_prefab = creature.Prefab,
                m_biome = Biome,
                m_spawnAtDay = SpecificSpawnTime == SpawnTime.Day,
                m_spawnAtNight = SpecificSpawnTime == SpawnTime.Night,
                m_groupSizeMin = (int)GroupSize.min,
                m_groupSizeMax = (int)GroupSize.max,
                m_minDistanceFromCenter = SpawnDistanceFromCenter.min,
                m_maxDistanceFromCenter = SpawnDistanceFromCenter.max,
                m_spawnInterval = CheckSpawnInterval,
                m_spawnChance = SpawnChance,
                m_maxLevel = CanHaveStars ? 3 : 1,
                m_maxSpawned = Maximum,
                m_minAltitude = SpawnAltitude ?? creature.RequiredAltitude.min,
                m_maxAltitude = creature.RequiredAltitude.max
            };
        }
    }
}
