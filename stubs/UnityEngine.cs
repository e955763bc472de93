// Stand-in for the Unity engine: only the parts the scripts call; sends Awake, OnEnable and Start by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z);

    public class Object
    {
        public string name;
        /// <summary>
        /// Destroys at once, unlike Unity, which waits until the end of the frame.
        /// </summary>
        public static void Destroy(Object obj) => DestroyImmediate(obj);
        public static void DestroyImmediate(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                gameObject.SetActive(false);
                GameObject.scene.Remove(gameObject);
            }
        }
        /// <summary>
        /// Makes an empty GameObject named after the original, unlike Unity, which copies the
        /// original's components.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object => (T)(Object)new GameObject(original.name + "(Clone)");
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new();
        readonly List<Component> components = new();
        public bool activeSelf { get; private set; } = true;
        public Transform transform;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            scene.Add(this);
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Also finds inactive objects, unlike Unity, which returns only active ones.
        /// </summary>
        public static GameObject Find(string name) => scene.Find(g => g.name == name);
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Wake(component);
            return component;
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            if (value) components.ToList().ForEach(Wake);
        }

        void Wake(Component component)
        {
            if (activeSelf && !component.awoken)
            {
                component.awoken = true;
                Send(component, "Awake");
            }
            if (!activeSelf) return;
            Send(component, "OnEnable");
            if (component.started) return;
            component.started = true;
            // Start runs at once here, while Unity calls it just before the first frame update.
            Send(component, "Start");
        }

        static void Send(Component component, string message) =>
            component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken, started;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }
    public class ScriptableObject : Object { }
    public class Transform : Component { public Vector3 position; }
    public class RectTransform : Transform { public Vector2 anchoredPosition; }
    public class AudioClip : Object { }

    public class Animator : Component
    {
        public List<string> triggers = new();
        public void SetTrigger(string name) => triggers.Add(name);
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("Sound: " + clip.name);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new();
        public static int GetInt(string key) => values.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => values[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
