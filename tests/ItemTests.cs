/*
 * Checks what the plug-in's items bring into the game once the world wakes: the items themselves,
 * their recipes with stations and costs, and new drops. It also covers fermenter and oven
 * conversions and an ingredient swap at player spawn when another add-on's items are present.
 */
using UnityEngine;
using WarfareWizardry;
using Xunit;

public class ItemTests
{
    /// <summary>
    /// An item can have several recipes, so this gives every recipe whose result has that name, in
    /// database order.
    /// </summary>
    private static Recipe[] RecipesOf(string item) =>
        ObjectDB.instance.m_recipes.Where(recipe => recipe.m_item.name == item).ToArray();

    /// <summary>
    /// Each cost reads name amount/amountPerLevel, so Bronze 0/4 costs nothing to craft and four
    /// per upgrade level.
    /// </summary>
    private static string Resources(Recipe recipe) =>
        string.Join(", ", recipe.m_resources.Select(r => $"{r.m_resItem.name} {r.m_amount}/{r.m_amountPerLevel}"));

    [Fact]
    public void ItemsAndTheirRecipesReachTheGameWhenTheObjectDatabaseWakes()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();
        ObjectDB objectDB = ObjectDB.instance;

        Assert.True(objectDB.GetItemPrefab("ShardElder_TW"));
        Assert.True(scene.GetPrefab("ShardElder_TW"));
        Recipe shard = Assert.Single(RecipesOf("ShardElder_TW"));
        Assert.Equal("ArcaneAnvil_TW", shard.m_craftingStation.name);
        Assert.Equal(1, shard.m_minStationLevel);
        Assert.Equal("Bronze 5/0, AncientSeed 2/0, TrophyGreydwarfShaman 1/0", Resources(shard));

        Recipe mead = Assert.Single(RecipesOf("MeadBaseEitrBlackForest_TW"));
        Assert.Equal("piece_MeadCauldron", mead.m_craftingStation.name);
        Assert.Equal(5, Assert.Single(RecipesOf("EnchantedWoodBlackForest_TW")).m_amount);

        Recipe circlet = Assert.Single(RecipesOf("HelmetCircletBronze_Stamina_TW"));
        Assert.Equal(2, circlet.m_minStationLevel);
        Assert.Equal(0f, circlet.m_qualityResultAmountMultiplier);
        Assert.Equal("HelmetCircletBronze_TW 1/0, Ruby 1/0, ShardElder_TW 4/1, Thistle 4/0, Bronze 0/4", Resources(circlet));

        Recipe staff = Assert.Single(RecipesOf("StaffBlackforest_TW"));
        Assert.Equal("Staffbase_Blackforest_TW 1/0, Staffcore_Blackforest_TW 1/0, ArcaneScroll_BlackForest_TW 0/2", Resources(staff));

