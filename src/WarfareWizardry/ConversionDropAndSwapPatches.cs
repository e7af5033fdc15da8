/*
 * Three Harmony patches change game data. Two postfixes on ZNetScene.Awake add fermenter and oven
 * conversions built from the plugin's item dictionaries, and add a shard drop to five boss
 * prefabs. A postfix on Player.OnSpawned rewrites crafting recipe requirements. The Awake patches
 * skip their work when the prefabs already carry the additions, because those prefabs keep them
 * across scene reloads. The recipe patch runs once per spawn cycle, guarded by a static flag that
 * a FejdStartup.Awake postfix clears, so going back to the start menu lets the next spawn apply
 * the swaps again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Bootstrap;
using HarmonyLib;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// ReSharper disable InconsistentNaming

namespace WarfareWizardry;

[HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
internal static class WarfareWizardryCookingFermentingZNetScene_AwakePost_Patch
{
  /// <summary>
  /// Runs after ZNetScene.Awake has registered its prefabs, so each GetPrefab below finds the
  /// scene's copy. It returns early when the prefab list is missing or empty.
  /// </summary>
  private static void Postfix(ZNetScene __instance)
  {
    if (__instance == null || __instance.m_prefabs == null || __instance.m_prefabs.Count <= 0) return;
    // Both stations are changed on their prefabs, so every fermenter or oven built from them later
    // carries the added conversions.
    Fermenter? fermenter = __instance.GetPrefab("fermenter").GetComponent<Fermenter>();
    CookingStation? oven = __instance.GetPrefab("piece_oven").GetComponent<CookingStation>();
    // The fermenter and oven prefabs outlive the scene: after a reload they already hold these
    // conversions.
    if (fermenter.m_conversion.Exists(conversion => WizardryPlugin.fermenters.ContainsKey(conversion.m_from.gameObject))) return;
    // Each key and value is looked up again by name in the scene, so the conversion points at the
    // ItemDrop registered there rather than at the dictionary's own object. Entries from this
    // dictionary yield 6 items per fermentation.
    foreach (KeyValuePair<GameObject, GameObject> kvp in WizardryPlugin.fermenters)
    {
      fermenter.m_conversion.Add(new Fermenter.ItemConversion()
      {
        m_from = __instance.GetPrefab(kvp.Key.name).GetComponent<ItemDrop>(),
        m_to = __instance.GetPrefab(kvp.Value.name).GetComponent<ItemDrop>(),
        m_producedItems = 6
      });
    }

    // These conversions yield 4 items each. The early return above tests only the keys of the
    // first dictionary, so that test also decides whether these entries get added.
    foreach (KeyValuePair<GameObject, GameObject> kvp in WizardryPlugin.fermenterssmall)
      fermenter.m_conversion.Add(new Fermenter.ItemConversion()
      {
        m_from = __instance.GetPrefab(kvp.Key.name).GetComponent<ItemDrop>(),
        m_to = __instance.GetPrefab(kvp.Value.name).GetComponent<ItemDrop>(),
        m_producedItems = 4
      });

    // Each oven conversion takes 60 seconds of cooking. Whether these are added also depends on
    // the fermenter check above.
    foreach (KeyValuePair<GameObject, GameObject> kvp in WizardryPlugin.ovens)
      oven.m_conversion.Add(new CookingStation.ItemConversion()
      {
        m_cookTime = 60f,
        m_from = __instance.GetPrefab(kvp.Key.name).GetComponent<ItemDrop>(),
        m_to = __instance.GetPrefab(kvp.Value.name).GetComponent<ItemDrop>()
      });
  }
}

[HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
public static class WarfareWizardryDrops_Patch
{
  /// <summary>
  /// Gives each of five boss prefabs one extra CharacterDrop entry for its shard: at least 1, and
  /// at most 3, 4, 4, 5 or 6 in the order the bosses are handled, each with m_chance 1.
  /// </summary>
  public static void Postfix(ZNetScene __instance)
  {
    if (!__instance) return;
    GameObject eikthyrDrops = __instance.GetPrefab("gd_king");
    GameObject bonemassDrops = __instance.GetPrefab("Bonemass");
    GameObject moderDrops = __instance.GetPrefab("Dragon");
    GameObject yagluthDrops = __instance.GetPrefab("GoblinKing");
    GameObject queenDrops = __instance.GetPrefab("SeekerQueen");

    // If any of the five bosses is missing, none of them is changed.
    if (eikthyrDrops == null || bonemassDrops == null || moderDrops == null || yagluthDrops == null || queenDrops == null)
      return;
    
    CharacterDrop eik = eikthyrDrops.GetComponent<CharacterDrop>();
    if (eik == null)
      return;
    // The boss prefabs outlive the scene: after a reload they already drop their shards.
    if (eik.m_drops.Exists(drop => drop.m_prefab == __instance.GetPrefab("ShardElder_TW")))
      return;

    // Only this drop is checked on reload, and finding it ends the whole method, so the other four
    // bosses are left untouched as well.
    eik.m_drops.Add(new CharacterDrop.Drop()
    {
      m_prefab = __instance.GetPrefab("ShardElder_TW"),
      m_amountMin = 1,
      m_amountMax = 3,
      m_chance = 1,
      m_onePerPlayer = false,
      m_levelMultiplier = true
    });

    // Bosses are handled in turn and a missing CharacterDrop returns at once, so a failure here
    // also leaves every later boss without its shard.
    CharacterDrop bonemass = bonemassDrops.GetComponent<CharacterDrop>();
    if (bonemass == null)
      return;

    bonemass.m_drops.Add(new CharacterDrop.Drop()
    {
      m_prefab = __instance.GetPrefab("ShardBonemass_TW"),
      m_amountMin = 1,
      m_amountMax = 4,
      m_chance = 1,
      m_onePerPlayer = false,
      m_levelMultiplier = true
    });

    CharacterDrop moder = moderDrops.GetComponent<CharacterDrop>();
    if (moder == null)
      return;

    moder.m_drops.Add(new CharacterDrop.Drop()
    {
      m_prefab = __instance.GetPrefab("ShardModer_TW"),
      m_amountMin = 1,
      m_amountMax = 4,
      m_chance = 1,
      m_onePerPlayer = false,
      m_levelMultiplier = true
    });

    CharacterDrop yagluth = yagluthDrops.GetComponent<CharacterDrop>();
    if (yagluth == null)
      return;

    yagluth.m_drops.Add(new CharacterDrop.Drop()
    {
      m_prefab = __instance.GetPrefab("ShardYagluth_TW"),
      m_amountMin = 1,
      m_amountMax = 5,
      m_chance = 1,
      m_onePerPlayer = false,
      m_levelMultiplier = true
    });

    CharacterDrop queen = queenDrops.GetComponent<CharacterDrop>();
    if (queen == null)
      return;

    queen.m_drops.Add(new CharacterDrop.Drop()
    {
      m_prefab = __instance.GetPrefab("ShardQueen_TW"),
      m_amountMin = 1,
      m_amountMax = 6,
      m_chance = 1,
      m_onePerPlayer = false,
      m_levelMultiplier = true
    });
  }
}

public class WarfareWizardryMonstrumItemSwap
{
  [HarmonyPatch(typeof(Player), "OnSpawned"), HarmonyPriority(Priority.Last)]
  private static class Player_OnSpawned_Patch_Monsters
  {
    /// <summary>
    /// Set by the first OnSpawned postfix and cleared by the FejdStartup.Awake postfix, so the
    /// swaps run once between visits to the start screen.
    /// </summary>
    public static bool FirstInit;

    /// <summary>
    /// Finds the recipe for itemName. For each requirement whose item is named itemIWantToReplace,
    /// it switches the item to itemIWillReplaceTo, with quantityForCreation per craft and
    /// quantityForUpgrade per upgrade level. Nothing changes unless the monster prefab, the item
    /// prefab and its recipe all exist.
    /// </summary>
    private static void ReplaceItem(string monsterName, string itemName, string itemIWantToReplace,
      string itemIWillReplaceTo, int quantityForCreation, int quantityForUpgrade)
    {
      GameObject? prefab = ZNetScene.instance.GetPrefab(monsterName);
      if (!prefab)
        return;
      GameObject? itemPrefab = ObjectDB.instance.GetItemPrefab(itemName);
      if (!itemPrefab)
        return;
      Recipe? itemRecipe = ObjectDB.instance.GetRecipe(itemPrefab.GetComponent<ItemDrop>().m_itemData);
      if (!itemRecipe)
        return;
      foreach (Piece.Requirement? requirement in itemRecipe.m_resources)
      {
        // Once swapped, a requirement no longer matches, so a second run over the same recipe
        // changes nothing. For RingSwamp_TW, WitheredBone becomes Onyx_TW the first time, and
        // later runs find no WitheredBone.
        if (requirement.m_resItem.name != itemIWantToReplace) continue;
        // The replacement item must exist in ObjectDB, because its ItemDrop is fetched without a
        // check.
        requirement.m_resItem = ObjectDB.instance.GetItemPrefab(itemIWillReplaceTo).GetComponent<ItemDrop>();
        requirement.m_amount = quantityForCreation;
        requirement.m_amountPerLevel = quantityForUpgrade;
      }
    }

    /// <summary>
    /// Priority.Last places this postfix after other postfixes on Player.OnSpawned, so it reads
    /// recipes after any change they make.
    /// </summary>
    [HarmonyPriority(Priority.Last)]
    private static void Postfix(Player __instance)
    {
      if (FirstInit) return;

      FirstInit = true;
      // Monstrum Bears

      // Bear Circlet Recipe
      ReplaceItem("GrizzlyBear_TW", "RingSwamp_TW", "WitheredBone", "Onyx_TW", 1, 1);
      ReplaceItem("GrizzlyBear_TW", "RingMountain_TW", "WolfClaw", "Diamond_TW", 1, 1);
      ReplaceItem("GrizzlyBear_TW", "RingPlains_TW", "GoblinTotem", "Emerald_TW", 1, 1);
      ReplaceItem("GrizzlyBear_TW", "RingMistlands_TW", "Softtissue", "Amethyst_TW", 1, 1);

      //Circlet Bronze for the Hunter Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletBronze_Hunter_TW", "BoneFragments", "TrollBone_TW", 2, 1);
      //Circlet Bronze for the Sneak Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletBronze_Sneak_TW", "TrollHide", "RazorbackLeather_TW", 5, 1);
      //Circlet Iron for the Stamina Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletIron_Stamina_TW", "WitheredBone", "Onyx_TW", 1, 1);
      //Circlet Iron for the Elemental Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletIron_Elemental_TW", "WitheredBone", "Onyx_TW", 1, 1);
      //Circlet Iron for the Hunter Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletIron_Hunter_TW", "WitheredBone", "Onyx_TW", 1, 1);
      //Circlet Iron for the Sneak Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletIron_Sneak_TW", "WitheredBone", "Onyx_TW", 1, 1);
      //Circlet Silver for the Stamina Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletSilver_Stamina_TW", "FreezeGland", "Diamond_TW", 1, 1);
      //Circlet Silver for the Elemental Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletSilver_Elemental_TW", "WolfFang", "Diamond_TW", 1, 1);
      //Circlet Silver for the Hunter Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletSilver_Hunter_TW", "WolfFang", "Diamond_TW", 1, 1);
      //Circlet Silver for the Sneak Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletSilver_Sneak_TW", "Obsidian", "Diamond_TW", 1, 1);
      //Circlet Black Metal for the Stamina Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletBM_Stamina_TW", "Needle", "Emerald_TW", 1, 1);
      //Circlet Black Metal for the Elemental Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletBM_Elemental_TW", "GoblinTotem", "Emerald_TW", 1, 1);
      //Circlet Black Metal for the Hunter Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletBM_Hunter_TW", "Tar", "Emerald_TW", 1, 1);
      //Circlet Black Metal for the Sneak Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletBM_Sneak_TW", "LoxPelt", "Emerald_TW", 1, 1);
      //Circlet Carapace for the Stamina Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletCarapace_Stamina_TW", "Eitr", "Amethyst_TW", 1, 1);
      //Circlet Carapace for the Elemental Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletCarapace_Elemental_TW", "Eitr", "Amethyst_TW", 1, 1);
      //Circlet Carapace for the Hunter Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletCarapace_Hunter_TW", "Eitr", "Amethyst_TW", 1, 1);
      //Circlet Carapace for the Sneak Bear
      ReplaceItem("GrizzlyBear_TW", "HelmetCircletCarapace_Sneak_TW", "Eitr", "Amethyst_TW", 1, 1);
    }

    // ReSharper disable once InconsistentNaming
    [HarmonyPatch(typeof(FejdStartup), "Awake")]
    private static class FejdStartup_Awake_Patch
    {
      private static void Postfix(FejdStartup __instance)
      {
        // Clearing the flag lets the next player spawn, such as one after loading another world,
        // run the recipe swaps again.
        FirstInit = false;
      }
    }
  }
}
