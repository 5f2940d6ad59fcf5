// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement, UnityEngine.UI):
// not the engine, only a plain in-memory scene with the members the game's scripts call, and
// the few the example and the tests use to play Unity's part (building the scene, calling
// Awake and Update through SendMessage, holding a key down for a frame).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // A live copy in the scene, at the original's position and rotation.
        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            return copy;
        }

        // The object and its children leave the scene.
        public static void Destroy(GameObject obj)
        {
            obj.transform.SetParent(null);
            obj.Leave();
        }

        // Here the scene holds GameObjects only.
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.scene.OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponent<T>();
            for (int i = 0; found == null && i < transform.children.Count; i++)
            {
                found = transform.children[i].gameObject.GetComponentInChildren<T>();
            }
            return found;
        }

        // Calls the method on each MonoBehaviour that has it, as the engine calls Awake and Update.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(behaviour, null);
            }
        }

        // A live object of that name; "A/B" is the child B of A.
        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            GameObject found = scene.Find(o => o.name == path[0]);
            for (int i = 1; found != null && i < path.Length; i++)
            {
                found = found.transform.children.Find(c => c.gameObject.name == path[i])?.gameObject;
            }
            return found;
        }

        internal void Leave()
        {
            scene.Remove(this);
            foreach (Transform child in transform.children)
            {
                child.gameObject.Leave();
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parent;

        public Vector3 position;
        public Quaternion rotation;

        public int childCount => children.Count;

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion
    {
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1f);
    }

    public enum KeyCode { Escape }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // max is excluded, as in Unity.
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static bool HasKey(string key) => prefs.ContainsKey(key);
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static void SetString(string key, string value) => prefs[key] = value;
        public static int GetInt(string key) => prefs.GetValueOrDefault(key) is int number ? number : 0;
        public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
        public static void DeleteAll() => prefs.Clear();
    }

    public static class Input
    {
        // Stand-in only: the key the host's part holds down for this frame.
        public static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    public static class Application
    {
        public static int loadedLevel => SceneManager.loadedScene;

        public static void LoadLevel(int index)
        {
            SceneManager.LoadScene(index);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static int loadedScene;

        // The objects of the old scene go, as in Unity; the new scene's are for the host to build.
        public static void LoadScene(int sceneBuildIndex)
        {
            Debug.Log("[SceneManager] LoadScene(" + sceneBuildIndex + ")");
            GameObject.scene.Clear();
            loadedScene = sceneBuildIndex;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public Color color;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
