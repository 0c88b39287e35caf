// A stand-in for the parts of the Unity engine that the scripts and the start call; the engine is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static List<Object> live = new List<Object>();

        public static void DontDestroyOnLoad(Object target)
        {
            ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
        }

        /// <summary>
        /// This stub removes the object at once, while Unity defers destruction to the end of the
        /// frame. A destroyed component also stays in its GameObject's list here.
        /// </summary>
        public static void Destroy(Object obj)
        {
            live.Remove(obj);
            if (obj is GameObject gameObject) live.RemoveAll(o => gameObject.components.Contains(o));
        }

        public static Object[] FindObjectsOfType(Type type) => live.Where(type.IsInstanceOfType).ToArray();
    }

    public class GameObject : Object
    {
        internal bool kept;
        internal List<Component> components = new List<Component>();

        public GameObject() { live.Add(this); }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            live.Add(component);
            component.Call("Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray()) component.Call(methodName);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        internal void Call(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class AudioClip : Object
    {
        public string name;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory here, unlike Unity, which saves PlayerPrefs to disk.
        /// </summary>
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => ints.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static void DeleteAll() { ints.Clear(); }
    }

    public static class Resources
    {
        public static Object Load(string path) =>
            Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), path + ".*").Any() ? new AudioClip { name = path } : null;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// Unity finishes a single-mode load in the next frame, but this stub destroys unkept
        /// objects right away.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            foreach (GameObject gameObject in Object.FindObjectsOfType(typeof(GameObject)))
                if (!gameObject.kept) Object.Destroy(gameObject);
            active = new Scene { name = sceneName };
        }
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.Audio { }
