/*
 * Checks the plug-in's creatures once the world wakes: their drops, whether they tame and what
 * they eat, and their spawn entries. It also checks the four mushrooms the zone system adds to its
 * vegetation.
 */
using UnityEngine;
using Xunit;

public class CreatureTests
{
    /// <summary>
    /// Renders each drop as name, amount range and chance, adding " once" when m_levelMultiplier is
    /// false; a 15% trophy reads TrophySheep_TW 1-1 0.15 once.
    /// </summary>
    private static string Drops(ZNetScene scene, string creature) =>
        string.Join(", ", scene.GetPrefab(creature).GetComponent<CharacterDrop>().m_drops
            .Select(d => $"{d.m_prefab.name} {d.m_amountMin}-{d.m_amountMax} {d.m_chance}{(d.m_levelMultiplier ? "" : " once")}"));

    [Fact]
    public void CreaturesDropTameAndSpawnAsWritten()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();
        SpawnSystem spawnSystem = Host.Wake<SpawnSystem>();

        GameObject sheep = scene.GetPrefab("Sheep_TW");
        Assert.Equal("WoolScraps_TW 1-1 1, RawMeat 1-1 0.6, TrophySheep_TW 1-1 0.15 once", Drops(scene, "Sheep_TW"));
        Assert.True(sheep.GetComponent<Tameable>());
        Assert.Equal("Raspberry, Dandelion, Blueberries, Mushroom, Carrot, Onion, Barley, Thistle, MushroomYellow, Turnip, Cloudberry",
            string.Join(", ", sheep.GetComponent<MonsterAI>().m_consumeItems.Select(food => food.name)));
        Assert.False(scene.GetPrefab("Lamb_TW").GetComponent<Tameable>());

        SpawnSystem.SpawnData[] spawns = spawnSystem.m_spawnLists.SelectMany(list => list.m_spawners).Where(spawn => spawn.m_prefab.name == "SkeletonMage_TW").ToArray();
        // Each entry reads biome, day or night, group size, distance from centre, interval,
        // chance, max level, max spawned and altitude range, so the first is a Swamp day spawn in
        // groups of 1, interval 800, chance 16, altitude 0 to 100.
        Assert.Equal(
            new[] { "Swamp day 1-1 200-0 800 16 1 1 0-100", "Swamp night 1-1 200-0 600 23 3 1 0-100" },
            spawns.Select(s => $"{s.m_biome} {(s.m_spawnAtDay ? "day" : "")}{(s.m_spawnAtNight ? "night" : "")} {s.m_groupSizeMin}-{s.m_groupSizeMax} " +
                               $"{s.m_minDistanceFromCenter}-{s.m_maxDistanceFromCenter} {s.m_spawnInterval} {s.m_spawnChance} {s.m_maxLevel} {s.m_maxSpawned} {s.m_minAltitude}-{s.m_maxAltitude}"));
        Assert.Equal(new[] { -977f, -977f }, spawnSystem.m_spawnLists.SelectMany(list => list.m_spawners)
            .Where(spawn => spawn.m_prefab.name == "FenringMage_TW").Select(spawn => spawn.m_minAltitude));
    }

    [Fact]
    public void ADropWhoseItemTheGameLacksIsLeftOut()
    {
        _ = Host.Plugin;
        // The expected drops hold nothing named Coins, the name passed here, while the other drops
        // are kept.
        ZNetScene scene = Host.WakeWorld("Coins");

        Assert.Equal("Softtissue 1-1 0.7, ShardQueen_TW 1-2 1, TrophyDvergr 1-1 0.2 once", Drops(scene, "CorruptedDvergerMage_TW"));
    }

    [Fact]
    public void TheZoneSystemAddsTheFourMushroomsOnce()
    {
        _ = Host.Plugin;
        Host.WakeWorld();
        ZoneSystem zoneSystem = Host.Wake<ZoneSystem>();
        // Start runs twice, yet each mushroom is expected once, so the second call must add
        // nothing.
        zoneSystem.Start();
        zoneSystem.Start();

        Assert.Equal(
            new[]
            {
                "Pickable_Mushroom_Witcheye_TW BlackForest", "Pickable_Mushroom_Deathcap_TW Swamp",
                "Pickable_Mushroom_Wizardbutter_TW Mountain", "Pickable_Mushroom_Devilstongue_TW Plains"
            },
            zoneSystem.m_vegetation.Select(vegetation => $"{vegetation.m_prefab.name} {vegetation.m_biome}"));
        Assert.Equal(-100f, zoneSystem.m_vegetation[1].m_minAltitude);
    }
}
