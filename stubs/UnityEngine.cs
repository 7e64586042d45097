// A plain stand-in for the Unity engine, which can't run here: only what src/ and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        public static implicit operator bool(Object o)
        {
            return o != null && !o.destroyed;
        }

        // At once, not at the end of the frame as in the engine.
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            (obj as GameObject)?.SendMessage("OnDisable");
        }

        // No scene is unloaded here.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    public class SerializeField : System.Attribute
    {
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            Call(c, "Awake");
            if (this)
                Call(c, "OnEnable");
            return c;
        }

        public void SendMessage(string methodName)
        {
            foreach (Component c in components)
                Call(c, methodName);
        }

        // The engine finds these methods by name, private ones too.
        static void Call(Component c, string methodName)
        {
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }
}

namespace UnityEngine.Events
{
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
    }

    public enum LoadSceneMode
    {
    }

    // No scene is loaded here, so nothing raises sceneLoaded.
    public static class SceneManager
    {
        public static System.Action<Scene, LoadSceneMode> sceneLoaded;
    }
}
