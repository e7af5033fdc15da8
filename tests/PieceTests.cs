/*
 * Checks what the plugin registers on the Hammer and Cultivator build tables once the world is
 * woken: category, required crafting station, resource costs and refund flags. PiecesOf reads a
 * tool's piece list from its item prefab's shared data, and Costs flattens a piece's resources
 * into one string so a whole cost list is compared in a single assertion.
 */
using UnityEngine;
using WarfareWizardry;
using Xunit;

public class PieceTests
{
    private static List<GameObject> PiecesOf(string tool) =>
        ObjectDB.instance.GetItemPrefab(tool).GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces.m_pieces;

    /// <summary>
    /// A resource Stone, amount 12, with m_recover set gives "Stone 12 refunded"; entries keep
    /// their list order and are joined with ", ".
    /// </summary>
    private static string Costs(Piece piece) =>
        string.Join(", ", piece.m_resources.Select(r => $"{r.m_resItem.name} {r.m_amount}{(r.m_recover ? " refunded" : "")}"));

    [Fact]
    public void StationsAreBuiltWithTheHammerAndEachStationFieldHoldsItsOwn()
    {
        _ = Host.Plugin;
        Host.WakeWorld();

        Piece anvil = PiecesOf("Hammer").Single(piece => piece.name == "ArcaneAnvil_TW").GetComponent<Piece>();
        Assert.Equal("Warfare", anvil.m_category);
        Assert.Same(WizardryPlugin.WizardTable, anvil.m_craftingStation);
        Assert.Equal("Stone 12 refunded, SurtlingCore 4 refunded, ShardElder_TW 2 refunded", Costs(anvil));
        // The wizard table itself needs the station named piece_workbench.
        Assert.Equal("piece_workbench", WizardryPlugin.WizardTable.GetComponent<Piece>().m_craftingStation.name);
        Assert.Contains(PiecesOf("Hammer"), piece => piece.name == "WizardTable_ext4_TW");
        // Comparing the fields in order against distinct names shows that each station field holds
        // its own prefab and not a repeated one.
        Assert.Equal(
            new[] { "WizardTable_TW", "ArcaneAnvil_TW", "WeavingLoom_TW", "PotionCauldron_TW" },
            new[] { WizardryPlugin.WizardTable, WizardryPlugin.ArcaneForge, WizardryPlugin.WeavingLoom, WizardryPlugin.PotionCauldron }.Select(station => station.name));
    }

    [Fact]
    public void ASaplingIsPlantedWithTheCultivatorOnlyAndNotRefunded()
    {
        _ = Host.Plugin;
        Host.WakeWorld();

        // Single fails if the Cultivator lists the sapling twice or not at all.
        GameObject sapling = Assert.Single(PiecesOf("Cultivator"), piece => piece.name == "Sapling_MushroomDeathcap_TW");
        Assert.DoesNotContain(sapling, PiecesOf("Hammer"));
        // No "refunded" suffix means the resource has m_recover false.
        Assert.Equal("MushroomDeathcap_TW 1", Costs(sapling.GetComponent<Piece>()));
        Assert.Null(sapling.GetComponent<Piece>().m_craftingStation);
    }
}
