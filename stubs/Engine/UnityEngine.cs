// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the types and members
// that the mod uses, plus the frame loop that the host runs in place of the engine's player loop.
// GameObjects carry components as the engine's do; nothing is drawn and there is no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Copy is built on MemberwiseClone, so a field of a copied component that points at
        /// another object still points at the original's object. Unity's Instantiate instead remaps
        /// references that fall inside the copied hierarchy.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            var copy = (T)original.Copy();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        public static T[] FindObjectsOfType<T>() where T : Component
        {
            return FrameLoop.scene.SelectMany(gameObject => gameObject.GetComponents<T>()).ToArray();
        }

        protected internal virtual Object Copy()
        {
            return (Object)MemberwiseClone();
        }

        /// <summary>
        /// Only a null check here; Unity's bool conversion is also false for an object that has
        /// been destroyed.
        /// </summary>
        public static implicit operator bool(Object value)
        {
            return value != null;
        }
    }

    public class ScriptableObject : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class GameObject : Object
    {
        public Transform transform;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            FrameLoop.scene.Add(this);
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() where T : class
        {
            return components.OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return GetComponentsInChildren<T>().FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>() where T : class
        {
            return components.OfType<T>().Concat(transform.children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>())).ToArray();
        }

        protected internal override Object Copy()
        {
            var copy = (GameObject)MemberwiseClone();
            copy.components = new List<Component>();
            foreach (var component in components)
            {
                var componentCopy = (Component)component.Copy();
                componentCopy.gameObject = copy;
                copy.components.Add(componentCopy);
            }
            copy.transform = copy.GetComponent<Transform>();
            foreach (var child in transform.children)
            {
                ((GameObject)child.gameObject.Copy()).transform.SetParent(copy.transform);
            }
            FrameLoop.scene.Add(copy);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>() where T : class
        {
            return gameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return gameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>() where T : class
        {
            return gameObject.GetComponentsInChildren<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;
        public Transform parent;
        internal List<Transform> children = new List<Transform>();

        /// <summary>
        /// Only relinks the hierarchy: position, scale and angles stay as they are. Unity's
        /// SetParent by default keeps the world position and adjusts the local values.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        public void Rotate(float x, float y, float z)
        {
            eulerAngles += new Vector3(x, y, z);
        }

        /// <summary>
        /// Adds the offset along the world axes. Unity's one-argument Translate moves in the
        /// object's own space, following its rotation.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            position += translation;
        }

        protected internal override Object Copy()
        {
            var copy = (Transform)MemberwiseClone();
            copy.parent = null;
            copy.children = new List<Transform>();
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            FrameLoop.invokes.Add(new FrameLoop.Invoke { behaviour = this, methodName = methodName, due = FrameLoop.time + time, repeatRate = repeatRate });
        }

        public void StartCoroutine(IEnumerator routine)
        {
            FrameLoop.Resume(new FrameLoop.Invoke { behaviour = this, routine = routine });
        }
    }

    public class Rigidbody : Component
    {
        public float mass = 1f;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material[] materials = { new Material() };

        /// <summary>
        /// Returns the renderer's own first material as it is. Unity's material getter makes a copy
        /// for this renderer on first access.
        /// </summary>
        public Material material
        {
            get { return materials[0]; }
        }

        protected internal override Object Copy()
        {
            var copy = (Renderer)MemberwiseClone();
            copy.materials = materials.Select(material => (Material)material.Copy()).ToArray();
            return copy;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class TextAreaAttribute : Attribute
    {
    }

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

        public static Vector3 one
        {
            get { return new Vector3(1f, 1f, 1f); }
        }

        public static Vector3 back
        {
            get { return new Vector3(0f, 0f, -1f); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator /(Vector3 a, float d)
        {
            return new Vector3(a.x / d, a.y / d, a.z / d);
        }

        public override string ToString()
        {
            return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f); }
        }

        public static Color Lerp(Color a, Color b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }

        public static Color operator *(Color a, float d)
        {
            return new Color(a.r * d, a.g * d, a.b * d, a.a * d);
        }

        /// <summary>
        /// Unity prints colors as RGBA, with the alpha value and three fixed decimals; this prints
        /// no alpha.
        /// </summary>
        public override string ToString()
        {
            return string.Format("RGB({0:0.###}, {1:0.###}, {2:0.###})", r, g, b);
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            // NextDouble is always below 1, so max itself is never returned; Unity's float Range
            // can return max.
            return min + (float)random.NextDouble() * (max - min);
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                while (true)
                {
                    var point = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
                    if (point.x * point.x + point.y * point.y + point.z * point.z <= 1f)
                    {
                        return point;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The engine's player loop, run by the host: each Step advances the time, calls Start once
    /// and then Update on every live, enabled MonoBehaviour that has them, makes the InvokeRepeating
    /// calls that are due and resumes each coroutine whose WaitForSeconds has passed. As in the
    /// engine, an exception in one of these is logged on stderr and the loop goes on.
    /// </summary>
    public static class FrameLoop
    {
        public static float time;
        internal static List<GameObject> scene = new List<GameObject>();
        internal static List<Invoke> invokes = new List<Invoke>();
        static List<Invoke> coroutines = new List<Invoke>();

        internal class Invoke
        {
            public MonoBehaviour behaviour;
            public string methodName;
            public float due;
            public float repeatRate;
            public IEnumerator routine;
        }

        /// <summary>
        /// Only Start and Update are called. Unity also calls Awake, OnEnable, FixedUpdate and
        /// LateUpdate, and none of these runs here.
        /// </summary>
        public static void Step(float deltaTime)
        {
            time += deltaTime;
            var behaviours = scene.ToList().SelectMany(gameObject => gameObject.GetComponents<MonoBehaviour>()).ToList();
            foreach (var behaviour in behaviours.Where(behaviour => behaviour.enabled && !behaviour.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in behaviours.Where(behaviour => behaviour.enabled))
            {
                Call(behaviour, "Update");
            }
            foreach (var invoke in invokes.Where(invoke => invoke.due <= time).ToList())
            {
                invoke.due += invoke.repeatRate;
                Call(invoke.behaviour, invoke.methodName);
            }
            foreach (var coroutine in coroutines.Where(coroutine => coroutine.due <= time).ToList())
            {
                coroutines.Remove(coroutine);
                Resume(coroutine);
            }
        }

        /// <summary>
        /// Empties the scene, as loading a new one does, and drops its pending calls.
        /// </summary>
        public static void Clear()
        {
            scene.Clear();
            invokes.Clear();
            coroutines.Clear();
        }

        /// <summary>
        /// As in the engine, an exception ends only the coroutine that threw it, and is logged.
        /// </summary>
        internal static void Resume(Invoke coroutine)
        {
            try
            {
                if (coroutine.routine.MoveNext())
                {
                    var wait = coroutine.routine.Current as WaitForSeconds;
                    // Every yielded value other than WaitForSeconds resumes on the next Step,
                    // including WaitUntil and WaitForEndOfFrame, which Unity handles by their own
                    // rules.
                    coroutine.due = time + (wait == null ? 0f : wait.seconds);
                    coroutines.Add(coroutine);
                }
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception);
            }
        }

        static void Call(MonoBehaviour behaviour, string methodName)
        {
            var method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException exception)
            {
                Console.Error.WriteLine(exception.InnerException);
            }
        }
    }
}
