/*
 * A prefix on ZoneSystem.Start builds four vegetation entries for pickable mushroom prefabs, one
 * each for the Black Forest, Swamp, Mountain and Plains biomes. It appends them to the zone
 * system's vegetation list before Start runs. All four share most settings: an m_max of 0.8, group
 * size 1, no forest requirement, altitude up to 1000 and tilt up to 90. They differ in scale
 * range, group radius, minimum altitude and ground tilt chance.
 */
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using JetBrains.Annotations;
using UnityEngine;

namespace WarfareWizardry;

public class Vegetation
{
#pragma warning disable CA2255
  [PublicAPI]
  [HarmonyPatch(typeof(ZoneSystem), nameof(ZoneSystem.Start))]
  public class ZoneSystemStartPatch
  {
    public static void Prefix(ZoneSystem __instance)
    {
      // ZNetScene.instance must already exist and hold all four prefabs, because each result's
      // name is read right away to fill m_name.
      GameObject witcheye = ZNetScene.instance.GetPrefab("Pickable_Mushroom_Witcheye_TW");
      // Black Forest entry: scale 1 to 1.2, group radius 32, and a ground tilt chance of 1 where
      // the other three use 100.
      ZoneSystem.ZoneVegetation VegetationForesttWitcheye = new()
      {
        m_name = witcheye.name,
        m_prefab = witcheye,
        m_enable = true,
        m_max = 0.8f,
        m_forcePlacement = false,
        m_scaleMin = 1f,
        m_scaleMax = 1.2f,
        m_randTilt = 5f,
        m_chanceToUseGroundTilt = 1f,
        m_biome = Heightmap.Biome.BlackForest,
        m_biomeArea = Heightmap.BiomeArea.Everything,
        m_blockCheck = true,
        m_minAltitude = 0f,
        m_maxAltitude = 1000f,
        m_minOceanDepth = 0f,
        m_maxOceanDepth = 0f,
        m_minTilt = 0f,
        m_maxTilt = 90f,
        m_terrainDeltaRadius = 0f,
        m_maxTerrainDelta = 2f,
        m_minTerrainDelta = 0f,
        m_snapToWater = false,
        m_groundOffset = 0f,
        m_groupSizeMin = 1,
        m_groupSizeMax = 1,
        m_groupRadius = 32f,
        m_inForest = false,
        m_forestTresholdMin = 0f,
        m_forestTresholdMax = 1f,
        m_foldout = false
      };

      GameObject Deathcap = ZNetScene.instance.GetPrefab("Pickable_Mushroom_Deathcap_TW");
      // Swamp entry: the only one whose minimum altitude is below zero, at -100, and whose group
      // radius is 16 rather than 32.
      ZoneSystem.ZoneVegetation VegetationForestDeathcap = new()
      {
        m_name = Deathcap.name,
        m_prefab = Deathcap,
        m_enable = true,
        m_max = 0.8f,
        m_forcePlacement = false,
        m_scaleMin = 1f,
        m_scaleMax = 1.2f,
        m_randTilt = 5f,
        m_chanceToUseGroundTilt = 100f,
        m_biome = Heightmap.Biome.Swamp,
        m_biomeArea = Heightmap.BiomeArea.Everything,
        m_blockCheck = true,
        m_minAltitude = -100f,
        m_maxAltitude = 1000f,
        m_minOceanDepth = 0f,
        m_maxOceanDepth = 0f,
        m_minTilt = 0f,
        m_maxTilt = 90f,
        m_terrainDeltaRadius = 0f,
        m_maxTerrainDelta = 2f,
        m_minTerrainDelta = 0f,
        m_snapToWater = false,
        m_groundOffset = 0f,
        m_groupSizeMin = 1,
        m_groupSizeMax = 1,
        m_groupRadius = 16f,
        m_inForest = false,
        m_forestTresholdMin = 0f,
        m_forestTresholdMax = 1f,
        m_foldout = false
      };

      GameObject wizardbutter = ZNetScene.instance.GetPrefab("Pickable_Mushroom_Wizardbutter_TW");
      // Mountain entry: scale 1 to 1.1.
      ZoneSystem.ZoneVegetation VegetationForestWizardbutter = new()
      {
        m_name = wizardbutter.name,
        m_prefab = wizardbutter,
        m_enable = true,
        m_max = 0.8f,
        m_forcePlacement = false,
        m_scaleMin = 1f,
        m_scaleMax = 1.1f,
        m_randTilt = 5f,
        m_chanceToUseGroundTilt = 100f,
        m_biome = Heightmap.Biome.Mountain,
        m_biomeArea = Heightmap.BiomeArea.Everything,
        m_blockCheck = true,
        m_minAltitude = 0f,
        m_maxAltitude = 1000f,
        m_minOceanDepth = 0f,
        m_maxOceanDepth = 0f,
        m_minTilt = 0f,
        m_maxTilt = 90f,
        m_terrainDeltaRadius = 0f,
        m_maxTerrainDelta = 2f,
        m_minTerrainDelta = 0f,
        m_snapToWater = false,
        m_groundOffset = 0f,
        m_groupSizeMin = 1,
        m_groupSizeMax = 1,
        m_groupRadius = 32f,
        m_inForest = false,
        m_forestTresholdMin = 0f,
        m_forestTresholdMax = 1f,
        m_foldout = false
      };

      GameObject devilstongue = ZNetScene.instance.GetPrefab("Pickable_Mushroom_Devilstongue_TW");
      // Plains entry: scale fixed at 1.
      ZoneSystem.ZoneVegetation VegetationForestDevilstongue = new()
      {
        m_name = devilstongue.name,
        m_prefab = devilstongue,
        m_enable = true,
        m_max = 0.8f,
        m_forcePlacement = false,
        m_scaleMin = 1f,
        m_scaleMax = 1f,
        m_randTilt = 5f,
        m_chanceToUseGroundTilt = 100f,
        m_biome = Heightmap.Biome.Plains,
        m_biomeArea = Heightmap.BiomeArea.Everything,
        m_blockCheck = true,
        m_minAltitude = 0f,
        m_maxAltitude = 1000f,
        m_minOceanDepth = 0f,
        m_maxOceanDepth = 0f,
        m_minTilt = 0f,
        m_maxTilt = 90f,
        m_terrainDeltaRadius = 0f,
        m_maxTerrainDelta = 2f,
        m_minTerrainDelta = 0f,
        m_snapToWater = false,
        m_groundOffset = 0f,
        m_groupSizeMin = 1,
        m_groupSizeMax = 1,
        m_groupRadius = 32f,
        m_inForest = false,
        m_forestTresholdMin = 0f,
        m_forestTresholdMax = 1f,
        m_foldout = false
      };


      List<ZoneSystem.ZoneVegetation> VegetationToLoad = new()
      {
        VegetationForesttWitcheye,
        VegetationForestDeathcap,
        VegetationForestWizardbutter,
        VegetationForestDevilstongue
      };

      // As a prefix, this puts the entries into m_vegetation before the original Start body runs,
      // so Start handles them along with the built-in vegetation.
      foreach (ZoneSystem.ZoneVegetation vegetation in VegetationToLoad.Distinct())
      {
        if (!__instance.m_vegetation.Contains(vegetation))
          __instance.m_vegetation.Add(vegetation);
      }
    }
  }
}
#pragma warning restore CA2255
