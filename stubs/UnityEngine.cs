// Plain stand-in for the Unity engine: only what the scripts use; nothing is drawn.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2 { public float y; }
    public struct Vector3 { public float y; }
    public struct Color { public float a; }
    public class SerializeField : System.Attribute { }
    /// <summary>
    /// Fixed true here; Unity's value depends on the build.
    /// </summary>
    public static class Debug { public static bool isDebugBuild = true; }

    public class GameObject
    {
        private readonly List<Component> _components = new List<Component>();

        // As in the engine, Start runs once the component is added.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            _components.Add(component);
            // Unity calls Start later, before the component's first frame update; this stub calls
            // it inside AddComponent.
            typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in _components) if (component is T found) return found;
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component { }
    public class Transform : Component { public Vector3 localScale = new Vector3 { y = 1 }; }
    public class RectTransform : Transform { public Vector2 anchoredPosition; }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Color color = new Color { a = 1 }; }
}
