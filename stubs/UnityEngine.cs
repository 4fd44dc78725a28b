// Stand-in for the Unity engine: only the members that src/ and example/ call, plus the player
// loop that the engine runs. Unity itself is not rebuilt; the host (example/) builds the scene,
// runs frames and says which object lies under the pointer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }
        public Vector2 normalized { get { float m = magnitude; return m > 0 ? this * (1 / m) : this; } }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string name { get { return gameObject.name; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Transform : Component
    {
        Transform parent_;
        readonly List<Transform> children_ = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 eulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parent_; }
            set
            {
                if (parent_ != null) parent_.children_.Remove(this);
                parent_ = value;
                if (value != null) value.children_.Add(this);
            }
        }

        public IEnumerable<Transform> children { get { return children_; } }

        public Vector3 position
        {
            get { return parent_ == null ? localPosition : parent_.position + localPosition; }
            set { localPosition = parent_ == null ? value : value - parent_.position; }
        }

        /// <summary>A direct child by name, active or not.</summary>
        public Transform Find(string name) { return children_.FirstOrDefault(c => c.name == name); }

        public void Rotate(Vector3 eulers) { eulerAngles = eulerAngles + eulers; }
    }

    public class RectTransform : Transform
    {
    }

    public class GameObject
    {
        public string name;
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;
        readonly List<Component> components_ = new List<Component>();

        /// <summary>A RectTransform among the types makes it the object's transform, as for UI objects.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            components_.Add(transform);
            foreach (var type in components.Where(t => !typeof(Transform).IsAssignableFrom(t)))
            {
                Add((Component)Activator.CreateInstance(type));
            }
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        void Add(Component component)
        {
            component.gameObject = this;
            components_.Add(component);
            PlayerLoop.Register(component);
        }

        public T GetComponent<T>() where T : Component { return components_.OfType<T>().FirstOrDefault(); }

        public void SetActiveRecursively(bool state)
        {
            activeSelf = state;
            foreach (var child in transform.children) child.gameObject.SetActiveRecursively(state);
        }

        /// <summary>Calls the named method, public or not, on each script of this object.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var script in components_.OfType<MonoBehaviour>().ToList())
            {
                PlayerLoop.Call(script, methodName);
            }
        }
    }

    /// <summary>
    /// The engine's part: each frame the colliders follow their objects, Start runs once on every
    /// active script that has not started, then Update on every active started script, in the order
    /// they were added, then the animators' events that are due. It runs whatever Time.timeScale is.
    /// </summary>
    public static class PlayerLoop
    {
        static readonly List<Component> components = new List<Component>();
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static int frameCount { get; private set; }

        internal static void Register(Component component) { components.Add(component); }

        internal static void Call(MonoBehaviour script, string methodName)
        {
            var method = script.GetType().GetMethod(methodName, Any, null, Type.EmptyTypes, null);
            if (method != null) method.Invoke(script, null);
        }

        public static void Frame()
        {
            Physics.SyncTransforms();
            var scripts = components.OfType<MonoBehaviour>().ToList();
            foreach (var script in scripts.Where(s => !s.started && s.gameObject.activeInHierarchy))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts)
            {
                if (script.started && script.gameObject.activeInHierarchy) Call(script, "Update");
            }
            foreach (var animator in components.OfType<Animator>().ToList()) animator.Tick();
            frameCount++;
        }

        /// <summary>Forgets the scene, for a host that builds a new one.</summary>
        public static void Clear()
        {
            components.Clear();
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Plays no art. The host gives it the animation events of its clips (method name and the
    /// frame each comes at); SetTrigger schedules a clip's events and the loop sends each when its
    /// frame comes. The default clip plays whenever the object becomes active.
    /// </summary>
    public class Animator : Component
    {
        readonly Dictionary<string, List<KeyValuePair<string, int>>> clips = new Dictionary<string, List<KeyValuePair<string, int>>>();
        readonly List<KeyValuePair<string, int>> due = new List<KeyValuePair<string, int>>();
        bool wasActive;

        public string defaultClip;

        public void AddEvent(string clip, string methodName, int frame)
        {
            if (!clips.ContainsKey(clip)) clips[clip] = new List<KeyValuePair<string, int>>();
            clips[clip].Add(new KeyValuePair<string, int>(methodName, frame));
        }

        public void SetTrigger(string name)
        {
            if (!clips.ContainsKey(name)) return;
            foreach (var e in clips[name]) due.Add(new KeyValuePair<string, int>(e.Key, PlayerLoop.frameCount + e.Value));
        }

        /// <summary>Parameters only steer the art, which is not played here.</summary>
        public void SetInteger(string name, int value) { }

        internal void Tick()
        {
            bool active = gameObject.activeInHierarchy;
            if (active && !wasActive && defaultClip != null) SetTrigger(defaultClip);
            wasActive = active;
            if (!active) return;
            foreach (var e in due.Where(e => e.Value <= PlayerLoop.frameCount).ToList())
            {
                due.Remove(e);
                gameObject.SendMessage(e.Key);
            }
        }
    }

    /// <summary>No sound is made. Play starts the clip; a clip that doesn't loop ends after a second (60 frames).</summary>
    public class AudioSource : Component
    {
        const int LengthFrames = 60;
        int playedAt = -1;

        public float volume = 1;
        public bool loop = true;

        public void Play() { playedAt = PlayerLoop.frameCount; }

        public bool isPlaying
        {
            get { return playedAt >= 0 && (loop || PlayerLoop.frameCount - playedAt < LengthFrames); }
        }
    }

    public class Collider : Component
    {
    }

    /// <summary>Carries nothing: Physics.Raycast hits what the host says lies under the pointer.</summary>
    public struct Ray
    {
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Camera
    {
        public static readonly Camera main = new Camera();

        public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
    }

    public static class Physics
    {
        /// <summary>The host's word on which object lies under the pointer; nothing is rendered here.</summary>
        public static GameObject objectUnderPointer;
        static Collider pointed;

        /// <summary>
        /// Colliders follow their objects once a frame, before the scripts run: the pointed object's
        /// Collider can be hit while the object is active and not of zero size.
        /// </summary>
        public static void SyncTransforms()
        {
            var target = objectUnderPointer;
            pointed = null;
            if (target == null || !target.activeInHierarchy) return;
            var scale = target.transform.localScale;
            if (scale.x != 0 && scale.y != 0) pointed = target.GetComponent<Collider>();
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit { collider = pointed };
            return pointed != null;
        }
    }

    public static class Input
    {
        /// <summary>Set by the host for the frame in which the left button goes down.</summary>
        public static bool mouseButtonDown;
        public static Vector3 mousePosition;

        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseButtonDown; }
    }

    /// <summary>Kept as key=value lines in a text file, so saved progress survives a restart.</summary>
    public static class PlayerPrefs
    {
        public static string filePath = "playerprefs.txt";

        static Dictionary<string, int> Load()
        {
            var prefs = new Dictionary<string, int>();
            if (!File.Exists(filePath)) return prefs;
            foreach (var line in File.ReadAllLines(filePath))
            {
                int i = line.IndexOf('=');
                if (i > 0) prefs[line.Substring(0, i)] = int.Parse(line.Substring(i + 1));
            }
            return prefs;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            int value;
            return Load().TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            var prefs = Load();
            prefs[key] = value;
            File.WriteAllLines(filePath, prefs.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static float value { get { return (float)random.NextDouble(); } }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }
}
