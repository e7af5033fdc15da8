// Stand-in for Unity's AssetBundle. Plain: a placeholder bundle is a text file, one prefab a line,
// "name: Component, Component" ('#' starts a comment). LoadAsset builds that prefab once, as a blank
// GameObject outside the scene with those components, and gives null for a name the bundle lacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, Type[]> m_prefabs = new();
        private readonly Dictionary<string, GameObject> m_loaded = new();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            using var reader = new StreamReader(stream);
            for (string line; (line = reader.ReadLine()) != null;)
            {
                if (line.Trim().Length == 0 || line.StartsWith('#')) continue;
                string[] prefab = line.Split(':', 2);
                bundle.m_prefabs[prefab[0].Trim()] = prefab[1]
                    .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                    .Select(ComponentType).ToArray();
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            if (typeof(T) != typeof(GameObject) || !m_prefabs.TryGetValue(name, out Type[] components)) return null;
            if (!m_loaded.TryGetValue(name, out GameObject prefab))
            {
                prefab = new GameObject(name, false);
                foreach (Type component in components) prefab.AddComponent(component);
                m_loaded[name] = prefab;
            }
            return prefab as T;
        }

        public T[] LoadAllAssets<T>() where T : Object => m_prefabs.Keys.Select(LoadAsset<T>).ToArray();

        private static Type ComponentType(string name) =>
            typeof(AssetBundle).Assembly.GetType(name) ?? typeof(AssetBundle).Assembly.GetType("UnityEngine." + name)
            ?? throw new InvalidDataException("No component type " + name);
    }
}
