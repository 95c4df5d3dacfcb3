// Stand-in for the Unity engine (UnityEngine): a plain replacement holding only the members that
// the mod and the other stand-ins call, so that the mod's code runs outside the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The base of everything the engine keeps: a named object.
    /// </summary>
    public class Object
    {
        public string name;

        /// <summary>
        /// Takes a GameObject out of its parent at once (the engine waits for the end of the frame).
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                gameObject.transform.parent = null;
            }
            Debug.Log("Destroyed " + obj.name);
        }
    }

    /// <summary>
    /// A named object in the scene: a transform and the components added to it.
    /// </summary>
    public class GameObject : Object
    {
        public readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Creates the component on this object, then runs its Awake and its Start, private ones too.
        /// </summary>
        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            foreach (string message in new[] { "Awake", "Start" })
            {
                type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(component, null);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    /// <summary>
    /// A part of a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// Where a GameObject is, and its place among its parent's children.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Vector3 position;

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
    }

    /// <summary>
    /// An image, known here by the name of the resource it was read from.
    /// </summary>
    public class Sprite : Object
    {
        public float pixelsPerUnit;
    }

    /// <summary>
    /// A sound, known here by the name of the resource it was read from.
    /// </summary>
    public class AudioClip : Object
    {
    }

    public static class Mathf
    {
        /// <summary>
        /// Rounds to the nearest whole number, halves to the even one, as the engine does.
        /// </summary>
        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
