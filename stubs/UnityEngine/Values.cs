// Stand-in for Unity's value types and helpers (Vector3, Quaternion, Random, Debug). Plain: only
// what the plug-in and the managers use.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new(0f, 1f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// This stub keeps only the three angles, unlike Unity, whose Quaternion stores four
        /// components and derives eulerAngles from them.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new Vector3(x, y, z) };
    }

    public static class Random
    {
        private static readonly System.Random Generator = new();

        public static int Range(int minInclusive, int maxExclusive) => Generator.Next(minInclusive, maxExclusive);

        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (float)Generator.NextDouble() * (maxInclusive - minInclusive);
    }

    public static class Debug
    {
        public static void LogWarning(object message) => Console.Error.WriteLine(message);
    }
}
