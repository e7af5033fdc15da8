// Stand-in for Unity's graphics and UI types that the plug-in names (Texture2D, Sprite,
// SpriteRenderer, UnityEngine.UI, TMPro's TMP_Text). Plain: nothing here is drawn.
namespace UnityEngine
{
    public class Texture2D : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// The plug-in imports this namespace and uses none of it; this one type lets the namespace exist.
    /// </summary>
    public class Image : MonoBehaviour
    {
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.MonoBehaviour
    {
        public string text = "";
        public float fontSizeMin;
        public float fontSizeMax;
    }
}
