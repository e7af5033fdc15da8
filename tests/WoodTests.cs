/*
 * Tests the extra enchanted wood that a destroyed log drops. Destroy sets the current biome on
 * EnvMan, places a log at height 10 lying along the x axis and destroys it. It returns only the
 * wood clones that appeared, because drops from earlier runs stay in the scene. The drops are
 * random, so each test repeats many times: a Black Forest pine log gives at most one piece, a
 * Mistlands log gives three stacked pieces, and another biome or an unlisted log gives none.
 */
using UnityEngine;
using Xunit;

public class WoodTests
{
    private static ItemDrop[] WoodInTheWorld(string wood) =>
        UnityEngine.Object.FindObjectsOfType<ItemDrop>().Where(drop => drop.name == wood + "(Clone)").ToArray();

    /// <summary>
    /// A log of the scene's prefab, lying along the x axis, destroyed in the biome; gives the wood it dropped.
    /// </summary>
    private static ItemDrop[] Destroy(ZNetScene scene, string log, Heightmap.Biome biome, string wood)
    {
        Host.Wake<EnvMan>(envMan => envMan.m_currentBiome = biome);
        // If the scene lacks the named log, a bare object carrying only TreeLog stands in, so
        // unlisted names can still be destroyed.
        GameObject prefab = scene.GetPrefab(log) ?? new GameObject(log).AddComponent<TreeLog>().gameObject;
        TreeLog treeLog = UnityEngine.Object.Instantiate(prefab, new Vector3(0f, 10f, 0f), Quaternion.Euler(0f, 0f, 90f)).GetComponent<TreeLog>();
        // Pointing the log's up axis along +x lays it flat along x; the Mistlands test checks drop
        // positions against this.
        treeLog.transform.up = new Vector3(1f, 0f, 0f);
        ItemDrop[] before = WoodInTheWorld(wood);
        treeLog.Destroy();
        // Except keeps only clones created by this destroy. Without it, wood left over from
        // earlier iterations would be counted again.
        return WoodInTheWorld(wood).Except(before).ToArray();
    }

    [Fact]
    public void ABlackForestLogDropsItsWoodAtTimesAndNeverMoreThanOne()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();

        int[] drops = Enumerable.Range(0, 100)
            .Select(_ => Destroy(scene, "PineTree_log_half", Heightmap.Biome.BlackForest, "EnchantedWoodBlackForest_TW").Length).ToArray();
        // A range of 1 to 1 on the maximum means at least one run dropped a piece and none dropped
        // two or more.
        Assert.InRange(drops.Max(), 1, 1);
        // A run with no drop shows that dropping is left to chance.
        Assert.Contains(0, drops);
    }

    [Fact]
    public void AMistlandsLogDropsThreeStackedPiecesOfWeightOne()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();
        // The prefab weight is set to 4 first, so finding weight 1 below shows the drop changed it
        // rather than keeping a default.
        scene.GetPrefab("EnchantedWoodMistlands_TW").GetComponent<ItemDrop>().m_itemData.m_shared.m_weight = 4f;

        ItemDrop[] pieces = Enumerable.Range(0, 200)
            .Select(_ => Destroy(scene, "yggashoot_log_half", Heightmap.Biome.Mistlands, "EnchantedWoodMistlands_TW"))
            .First(dropped => dropped.Length > 0);
        // Pieces rise 0.3 apart from the log's y of 10, giving 10, 10.3 and 10.6; rounding to
        // three places removes float noise.
        Assert.Equal(new[] { 10f, 10.3f, 10.6f }, pieces.Select(piece => (float)Math.Round(piece.transform.position.y, 3)));
        // Each piece lands within 2 units of the log's centre along x.
        Assert.All(pieces, piece => Assert.InRange(piece.transform.position.x, -2f, 2f));
        Assert.All(pieces, piece => Assert.Equal(1f, piece.m_itemData.m_shared.m_weight));
    }

    [Fact]
    public void ALogInAnotherBiomeOrNotListedDropsNothing()
    {
        _ = Host.Plugin;
        ZNetScene scene = Host.WakeWorld();

        for (int i = 0; i < 50; i++)
        {
            Assert.Empty(Destroy(scene, "PineTree_log_half", Heightmap.Biome.Meadows, "EnchantedWoodBlackForest_TW"));
            // Oak_log is not among the listed logs, so even in the Black Forest it drops no
            // enchanted wood.
            Assert.Empty(Destroy(scene, "Oak_log", Heightmap.Biome.BlackForest, "EnchantedWoodBlackForest_TW"));
        }
    }
}
