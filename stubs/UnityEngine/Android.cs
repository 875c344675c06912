// Stand-in for the engine's Java bridge (AndroidJavaClass, AndroidJavaObject, AndroidJavaProxy,
// AndroidJavaRunnable). Java classes are looked up by name among the device stand-in's classes
// (AndroidDevice), and members are reached by name, as the real bridge does over JNI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public delegate void AndroidJavaRunnable();

    public class AndroidJavaProxy
    {
        public readonly string javaInterfaceName;
        public AndroidJavaProxy(string javaInterface) { javaInterfaceName = javaInterface; }

        /// <summary>The device calls the proxy's C# method of the Java method's name.</summary>
        public virtual object Invoke(string methodName, params object[] args)
        {
            var m = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            if (m == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: " + methodName);
            return m.Invoke(this, args);
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly object target;
        readonly Type type;

        public AndroidJavaObject(string className, params object[] args)
        {
            type = AndroidDevice.Find(className);
            target = Activator.CreateInstance(type, new object[] { args ?? new object[0] });
        }

        internal AndroidJavaObject(Type type, object target) { this.type = type; this.target = target; }

        /// <summary>The device stand-in's object behind this reference.</summary>
        public object Instance { get { return target; } }

        public void Call(string methodName, params object[] args) { Invoke(target, methodName, args); }
        public T Call<T>(string methodName, params object[] args) { return Convert<T>(Invoke(target, methodName, args)); }
        public void CallStatic(string methodName, params object[] args) { Invoke(null, methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return Convert<T>(Invoke(null, methodName, args)); }
        public T Get<T>(string fieldName) { return Convert<T>(Field(target, fieldName)); }
        public T GetStatic<T>(string fieldName) { return Convert<T>(Field(null, fieldName)); }
        /// <summary>
        /// Does nothing here; Unity's Dispose releases the JNI reference the object holds.
        /// </summary>
        public void Dispose() { }

        object Invoke(object self, string name, object[] args)
        {
            args = args ?? new object[0];
            var flags = BindingFlags.Public | (self == null ? BindingFlags.Static : BindingFlags.Instance | BindingFlags.Static);
            // The first public method with this name and argument count wins, whatever the
            // argument types; the real bridge builds a JNI signature from the types and so picks
            // among overloads of one length by type.
            var m = type.GetMethods(flags).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            if (m == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: no method " + name + " with " + args.Length + " arguments in " + type.Name);
            try
            {
                var ps = m.GetParameters();
                var call = args.Select((a, i) => ps[i].ParameterType == typeof(object) || a == null || ps[i].ParameterType.IsInstanceOfType(a) ? a : System.Convert.ChangeType(a, ps[i].ParameterType)).ToArray();
                return m.Invoke(m.IsStatic ? null : self, call);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException is AndroidJavaException ? e.InnerException : new AndroidJavaException(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        object Field(object self, string name)
        {
            var flags = BindingFlags.Public | BindingFlags.Static | (self == null ? 0 : BindingFlags.Instance);
            var f = type.GetField(name, flags);
            if (f != null) return f.GetValue(f.IsStatic ? null : self);
            // Falling back to a C# property is the stub's own; the real bridge reads only Java
            // fields and throws NoSuchFieldError for any other name.
            var p = type.GetProperty(name, flags);
            if (p != null) return p.GetValue(p.GetMethod.IsStatic ? null : self);
            throw new AndroidJavaException("java.lang.NoSuchFieldError: " + name + " in " + type.Name);
        }

        static T Convert<T>(object value)
        {
            if (value == null) return default(T);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)Wrap(value);
            if (typeof(T) == typeof(AndroidJavaObject[])) return (T)(object)((Array)value).Cast<object>().Select(Wrap).ToArray();
            if (value is AndroidJavaObject j && !(typeof(T).IsInstanceOfType(value))) value = j.target;
            return value is T t ? t : (T)System.Convert.ChangeType(value, typeof(T));
        }

        static AndroidJavaObject Wrap(object value)
        {
            return value == null ? null : value as AndroidJavaObject ?? new AndroidJavaObject(value.GetType(), value);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(AndroidDevice.Find(className), null) { }
    }

    /// <summary>The device stand-in: its Java classes by name, and the UI thread the frame loop runs.</summary>
    public static partial class AndroidDevice
    {
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();
        static readonly Queue<AndroidJavaRunnable> uiThread = new Queue<AndroidJavaRunnable>();

        /// <summary>Adds a stand-in Java class (a C# class whose constructor takes object[]).</summary>
        public static void Register(string javaName, Type type) { classes[javaName] = type; }

        internal static Type Find(string javaName)
        {
            Type t;
            if (!classes.TryGetValue(javaName, out t)) throw new AndroidJavaException("java.lang.ClassNotFoundException: " + javaName);
            return t;
        }

        /// <summary>Queues a runnable on the UI thread; the frame loop runs it after the frame.</summary>
        public static void RunOnUiThread(AndroidJavaRunnable runnable)
        {
            lock (uiThread) uiThread.Enqueue(runnable);
        }

        /// <summary>True while a runnable runs on the UI thread; a dialog can be shown only then.</summary>
        internal static bool OnUiThread;

        internal static void RunUiThread()
        {
            RunTabs();
            while (true)
            {
                AndroidJavaRunnable r;
                lock (uiThread) { if (uiThread.Count == 0) return; r = uiThread.Dequeue(); }
                OnUiThread = true;
                try { r(); } finally { OnUiThread = false; }
            }
        }
    }
}
