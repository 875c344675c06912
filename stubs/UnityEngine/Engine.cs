// Stand-in for the game engine's object model and frame loop (UnityEngine): objects, components,
// MonoBehaviour messages, coroutines and end-of-frame destruction. The host drives it by calling
// Engine.Frame once a frame; nothing here renders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (!ReferenceEquals(obj, null)) Engine.pendingDestroy.Add(obj);
        }

        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.keepOnLoad = true;
        }

        /// <summary>A copy of a prefab in the scene; the stand-in's prefabs are blank, so the copy holds its name and transform kind.</summary>
        public static Object Instantiate(Object original)
        {
            var go = (GameObject)original;
            // Only the name and the kind of transform are copied, and any original that is not a
            // GameObject throws, while Unity's Instantiate clones every component and child and
            // accepts components as well.
            return new GameObject(go.name + "(Clone)", go.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
        }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, new Type[0]) { }

        /// <summary>With RectTransform among the components, the object's transform is a RectTransform, as for UI objects.</summary>
        public GameObject(string name, params Type[] components) : this(name, true, components) { }

        internal GameObject(string name, bool inScene, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            if (inScene) Engine.objects.Add(this);
            foreach (var t in components.Where(t => t != typeof(RectTransform) && t != typeof(Transform))) AddComponent(t);
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get; }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            // Only this object's own behaviours get OnEnable or OnDisable here, while in Unity its
            // active children also get them when the change alters whether they are active in the
            // hierarchy.
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
            {
                if (!b.enabled) continue;
                if (value) Engine.Send(b, "OnEnable"); else { b.StopAllCoroutines(); Engine.Send(b, "OnDisable"); }
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            // As the engine's serializer does, serialized event fields are never null.
            foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (typeof(Events.UnityEventBase).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract && f.GetValue(c) == null
                    && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)))
                    f.SetValue(c, Activator.CreateInstance(f.FieldType));
            components.Add(c);
            if (c is MonoBehaviour b)
            {
                // Awake runs here as soon as the component is added, even on an inactive object,
                // while Unity holds back Awake until the object first becomes active.
                Engine.Send(b, "Awake");
                if (b.enabled && activeInHierarchy) Engine.Send(b, "OnEnable");
            }
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

        public T GetComponentInChildren<T>()
        {
            var mine = GetComponent<T>();
            if (mine != null) return mine;
            foreach (var child in transform.children)
            {
                var found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        /// <summary>Calls the named method on every MonoBehaviour of this object, as the engine's messages do.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A name that no behaviour defines is skipped without a word here, while Unity's
            // SendMessage by default needs a receiver and logs an error when there is none.
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
                Engine.Send(b, methodName, value);
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                var parts = name.Split('/');
                var root = Find(parts[0]);
                return root == null ? null : root.transform.Find(string.Join("/", parts.Skip(1)))?.gameObject;
            }
            return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        bool on = true;
        public bool enabled
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                if (this is MonoBehaviour b && gameObject.activeInHierarchy)
                    Engine.Send(b, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled { get { return on && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(this, routine);
            Engine.routines.Add(co);
            co.Step();
            return co;
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }

        public void StopAllCoroutines()
        {
            foreach (var co in Engine.routines.Where(c => c.owner == this)) co.done = true;
        }

        public void Invoke(string methodName, float time)
        {
            // The delayed call runs as a coroutine here, so StopAllCoroutines, or deactivating the
            // object, cancels it, while in Unity only CancelInvoke cancels an Invoke.
            StartCoroutine(InvokeLater(methodName, time));
        }

        IEnumerator InvokeLater(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            Engine.Send(this, methodName);
        }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        Func<bool> ready;
        internal bool atEndOfFrame;
        int frameSet;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal bool Ready(bool endOfFrame)
        {
            if (done || atEndOfFrame != endOfFrame) return false;
            if (owner.destroyed || !owner.gameObject.activeInHierarchy) { done = true; return false; }
            return (endOfFrame || frameSet != Time.frameCount) && (ready == null || ready());
        }

        internal void Step()
        {
            ready = null;
            atEndOfFrame = false;
            frameSet = Time.frameCount;
            try
            {
                while (stack.Count > 0)
                {
                    var top = stack.Peek();
                    if (!top.MoveNext()) { stack.Pop(); continue; }
                    var value = top.Current;
                    if (value is IEnumerator nested && !(value is CustomYieldInstruction)) { stack.Push(nested); continue; }
                    if (value is WaitForSeconds w) { float until = Time.time + w.seconds; ready = () => Time.time >= until; }
                    else if (value is WaitForEndOfFrame) atEndOfFrame = true;
                    else if (value is Coroutine c) ready = () => c.done;
                    else if (value is WWW www) ready = () => www.isDone;
                    else if (value is AsyncOperation op) ready = () => op.isDone;
                    else if (value is CustomYieldInstruction y) ready = () => !y.keepWaiting;
                    return;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            done = true;
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Progress jumps from 0 straight to 1 here, while Unity reports fractional progress as the
        /// operation runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
    }

    /// <summary>The frame loop: the host calls Frame(deltaTime) once a frame.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        static float fixedTime;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static List<MonoBehaviour> Running()
        {
            return objects.Where(o => !o.destroyed && o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<MonoBehaviour>())
                .Where(b => b.enabled && !b.destroyed).ToList();
        }

        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (var b in Running())
                if (!b.started) { b.started = true; Send(b, "Start"); }
            for (fixedTime += deltaTime; fixedTime >= Time.fixedDeltaTime; fixedTime -= Time.fixedDeltaTime)
                foreach (var b in Running()) Send(b, "FixedUpdate");
            foreach (var b in Running()) if (b.started) Send(b, "Update");
            RunRoutines(false);
            foreach (var b in Running()) if (b.started) Send(b, "LateUpdate");
            GUI.BeginFrame();
            foreach (var b in Running()) if (b.started) Send(b, "OnGUI");
            RunRoutines(true);
            Input.EndFrame();
            AndroidDevice.RunUiThread();
            foreach (var o in pendingDestroy.ToList()) DestroyNow(o);
            pendingDestroy.Clear();
            routines.RemoveAll(c => c.done);
        }

        static void RunRoutines(bool endOfFrame)
        {
            foreach (var co in routines.ToList())
                if (co.Ready(endOfFrame)) co.Step();
        }

        /// <summary>Sends a message to every running behaviour (OnApplicationPause, OnApplicationQuit ...).</summary>
        public static void Broadcast(string methodName, object value = null)
        {
            foreach (var b in Running()) Send(b, methodName, value);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
                foreach (var c in go.components.Where(c => !(c is Transform)).ToList()) DestroyNow(c);
                go.transform.destroyed = true;
                go.transform.SetParent(null);
                go.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour b)
                {
                    b.StopAllCoroutines();
                    if (b.enabled && b.gameObject.activeInHierarchy) Send(b, "OnDisable");
                    Send(b, "OnDestroy");
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        /// <summary>Unloads the scene: every object not kept by DontDestroyOnLoad is destroyed.</summary>
        public static void LoadScene()
        {
            foreach (var o in objects.Where(o => !o.keepOnLoad && o.transform.parent == null).ToList()) DestroyNow(o);
        }

        /// <summary>Destroys everything and resets time: a new start of the player.</summary>
        public static void Reset()
        {
            foreach (var o in objects.ToList()) DestroyNow(o);
            routines.Clear();
            pendingDestroy.Clear();
            Time.Reset();
            Input.Reset();
            fixedTime = 0;
        }

        internal static void Send(MonoBehaviour b, string name, object value = null)
        {
            var type = b.GetType();
            if (!methods.TryGetValue((type, name), out var m))
            {
                for (var t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
                methods[(type, name)] = m;
            }
            if (m == null) return;
            try
            {
                var result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
                if (result is IEnumerator routine) b.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }
}
