// Stand-in for the game's scene, object database, and the item, piece, station and creature
// components that the plug-in and the managers use. Plain: fields and the lookups the game makes.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ZNetScene : MonoBehaviour
{
    public static ZNetScene instance;
    public List<GameObject> m_prefabs = new();

    public void Awake() => instance = this;

    /// <summary>
    /// Scans the list on each call, so a prefab added after Awake is still found, where the game
    /// looks names up in a table it fills when the scene wakes.
    /// </summary>
    public GameObject GetPrefab(string name) => m_prefabs.FirstOrDefault(prefab => prefab.name == name);
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance;
    public List<GameObject> m_items = new();
    public List<Recipe> m_recipes = new();

    private void Awake() => instance = this;

    /// <summary>
    /// Likewise scans m_items on each call, where the game's object database looks items up in a
    /// table built when it wakes.
    /// </summary>
    public GameObject GetItemPrefab(string name) => m_items.FirstOrDefault(item => item.name == name);

    public Recipe GetRecipe(ItemDrop.ItemData item) => m_recipes.FirstOrDefault(recipe => recipe.m_item && recipe.m_item.m_itemData == item);
}

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    /// <summary>
    /// The game readies a newly spawned item here; nothing here needs that.
    /// </summary>
    public static void OnCreateNew(GameObject go, bool fromPlayer)
    {
    }

    public class ItemData
    {
        public SharedData m_shared = new();

        public class SharedData
        {
            public float m_weight = 1f;
            /// <summary>
            /// The pieces that a build tool places; the game's tools have theirs as assets.
            /// </summary>
            public PieceTable m_buildPieces = new();
        }
    }
}

public class Recipe : ScriptableObject
{
    public ItemDrop m_item;
    public int m_amount = 1;
    public CraftingStation m_craftingStation;
    public int m_minStationLevel = 1;
    public Piece.Requirement[] m_resources = new Piece.Requirement[0];
    public float m_qualityResultAmountMultiplier = 1f;
}

public class Piece : MonoBehaviour
{
    public string m_category;
    public CraftingStation m_craftingStation;
    public Requirement[] m_resources = new Requirement[0];

    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount;
        public int m_amountPerLevel;
        public bool m_recover;
    }
}

public class PieceTable : ScriptableObject
{
    public List<GameObject> m_pieces = new();
}

public class CraftingStation : MonoBehaviour
{
}

public class CharacterDrop : MonoBehaviour
{
    public List<Drop> m_drops = new();

    public class Drop
    {
        public GameObject m_prefab;
        public int m_amountMin = 1;
        public int m_amountMax = 1;
        public float m_chance = 1f;
        public bool m_onePerPlayer;
        public bool m_levelMultiplier = true;
    }
}

public class MonsterAI : MonoBehaviour
{
    public List<ItemDrop> m_consumeItems = new();
}

public class Tameable : MonoBehaviour
{
}

public class Fermenter : MonoBehaviour
{
    public List<ItemConversion> m_conversion = new();

    public class ItemConversion
    {
        public ItemDrop m_from;
        public ItemDrop m_to;
        public int m_producedItems = 4;
    }
}

public class CookingStation : MonoBehaviour
{
    public List<ItemConversion> m_conversion = new();

    public class ItemConversion
    {
        public ItemDrop m_from;
        public ItemDrop m_to;
        public float m_cookTime = 10f;
    }
}

public static class Utils
{
    public static string GetPrefabName(GameObject gameObject)
    {
        int clone = gameObject.name.IndexOf("(Clone)");
        return clone < 0 ? gameObject.name : gameObject.name.Substring(0, clone);
    }
}