        // DvergerMageIce is a game creature, not the plug-in's, and is expected to gain exactly
        // one drop: the queen shard at 10%.
        CharacterDrop.Drop queenShard = Assert.Single(scene.GetPrefab("DvergerMageIce").GetComponent<CharacterDrop>().m_drops);
        Assert.Equal("ShardQueen_TW", queenShard.m_prefab.name);
        Assert.Equal(0.1f, queenShard.m_chance);
    }

    [Fact]
    public void NamedRecipesAreSeparateAndAnItemWithoutStationHasNone()
    {
        _ = Host.Plugin;
        Host.WakeWorld();

        Recipe[] bonemass = RecipesOf("ShardBonemass_TW");
        // Two recipes for one item stay separate, in this order, rather than merged.
        Assert.Equal(
            new[] { "Iron 5/0, WitheredBone 2/0, TrophySkeletonPoison 1/0", "ShardElder_TW 3/0, Iron 1/0" },
            bonemass.Select(Resources));
        Assert.True(ObjectDB.instance.GetItemPrefab("TrophySheep_TW"));
        // The trophy is in the database, yet with no station it gets no recipe.
        Assert.Empty(RecipesOf("TrophySheep_TW"));
    }

    [Fact]
    public void AnIngredientOrStationTheGameLacksIsLeftOut()
    {
        _ = Host.Plugin;
        // Both names passed here are missing from what is expected: the circlet keeps its recipe
        // without Ruby, while the mead, whose station is missing, loses its recipe.
        Host.WakeWorld("Ruby", "piece_MeadCauldron");

        Assert.Equal("HelmetCircletBronze_TW 1/0, ShardElder_TW 4/1, Thistle 4/0, Bronze 0/4",
            Resources(Assert.Single(RecipesOf("HelmetCircletBronze_Stamina_TW"))));
        Assert.Empty(RecipesOf("MeadBaseEitrBlackForest_TW"));
    }

    [Fact]
    public void MeadBasesFermentAndTheCakeBakesWhenTheSceneWakes()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();

        // Each conversion reads from, count produced, to, so one mead base gives six meads.
        Assert.Equal(
            new[] { "MeadBaseEitrBlackForest_TW 6 MeadEitrBlackForest_TW", "MeadBaseEitrMountain_TW 6 MeadEitrMountain_TW" },
            scene.GetPrefab("fermenter").GetComponent<Fermenter>().m_conversion
                .Select(conversion => $"{conversion.m_from.name} {conversion.m_producedItems} {conversion.m_to.name}"));
        CookingStation.ItemConversion cake = Assert.Single(scene.GetPrefab("piece_oven").GetComponent<CookingStation>().m_conversion);
        Assert.Equal(("UncookedBerryCakePlains_TW", "BerryCakePlains_TW", 60f), (cake.m_from.name, cake.m_to.name, cake.m_cookTime));
    }

    [Fact]
    public void EachBossDropsItsShard()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();
        // Back to the menu and into a world again: a new scene with the same prefabs.
        Host.Wake<ZNetScene>(reloaded => reloaded.m_prefabs.AddRange(scene.m_prefabs));

        // The loop reads the first scene, whose prefab objects the reloaded scene shares, so one
        // drop each shows the second wake added no second shard. Each boss drops 1 to most shards,
        // always, with m_levelMultiplier set.
        foreach ((string boss, string shard, int most) in new[]
                 {
                     ("gd_king", "ShardElder_TW", 3), ("Bonemass", "ShardBonemass_TW", 4), ("Dragon", "ShardModer_TW", 4),
                     ("GoblinKing", "ShardYagluth_TW", 5), ("SeekerQueen", "ShardQueen_TW", 6)
                 })
        {
            CharacterDrop.Drop drop = Assert.Single(scene.GetPrefab(boss).GetComponent<CharacterDrop>().m_drops);
            Assert.Equal((shard, 1, most, 1f, true), (drop.m_prefab.name, drop.m_amountMin, drop.m_amountMax, drop.m_chance, drop.m_levelMultiplier));
        }
    }

    [Fact]
    public void WithOneBossMissingNoBossDropsAShard()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld("Bonemass");

        // With Bonemass absent, even bosses that are present get no shard: the drops are added for
        // all bosses or none.
        Assert.Empty(scene.GetPrefab("gd_king").GetComponent<CharacterDrop>().m_drops);
        Assert.Empty(scene.GetPrefab("SeekerQueen").GetComponent<CharacterDrop>().m_drops);
    }

    /// <summary>
    /// The world as another add-on leaves it: its bear in the scene, its gems and hides in the object database.
    /// </summary>
    private static void AddTheBearAddOn(ZNetScene scene)
    {
        // A new GameObject here enters the scene, and each item goes straight into m_items as the
        // holder of an ItemDrop.
        scene.m_prefabs.Add(new GameObject("GrizzlyBear_TW"));
        foreach (string item in new[] { "Onyx_TW", "Diamond_TW", "Emerald_TW", "Amethyst_TW", "TrollBone_TW", "RazorbackLeather_TW" })
            ObjectDB.instance.m_items.Add(new GameObject(item).AddComponent<ItemDrop>().gameObject);
    }

    [Fact]
    public void WithTheBearTheCircletAndRingRecipesSwapTheirIngredient()
    {
        _ = Host.Plugin;
        // The add-on's prefabs are in place before the menu wakes and the player spawns, which is
        // when the swap is expected.
        AddTheBearAddOn(Host.WakeWorld());
        Host.WakeMenu();
        Host.Wake<Player>().OnSpawned();

        Assert.Equal("ShardBonemass_TW 4/0, Iron 4/0, Onyx_TW 1/1", Resources(Assert.Single(RecipesOf("RingSwamp_TW"))));
        Assert.Contains("RazorbackLeather_TW 5/1", Resources(Assert.Single(RecipesOf("HelmetCircletBronze_Sneak_TW"))));
        Assert.DoesNotContain("TrollHide", Resources(Assert.Single(RecipesOf("HelmetCircletBronze_Sneak_TW"))));
    }

    [Fact]
    public void TheSwapRunsOnceUntilTheMainMenuWakesAndNeverWithoutTheBear()
    {
        _ = Host.Plugin;
        Host.WakeWorld();
        Host.WakeMenu();
        Host.Wake<Player>().OnSpawned();
        // Without the bear the ingredient stays TrollHide.
        Assert.Contains("TrollHide", Resources(Assert.Single(RecipesOf("HelmetCircletBronze_Sneak_TW"))));

        AddTheBearAddOn(Host.WakeWorld());
        Host.Wake<Player>().OnSpawned();
        // The bear is present now, but with no menu wake since the last spawn the swap does not
        // run again.
        Assert.Contains("TrollHide", Resources(Assert.Single(RecipesOf("HelmetCircletBronze_Sneak_TW"))));

        Host.WakeMenu();
        Host.Wake<Player>().OnSpawned();
        // After the menu wakes, the next spawn swaps in the bear's leather.
        Assert.Contains("RazorbackLeather_TW", Resources(Assert.Single(RecipesOf("HelmetCircletBronze_Sneak_TW"))));
    }
}
