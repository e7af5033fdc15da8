// Stand-in for the game's world and menus: trees, environment, biomes, zones, spawns, the player,
// the main menu, audio and effects. Plain: the fields the plug-in reads and the methods it patches;
// each body does only what the game's objects here need.
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;

public class TreeLog : MonoBehaviour
{
    public float m_spawnDistance = 2f;

    /// <summary>
    /// The game breaks the log into its drops here; the plug-in's postfix adds its own.
    /// </summary>
    public void Destroy()
    {
    }
}

public class EnvMan : MonoBehaviour
{
    public static EnvMan instance;
    public Heightmap.Biome m_currentBiome;

    private void Awake() => instance = this;

    public Heightmap.Biome GetBiome() => m_currentBiome;
}

public class Heightmap
{
    /// <summary>
    /// Only some of the game's biomes, at the game's flag values; the game also has others, such as
    /// Ocean and AshLands.
    /// </summary>
    [Flags]
    public enum Biome
    {
        Meadows = 1,
        Swamp = 2,
        Mountain = 4,
        BlackForest = 8,
        Plains = 16,
        Mistlands = 512
    }

    public enum BiomeArea
    {
        Everything = 3
    }
}

public class ZoneSystem : MonoBehaviour
{
    public List<ZoneVegetation> m_vegetation = new();

    public void Start()
    {
    }

    /// <summary>
    /// Compares by value, as the plug-in's once-only check expects.
    /// </summary>
    public record ZoneVegetation
    {
        public string m_name;
        public GameObject m_prefab;
        public bool m_enable;
        public float m_max;
        public bool m_forcePlacement;
        public float m_scaleMin;
        public float m_scaleMax;
        public float m_randTilt;
        public float m_chanceToUseGroundTilt;
        public Heightmap.Biome m_biome;
        public Heightmap.BiomeArea m_biomeArea;
        public bool m_blockCheck;
        public float m_minAltitude;
        public float m_maxAltitude;
        public float m_minOceanDepth;
        public float m_maxOceanDepth;
        public float m_minTilt;
        public float m_maxTilt;
        public float m_terrainDeltaRadius;
        public float m_maxTerrainDelta;
        public float m_minTerrainDelta;
        public bool m_snapToWater;
        public float m_groundOffset;
        public int m_groupSizeMin;
        public int m_groupSizeMax;
        public float m_groupRadius;
        public bool m_inForest;
        public float m_forestTresholdMin;
        public float m_forestTresholdMax;
        public bool m_foldout;
    }
}

public class SpawnSystem : MonoBehaviour
{
    public List<SpawnSystemList> m_spawnLists = new();

    private void Awake()
    {
    }

    public class SpawnData
    {
        public string m_name;
        public GameObject m_prefab;
        public Heightmap.Biome m_biome;
        public bool m_spawnAtDay = true;
        public bool m_spawnAtNight = true;
        public int m_groupSizeMin = 1;
        public int m_groupSizeMax = 1;
        public float m_minDistanceFromCenter;
        public float m_maxDistanceFromCenter;
        public float m_spawnInterval = 4f;
        public float m_spawnChance = 100f;
        public int m_maxLevel = 1;
        public int m_maxSpawned = 1;
        public float m_minAltitude = -1000f;
        public float m_maxAltitude = 1000f;
    }
}

public class SpawnSystemList : MonoBehaviour
{
    public List<SpawnSystem.SpawnData> m_spawners = new();
}

public class Player : MonoBehaviour
{
    public void OnSpawned()
    {
    }
}

public class FejdStartup : MonoBehaviour
{
    public GameObject m_connectionFailedPanel;
    public TMP_Text m_connectionFailedError;

    private void Awake()
    {
    }

    /// <summary>
    /// Shows only the version error or a general disconnect text, where the game's menu picks a
    /// message for each connection status.
    /// </summary>
    public void ShowConnectError()
    {
        m_connectionFailedPanel.SetActive(true);
        m_connectionFailedError.text = ZNet.m_connectionStatus == ZNet.ConnectionStatus.ErrorVersion
            ? "$error_incompatibleversion"
            : "$error_disconnected";
    }
}

public class AudioMan : MonoBehaviour
{
    public AudioMixer m_masterMixer;

    private void Awake()
    {
    }
}

public class ZSFX : MonoBehaviour
{
    private void Awake()
    {
    }
}

public class EffectList
{
    public EffectData[] m_effectPrefabs = new EffectData[0];

    public class EffectData
    {
        public GameObject m_prefab;
    }
}
