// Stand-in for xLua's Lua environment (XLua.LuaEnv, LuaBase, LuaTable and the code-generation
// attributes) over the MoonSharp interpreter: scripts run in MoonSharp, `require` goes through the
// loaders added with AddLoader, and `CS.Namespace.Type` reaches the program's classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MoonSharp.Interpreter;
using MoonSharp.Interpreter.Loaders;
using XLua.LuaDLL;

namespace XLua
{
    public enum GenFlag { No = 0, GCOptimize = 1 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No) { Flag = flag; }
        public GenFlag Flag { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CSharpCallLuaAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public class LuaEnv : IDisposable
    {
        public delegate byte[] CustomLoader(ref string filepath);

        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();
        static readonly Dictionary<Script, LuaEnv> envs = new Dictionary<Script, LuaEnv>();

        internal readonly Script script;
        readonly LuaState state;
        readonly List<DynValue> refs = new List<DynValue> { DynValue.Nil };
        readonly Stack<int> freeRefs = new Stack<int>();
        readonly List<CustomLoader> loaders = new List<CustomLoader>();

        public readonly ObjectTranslator translator;
        public readonly int errorFuncRef;
        public LuaTable Global { get; }
        public IntPtr L { get { return state.L; } }

        /// <summary>Runs once for every LuaEnv made after it is added (the generated register adds one).</summary>
        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer) { initers.Add(initer); }

        public LuaEnv()
        {
            ObjectTranslator.Setup();
            script = new Script(CoreModules.Preset_Complete);
            script.Options.DebugPrint = s => UnityEngine.Debug.Log(s);
            script.Options.ScriptLoader = new Loader(this);
            lock (envs) envs[script] = this;
            state = new LuaState(this);
            translator = new ObjectTranslator(this, state.L);
            errorFuncRef = Ref(DynValue.NewCallback((c, a) => a.Count > 0 ? a[0] : DynValue.Nil));
            Global = new LuaTable(Ref(DynValue.NewTable(script.Globals)), this);
            script.Globals["CS"] = translator.Namespace("");
            script.Globals["typeof"] = DynValue.NewCallback((c, a) => UserData.Create(a[0].UserData.Descriptor.Type));
            foreach (var initer in initers.ToList()) initer(this, translator);
        }

        internal static LuaEnv Of(Script script) { lock (envs) return envs[script]; }

        internal int Ref(DynValue v)
        {
            if (freeRefs.Count > 0) { int r = freeRefs.Pop(); refs[r] = v; return r; }
            refs.Add(v);
            return refs.Count - 1;
        }

        internal DynValue GetRef(int reference) { return reference > 0 && reference < refs.Count ? refs[reference] : DynValue.Nil; }
        internal void Unref(int reference) { if (reference > 0 && reference < refs.Count) { refs[reference] = DynValue.Nil; freeRefs.Push(reference); } }

        public void AddLoader(CustomLoader loader) { loaders.Add(loader); }

        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
        {
            try
            {
                var result = script.DoString(chunk, env == null ? null : env.Value.Table, chunkName);
                var values = result.Type == DataType.Tuple ? result.Tuple : result.IsVoid() ? new DynValue[0] : new[] { result };
                return values.Select(v => translator.ToCs(v, typeof(object))).ToArray();
            }
            catch (InterpreterException e)
            {
                throw new LuaException(e.DecoratedMessage ?? e.Message);
            }
        }

        public object[] DoString(byte[] chunk, string chunkName = "chunk", LuaTable env = null)
        {
            return DoString(Encoding.UTF8.GetString(chunk), chunkName, env);
        }

        /// <summary>Reads the error message on top of the stack, resets the stack to oldTop and throws it.</summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            // xLua rethrows a C# exception it finds as the error object and otherwise wraps the
            // error's text. Here every error becomes a LuaException carrying the message text, and
            // an error that is neither a string nor a number gets a fixed message.
            string message = Lua.lua_tostring(L, -1) ?? "unknown lua error";
            Lua.lua_settop(L, oldTop);
            throw new LuaException(message);
        }

        /// <summary>t[key] with Lua's rules: raw value first, then the __index metamethod.</summary>
        internal DynValue Index(DynValue t, DynValue key)
        {
            for (int depth = 0; depth < 100 && t != null; depth++)
            {
                if (t.Type == DataType.Table)
                {
                    var raw = t.Table.RawGet(key);
                    if (raw != null && !raw.IsNil()) return raw;
                    var h = t.Table.MetaTable?.RawGet("__index");
                    if (h == null || h.IsNil()) return DynValue.Nil;
                    if (h.Type == DataType.Function || h.Type == DataType.ClrFunction) return script.Call(h, t, key).ToScalar();
                    t = h;
                }
                else if (t.Type == DataType.UserData)
                {
                    return t.UserData.Descriptor.Index(script, t.UserData.Object, key, false) ?? DynValue.Nil;
                }
                else throw new ScriptRuntimeException("attempt to index a " + t.Type.ToLuaTypeString() + " value");
            }
            return DynValue.Nil;
        }

        public void Dispose()
        {
            // Only this environment's lookup entries are dropped and the MoonSharp script is not
            // shut down, whereas xLua closes the native Lua state.
            lock (envs) envs.Remove(script);
            state.Close();
            translator.Close();
        }

        sealed class Loader : IScriptLoader
        {
            readonly LuaEnv env;
            readonly Dictionary<string, string> found = new Dictionary<string, string>();
            public Loader(LuaEnv env) { this.env = env; }

            public string ResolveModuleName(string modname, Table globals)
            {
                // Only the loaders added with AddLoader are tried, in the order they were added.
                // When every one returns null the module is not found, while xLua still falls back
                // to Lua's own searchers on package.path.
                foreach (var loader in env.loaders)
                {
                    string path = modname;
                    var bytes = loader(ref path);
                    if (bytes != null) { found[path] = Encoding.UTF8.GetString(bytes); return path; }
                }
                return null;
            }

            public object LoadFile(string file, Table globalContext) { return found[file]; }
            public string ResolveFileName(string filename, Table globalContext) { return filename; }
        }
    }

    public abstract class LuaBase : IDisposable
    {
        protected readonly int luaReference;
        protected readonly LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        internal DynValue Value { get { return luaEnv.GetRef(luaReference); } }

        public virtual void Dispose() { luaEnv.Unref(luaReference); }
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public T Get<T>(string key) { return (T)luaEnv.translator.ToCs(Value.Table.Get(key), typeof(T)); }
        public TValue Get<TKey, TValue>(TKey key) { return (TValue)luaEnv.translator.ToCs(Value.Table.Get(luaEnv.translator.ToLua(key)), typeof(TValue)); }
        public void Set<TKey, TValue>(TKey key, TValue value) { Value.Table.Set(luaEnv.translator.ToLua(key), luaEnv.translator.ToLua(value)); }
        public override string ToString() { return "table :" + luaReference; }
    }
}
