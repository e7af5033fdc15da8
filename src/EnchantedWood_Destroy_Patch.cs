using HarmonyLib;
using UnityEngine;
using System.Collections.Generic;
using JetBrains.Annotations;
using Random = UnityEngine.Random;

[HarmonyPatch(typeof(TreeLog), nameof(TreeLog.Destroy))]
static class EnchantedWood_Destroy_Patch
{
    /// <summary>
    /// Checked in order, and only the first match drops. The two Mistlands entries use separate log
    /// names, so each log hits at most one of them. Chance is a percent.
    /// </summary>
    private static readonly EnchantedWoodConfig[] Configs =
    {
        /*Black Forest*/ new(new List<string>() { "PineTree_log_half" }, "EnchantedWoodBlackForest_TW", Heightmap.Biome.BlackForest, 35),
        /*Swamp      */ new(new List<string>() { "SwampTree1_log" }, "EnchantedWoodSwamp_TW", Heightmap.Biome.Swamp, 35),
        /*Mountain   */ new(new List<string>() { "FirTree_log_half" }, "EnchantedWoodMountain_TW", Heightmap.Biome.Mountain, 35),
        /*Plains     */ new(new List<string>() { "Birch_log_half" }, "EnchantedWoodPlains_TW", Heightmap.Biome.Plains, 35),
        /*Mistlands  */ new(new List<string>() { "yggashoot_log_half" }, "EnchantedWoodMistlands_TW", Heightmap.Biome.Mistlands, 50, 3),
        /*Mistlands  */ new(new List<string>() { "YggaShoot_small1", "YggaShoot1", "YggaShoot2", "YggaShoot3" }, "EnchantedWoodMistlands_TW", Heightmap.Biome.Mistlands, 30)
    };

    private struct EnchantedWoodConfig
    {
        public readonly List<string> PREFABS;
        public readonly string prefab;
        public readonly Heightmap.Biome forBiome;
        public readonly int chance;
        public readonly int amount;
        public readonly int weight;

        /// <summary>
        /// Which enchanted wood a log drops.
        /// </summary>
        /// <param name="PREFABS">The list of PREFAB names for the logs.</param>
        /// <param name="prefab">The enchanted wood that should spawn.</param>
        /// <param name="forBiome">The biome this should work in.</param>
        /// <param name="chance">The chance in percent to drop; 100 always drops.</param>
        /// <param name="amount">The amount of enchanted wood to drop.</param>
        /// <param name="weight">The weight of the enchanted wood.</param>
        public EnchantedWoodConfig(List<string> PREFABS, string prefab, Heightmap.Biome forBiome, int chance,
            int amount = 1, int weight = 1)
        {
            this.PREFABS = PREFABS;
            this.prefab = prefab;
            this.forBiome = forBiome;
            this.chance = chance;
            this.amount = amount;
            this.weight = weight;
        }
    }

    [UsedImplicitly]
    private static void Postfix(TreeLog __instance)
    {
        // The biome comes from the environment manager, not from the log's own position.
        Heightmap.Biome biome = EnvMan.instance.GetBiome();
        string prefabName = Utils.GetPrefabName(__instance.gameObject);
        foreach (EnchantedWoodConfig config in Configs)
        {
            // Biomes are flags, so any shared bit counts as a match.
            if ((biome & config.forBiome) == 0) continue;
            if (!config.PREFABS.Contains(prefabName)) continue;
            // Range(0, 100) gives 0 to 99, and rolls at or above chance skip. A chance of 35 drops
            // on 35 of 100 rolls, 0 never drops and 100 always drops.
            if (Random.Range(0, 100) >= config.chance) continue;
            AddDrops(__instance, config);
            break;
        }
    }

    private static void AddDrops(TreeLog __instance, EnchantedWoodConfig config)
    {
        GameObject? itemPrefab = ZNetScene.instance.GetPrefab(config.prefab);
        // An unknown item name drops nothing.
        if (itemPrefab == null) return;

        // Each piece is spread along the log's up axis within plus or minus m_spawnDistance. With
        // 0.3 per index, the third piece sits 0.6 higher.
        for (int index = 0; index < config.amount; ++index)
        {
            /*Each drop is raised a little above the previous one.*/
            var spawnPos = __instance.transform.position + __instance.transform.up * Random.Range(-__instance.m_spawnDistance,
                __instance.m_spawnDistance) + Vector3.up * 0.3f * index;
            // A random yaw in whole degrees, 0 to 359.
            Quaternion rotation = Quaternion.Euler(0.0f, Random.Range(0, 360), 0.0f);
            GameObject? obj = UnityEngine.Object.Instantiate(itemPrefab, spawnPos, rotation);

            var drop = obj.GetComponent<ItemDrop>();
            // The weight is written before OnCreateNew runs on the new item.
            drop.m_itemData.m_shared.m_weight = config.weight;
            ItemDrop.OnCreateNew(obj, false);
        }
    }
}
