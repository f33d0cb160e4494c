// A plain stand-in for the Unity engine: only the members that the menu scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        /// <summary>
        /// Only sets the flag here; in Unity, deactivating also disables the object's components
        /// and calls their OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class MonoBehaviour : Component
    {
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
            return FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1})");
        }
    }

    public class AudioClip : Object
    {
        /// <summary>
        /// Settable here so clips can be given lengths; in Unity AudioClip.length is read-only.
        /// </summary>
        public float length { get; set; }
    }

    // Writes what it plays to the console in place of sound.
    public class AudioSource : Component
    {
        public AudioClip clip { get; set; }

        public void Play()
        {
            Console.WriteLine("playing " + clip.name);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // Quit raises quitting for the host to end on; it does not end the process itself.
    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored here; in Unity, AddComponent also adds the required component when
        /// it is missing.
        /// </summary>
        public RequireComponent(Type type)
        {
        }
    }
}
