// Stand-in for UnityEngine, the Unity engine: a plain replacement of the members that the plug-in, the
// other stand-ins and the host call. Not Unity: nothing is drawn, Destroy acts at once, and a frame runs
// when the host calls Engine.RunFrame. Objects, components and their messages (Awake, Start, Update,
// OnDisable, OnDestroy) follow Unity's rules.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";

        /// <summary>Copies a GameObject with its children and components, named "name(Clone)". References
        /// inside the copy to objects of the original point at their copies; the copy wakes when active.</summary>
        public static GameObject Instantiate(GameObject original)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject copy = original.CloneTree(copies);
            copy.name = original.name + "(Clone)";
            foreach (Component component in copies.Values.OfType<Component>())
            {
                for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // Only fields that hold an Object directly are remapped; one inside an
                        // array or list still points at the original's object, where Unity remaps
                        // those too.
                        if (field.GetValue(component) is Object value && copies.TryGetValue(value, out Object mapped))
                        {
                            field.SetValue(component, mapped);
                        }
                    }
                }
            }

            copy.Wake();
            return copy;
        }

        /// <summary>
        /// Nothing here makes a destroyed object compare equal to null, and a destroyed GameObject
        /// keeps its components; in Unity a destroyed Object == null is true.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                foreach (GameObject part in gameObject.SelfAndDescendants().ToList())
                {
                    part.components.OfType<MonoBehaviour>().ToList().ForEach(behaviour => behaviour.Destroyed());
                }

                gameObject.transform.SetParent(null, false);
            }
            else if (obj is Component component)
            {
                (component as MonoBehaviour)?.Destroyed();
                component.gameObject.components.Remove(component);
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field, private unserialized ones included, and leaves
        /// arrays and lists shared between original and copy; Unity's Instantiate copies only
        /// serialized fields and gives the copy its own arrays and lists.
        /// </summary>
        internal Object Copy() => (Object)MemberwiseClone();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();
        private bool m_activeSelf = true;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
        }

        public Transform transform { get; }

        public bool activeSelf => m_activeSelf;

        public bool activeInHierarchy => m_activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Becoming active in the hierarchy wakes the components that have not woken yet.</summary>
        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            m_activeSelf = value;
            if (!wasActive)
            {
                Wake();
            }
            else if (!activeInHierarchy)
            {
                foreach (GameObject part in SelfAndDescendants())
                {
                    part.components.OfType<MonoBehaviour>().Where(b => b.enabled && b.m_awoken).ToList().ForEach(b => b.Send("OnDisable"));
                }
            }
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
            {
                behaviour.Wake();
            }

            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        /// <summary>This object's components of type T and those of its children; inactive children only
        /// when asked for.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            SelfAndDescendants(includeInactive).SelectMany(part => part.components.OfType<T>()).ToArray();

        internal IEnumerable<GameObject> SelfAndDescendants(bool includeInactive = true)
        {
            yield return this;
            foreach (Transform child in transform.children.ToList())
            {
                if (includeInactive || child.gameObject.activeSelf)
                {
                    foreach (GameObject part in child.gameObject.SelfAndDescendants(includeInactive))
                    {
                        yield return part;
                    }
                }
            }
        }

        internal void Wake()
        {
            if (!activeInHierarchy)
            {
                return;
            }

            foreach (GameObject part in SelfAndDescendants(false).ToList())
            {
                part.components.OfType<MonoBehaviour>().Where(b => !b.m_awoken).ToList().ForEach(b => b.Wake());
            }
        }

        internal GameObject CloneTree(Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(name) { m_activeSelf = m_activeSelf };
            copy.transform.localScale = transform.localScale;
            copies[this] = copy;
            copies[transform] = copy.transform;
            foreach (Component component in components.Where(c => c is not Transform))
            {
                var clone = (Component)component.Copy();
                clone.gameObject = copy;
                if (clone is MonoBehaviour behaviour)
                {
                    behaviour.m_awoken = behaviour.m_started = behaviour.m_destroyed = false;
                }

                copy.components.Add(clone);
                copies[component] = clone;
            }

            foreach (Transform child in transform.children)
            {
                child.gameObject.CloneTree(copies).transform.SetParent(copy.transform, false);
            }

            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public bool TryGetComponent<T>(out T component) => gameObject.TryGetComponent(out component);

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new();

        public Vector3 localScale = Vector3.one;

        public Transform parent { get; private set; }

        public Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

        /// <summary>With worldPositionStays the local scale changes so that the world scale stays.</summary>
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = lossyScale;
            parent?.children.Remove(this);
            parent = newParent;
            parent?.children.Add(this);
            if (worldPositionStays && parent != null)
            {
                Vector3 parentScale = parent.lossyScale;
                localScale = new Vector3(world.x / parentScale.x, world.y / parentScale.y, world.z / parentScale.z);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        private static readonly Dictionary<(Type, string), MethodInfo> Messages = new();
        internal static readonly List<MonoBehaviour> Live = new();

        internal bool m_awoken, m_started, m_destroyed;
        private bool m_enabled = true;

        /// <summary>Disabling an awake behaviour in an active object sends it OnDisable.</summary>
        public bool enabled
        {
            get => m_enabled;
            set
            {
                bool disabling = m_enabled && !value && m_awoken && gameObject.activeInHierarchy;
                m_enabled = value;
                if (disabling)
                {
                    Send("OnDisable");
                }
            }
        }

        internal void Wake()
        {
            m_awoken = true;
            Live.Add(this);
            // No OnEnable is ever sent here, neither after Awake nor on enabling or activation;
            // Unity sends it right after Awake and each time the behaviour becomes enabled and
            // active.
            Send("Awake");
        }

        internal void Destroyed()
        {
            if (m_awoken && !m_destroyed)
            {
                if (m_enabled && gameObject.activeInHierarchy)
                {
                    Send("OnDisable");
                }

                Send("OnDestroy");
                Live.Remove(this);
            }

            m_destroyed = true;
        }

        /// <summary>Calls the message method of that name, private ones included, as Unity does.</summary>
        internal void Send(string message)
        {
            Type type = GetType();
            if (!Messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }

                Messages[(type, message)] = method;
            }

            try
            {
                method?.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                // Unity logs an exception thrown in a message and goes on; here it reaches the
                // caller, so a throwing Update ends the rest of RunFrame and a throwing Awake ends
                // the waking loop.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    /// <summary>The host's side of the engine's main loop.</summary>
    public static class Engine
    {
        /// <summary>Advances Time.time and runs one frame: Start before a behaviour's first Update, then
        /// Update, for every awake, enabled behaviour in an active object.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.time += deltaTime;
            foreach (MonoBehaviour behaviour in MonoBehaviour.Live.ToList())
            {
                if (behaviour.m_destroyed || !behaviour.enabled || !behaviour.gameObject.activeInHierarchy)
                {
                    continue;
                }

                if (!behaviour.m_started)
                {
                    behaviour.m_started = true;
                    behaviour.Send("Start");
                }

                behaviour.Send("Update");
            }
        }
    }

    public static class Time
    {
        /// <summary>
        /// A writable field, advanced only by Engine.RunFrame; Unity's Time.time is read-only.
        /// </summary>
        public static float time;
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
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

        public static Vector3 one => new(1f, 1f, 1f);

        public float sqrMagnitude => x * x + y * y + z * z;

        public static Vector3 Scale(Vector3 a, Vector3 b) => new(a.x * b.x, a.y * b.y, a.z * b.z);

        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public class Shader : Object
    {
        /// <summary>
        /// Find makes a shader for any name it has not seen yet; Unity's Shader.Find gives null for
        /// a shader it cannot find.
        /// </summary>
        private static readonly Dictionary<string, Shader> EngineShaders = new();

        internal Shader(string name)
        {
            this.name = name;
        }

        /// <summary>The engine's one shader of that name.</summary>
        public static Shader Find(string name) =>
            EngineShaders.TryGetValue(name, out Shader shader) ? shader : EngineShaders[name] = new Shader(name);
    }

    public class Material : Object
    {
        private readonly Dictionary<string, float> m_floats = new();

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        /// <summary>Changing the shader keeps the material's property values, as in Unity.</summary>
        public Shader shader;

        /// <summary>
        /// A property never set reads 0 here; a Unity material made from a shader starts with that
        /// shader's default values.
        /// </summary>
        public float GetFloat(string propertyName) => m_floats.TryGetValue(propertyName, out float value) ? value : 0f;

        public void SetFloat(string propertyName, float value) => m_floats[propertyName] = value;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        /// <summary>
        /// A plain field, so changing one element changes the renderer's materials; Unity's
        /// sharedMaterials getter returns a new array each time.
        /// </summary>
        public Material[] sharedMaterials = Array.Empty<Material>();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    /// <summary>Reads the placeholder bundles: plain text, one prefab a line, its name and then its
    /// component types, or a serialized value as Component.field.field=value.</summary>
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> m_prefabs = new();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            // Assets are not in the scene: they sit under an inactive holder and never wake.
            var assets = new GameObject("AssetBundle");
            assets.SetActive(false);
            // The bundle's own copy of the shader its materials were made with, not the engine's.
            var shader = new Shader("Standard");
            using var reader = new StreamReader(stream);
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }

                var prefab = new GameObject(words[0]);
                prefab.transform.SetParent(assets.transform, false);
                foreach (string word in words.Skip(1))
                {
                    if (word.Contains('='))
                    {
                        SetSerializedValue(prefab, word);
                    }
                    else if (prefab.AddComponent(ComponentType(word)) is Renderer renderer)
                    {
                        // The Standard shader's defaults, with back faces culled.
                        var material = new Material(shader) { name = prefab.name };
                        material.SetFloat("_Cull", 2f);
                        material.SetFloat("_Glossiness", 0.5f);
                        renderer.sharedMaterials = new[] { material };
                    }
                }

                bundle.m_prefabs[prefab.name] = prefab;
            }

            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object => m_prefabs.GetValueOrDefault(name) as T;

        private static Type ComponentType(string name) =>
            typeof(AssetBundle).Assembly.GetTypes().Single(t => t.Name == name && typeof(Component).IsAssignableFrom(t));

        private static void SetSerializedValue(GameObject prefab, string word)
        {
            string[] sides = word.Split('=');
            string[] path = sides[0].Split('.');
            object target = prefab.GetComponent(ComponentType(path[0]));
            FieldInfo field = null;
            for (int i = 1; i < path.Length; i++)
            {
                if (field != null)
                {
                    target = field.GetValue(target);
                }

                field = target.GetType().GetField(path[i]);
            }

            field.SetValue(target, field.FieldType.IsEnum
                ? Enum.Parse(field.FieldType, sides[1])
                : Convert.ChangeType(sides[1], field.FieldType, CultureInfo.InvariantCulture));
        }
    }
}
