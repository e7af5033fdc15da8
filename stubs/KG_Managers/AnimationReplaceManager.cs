// Stand-in for KG_Managers' AnimationReplaceManager, which swaps the player's animations for a
// plug-in's clips. Plain: no animation plays here, so it only keeps the sets it is handed.
using System.Collections.Generic;

namespace KG_Managers
{
    public static class AnimationReplaceManager
    {
        public static readonly List<(string Bundle, string Clip)> AnimationSets = new();

        public static void AddAnimationSet(string assetBundle, string clip) => AnimationSets.Add((assetBundle, clip));
    }
}
