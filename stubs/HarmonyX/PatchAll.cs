// Stand-in for HarmonyX, the loader's fork of Harmony: it has Harmony.PatchAll(Type), which
// Lib.Harmony lacks. Plain: one extension method that patches with the attributes of one class.
using System;

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}
