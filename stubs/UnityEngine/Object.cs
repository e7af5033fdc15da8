// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, MonoBehaviour,
// ScriptableObject, Transform). Plain: only what the plug-in, the game's stand-in and the managers use.
// As in Unity, a new GameObject is in the scene, a bundle's prefab is not, AddComponent wakes a
// component of an active GameObject in the scene, and Instantiate copies a prefab into the scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The GameObjects of the loaded scene, in the order they were made.
        /// </summary>
        internal static readonly List<GameObject> Scene = new();

        public virtual string name { get; set; }

        public static implicit operator bool(Object exists) => exists is not null;

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : GameObject
        {
            GameObject copy = original.Copy();
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return (T)copy;
        }

        public static T FindFirstObjectByType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object =>
            Scene.SelectMany(gameObject => gameObject.Components).OfType<T>().ToArray();
    }

    public class GameObject : Object
    {
        private readonly List<Component> m_components = new();
        private readonly bool m_inScene;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            m_inScene = inScene;
            if (inScene) Scene.Add(this);
            transform = AddComponent<Transform>();
        }

        internal IEnumerable<Component> Components => m_components;

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            Attach(component);
            return component;
        }

        public T GetComponent<T>() => m_components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// A GameObject here has no children, so this gives its own components.
        /// </summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive) => m_components.OfType<T>().ToArray();

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value && m_inScene)
                foreach (Component component in m_components.ToList())
                    Wake(component);
        }

        internal GameObject Copy()
        {
            var copy = new GameObject(name + "(Clone)");
            foreach (Component component in m_components.Where(component => component != transform))
                copy.Attach(component.Clone());
            return copy;
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            m_components.Add(component);
            if (m_inScene && activeSelf) Wake(component);
        }

        private static void Wake(Component component)
        {
            if (component.m_awake) return;
            component.m_awake = true;
            component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class Component : Object
    {
        internal bool m_awake;

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component
    {
    }

    public class ScriptableObject : Object
    {
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; }

        public Vector3 up { get; set; } = Vector3.up;
    }
}
