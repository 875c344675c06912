// Stand-in for xLua's object translator and wrap registration (XLua.ObjectTranslator,
// ObjectTranslatorPool, Utils): generated wraps record each type's members when Lua first touches
// the type; C# objects reach Lua as MoonSharp userdata whose members come from the wrap, or from
// MoonSharp's reflection where a type has no wrap; Lua tables become interface bridges.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MoonSharp.Interpreter;
using MoonSharp.Interpreter.Interop;
using MoonSharp.Interpreter.Interop.RegistrationPolicies;
using XLua.LuaDLL;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();
        readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public ObjectTranslator Find(IntPtr L) { lock (translators) return translators[L]; }
        internal void Add(IntPtr L, ObjectTranslator t) { lock (translators) translators[L] = t; }
        internal void Remove(IntPtr L) { lock (translators) translators.Remove(L); }
    }

    /// <summary>What a generated wrap registered for one type.</summary>
    internal sealed class TypeWrap
    {
        internal readonly Dictionary<string, lua_CSFunction>[] funcs = Enumerable.Range(0, 6).Select(_ => new Dictionary<string, lua_CSFunction>()).ToArray();
        internal readonly Dictionary<string, object> fields = new Dictionary<string, object>();
        internal lua_CSFunction creator, indexer, newIndexer;
    }

    public static class Utils
    {
        public const int OBJ_META_IDX = -4, METHOD_IDX = 0, GETTER_IDX = 1, SETTER_IDX = 2, CLS_IDX = 3, CLS_GETTER_IDX = 4, CLS_SETTER_IDX = 5;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id = -1) { }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer, lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            // base_type and the two array indexers go unused here, unlike in xLua. Members of base
            // classes and interfaces are found by Chain instead, and a numeric index reaches only
            // csIndexer and csNewIndexer.
            translator.registering.indexer = csIndexer;
            translator.registering.newIndexer = csNewIndexer;
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            ObjectTranslatorPool.Instance.Find(L).registering.creator = creator;
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator) { }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            // Metamethods that a wrap registers on the object metatable, such as operators, are
            // dropped here, where xLua installs them on the type's metatable.
            // WrapDescriptor.MetaIndex decides metamethods instead.
            if (idx == OBJ_META_IDX) return;
            ObjectTranslatorPool.Instance.Find(L).registering.funcs[idx][name] = func;
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            translator.registering.fields[name] = obj;
        }
    }

    public partial class ObjectTranslator
    {
        readonly LuaEnv env;
        readonly IntPtr L;
        readonly Dictionary<Type, Action<IntPtr>> loaders = new Dictionary<Type, Action<IntPtr>>();
        readonly Dictionary<Type, TypeWrap> wraps = new Dictionary<Type, TypeWrap>();
        readonly Dictionary<Type, Func<int, LuaEnv, LuaBase>> bridges = new Dictionary<Type, Func<int, LuaEnv, LuaBase>>();
        readonly Dictionary<(Type, object), Delegate> delegates = new Dictionary<(Type, object), Delegate>();
        internal TypeWrap registering;

        internal ObjectTranslator(LuaEnv env, IntPtr L)
        {
            this.env = env;
            this.L = L;
            ObjectTranslatorPool.Instance.Add(L, this);
        }

        internal void Close() { ObjectTranslatorPool.Instance.Remove(L); }

        static bool setUp;
        internal static void Setup()
        {
            if (setUp) return;
            setUp = true;
            UserData.RegistrationPolicy = new WrapPolicy();
        }

        /// <summary>Records the wrap to register when Lua first touches the type.</summary>
        public void DelayWrapLoader(Type type, Action<IntPtr> loader) { loaders[type] = loader; }

        public void AddInterfaceBridgeCreator(Type type, Func<int, LuaEnv, LuaBase> creator) { bridges[type] = creator; }

        internal TypeWrap Wrap(Type type)
        {
            TypeWrap w;
            if (wraps.TryGetValue(type, out w)) return w;
            Action<IntPtr> loader;
            if (!loaders.TryGetValue(type, out loader)) return null;
            w = wraps[type] = new TypeWrap();
            var outer = registering;
            registering = w;
            try { loader(L); } finally { registering = outer; }
            return w;
        }

        LuaState State { get { return LuaState.Of(L); } }

        // ---- C# to Lua ----

        public void Push(IntPtr L, object o) { LuaState.Of(L).stack.Add(ToLua(o)); }
        public void PushAny(IntPtr L, object o) { Push(L, o); }

        internal DynValue ToLua(object o)
        {
            switch (o)
            {
                case null: return DynValue.Nil;
                case DynValue d: return d;
                case string s: return DynValue.NewString(s);
                case bool b: return DynValue.NewBoolean(b);
                case LuaBase lb: return lb.Value;
                case byte[] bytes: return DynValue.NewString(new string(bytes.Select(x => (char)x).ToArray()));
                // A C# delegate reaches Lua as a plain function here, so Lua's type() reports
                // "function" and delegates cannot be combined with + and -. xLua allows both on
                // its delegate userdata.
                case Delegate del: return DynValue.NewCallback((c, a) => ToLua(del.DynamicInvoke(
                    del.Method.GetParameters().Select((p, i) => ToCs(i < a.Count ? a[i] : DynValue.Nil, p.ParameterType)).ToArray())));
            }
            if (o is Enum) return UserData.Create(o);
            if (o.GetType().IsPrimitive || o is decimal) return DynValue.NewNumber(Convert.ToDouble(o));
            return UserData.Create(o);
        }

        // ---- Lua to C# ----

        public object FastGetCSObj(IntPtr L, int index)
        {
            var v = LuaState.Of(L).At(index);
            return v != null && v.Type == DataType.UserData ? v.UserData.Object : null;
        }

        public object GetObject(IntPtr L, int index, Type type) { return ToCs(LuaState.Of(L).At(index) ?? DynValue.Nil, type); }

        public void Get<T>(IntPtr L, int index, out T v) { v = (T)GetObject(L, index, typeof(T)); }

        public T GetDelegate<T>(IntPtr L, int index) where T : class { return (T)GetObject(L, index, typeof(T)); }

        public bool Assignable<T>(IntPtr L, int index) { return Assignable(LuaState.Of(L).At(index), typeof(T)); }

        bool Assignable(DynValue v, Type type)
        {
            if (v == null) return false;
            switch (v.Type)
            {
                case DataType.Nil: case DataType.Void: return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
                case DataType.UserData: return v.UserData.Object == null || type.IsInstanceOfType(v.UserData.Object);
                case DataType.Function: case DataType.ClrFunction: return typeof(Delegate).IsAssignableFrom(type) || type == typeof(object);
                case DataType.Table: return type == typeof(object) || type == typeof(LuaTable) || bridges.ContainsKey(type) || CollectionOf(type) != null;
                case DataType.String: return type == typeof(string) || type == typeof(object) || type == typeof(byte[]);
                case DataType.Number: return type.IsPrimitive || type.IsEnum || type == typeof(object) || type == typeof(decimal);
                case DataType.Boolean: return type == typeof(bool) || type == typeof(object);
            }
            return false;
        }

        static Type CollectionOf(Type type)
        {
            if (type.IsArray) return type.GetElementType();
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(Dictionary<,>)))
                return type.GetGenericArguments().Last();
            return null;
        }

        internal object ToCs(DynValue v, Type type)
        {
            if (type == typeof(DynValue)) return v;
            var under = Nullable.GetUnderlyingType(type);
            if (under != null) type = under;
            switch (v.Type)
            {
                case DataType.Nil: case DataType.Void:
                    return type.IsValueType && under == null ? Activator.CreateInstance(type) : null;
                case DataType.Boolean:
                    return v.Boolean;
                case DataType.String:
                    if (type == typeof(byte[])) return v.String.Select(c => (byte)c).ToArray();
                    if (type.IsEnum) return Enum.Parse(type, v.String);
                    return type == typeof(string) || type == typeof(object) ? v.String : Convert.ChangeType(v.String, type);
                case DataType.Number:
                    if (type.IsEnum) return Enum.ToObject(type, (long)v.Number);
                    if (type == typeof(object) || type == typeof(string))
                        return type == typeof(string) ? (object)v.String ?? v.Number.ToString(System.Globalization.CultureInfo.InvariantCulture)
                            : v.Number == Math.Floor(v.Number) && Math.Abs(v.Number) < 9e15 ? (object)(long)v.Number : v.Number;
                    return Convert.ChangeType(v.Number, type);
                case DataType.UserData:
                    return v.UserData.Object;
                case DataType.Function: case DataType.ClrFunction:
                    return typeof(Delegate).IsAssignableFrom(type) ? MakeDelegate(type, v) : (object)v;
                case DataType.Table:
                    Func<int, LuaEnv, LuaBase> bridge;
                    if (bridges.TryGetValue(type, out bridge)) return bridge(env.Ref(v), env);
                    if (type == typeof(object) || type == typeof(LuaTable)) return new LuaTable(env.Ref(v), env);
                    return TableToCollection(v.Table, type);
            }
            return null;
        }

        object TableToCollection(Table t, Type type)
        {
            if (type.IsArray)
            {
                var array = Array.CreateInstance(type.GetElementType(), t.Length);
                for (int i = 0; i < t.Length; i++) array.SetValue(ToCs(t.Get(i + 1), type.GetElementType()), i);
                return array;
            }
            var args = type.GetGenericArguments();
            var collection = Activator.CreateInstance(type);
            if (collection is IDictionary dict)
                foreach (var pair in t.Pairs) dict[ToCs(pair.Key, args[0])] = ToCs(pair.Value, args[1]);
            else if (collection is IList list)
                for (int i = 1; i <= t.Length; i++) list.Add(ToCs(t.Get(i), args[0]));
            return collection;
        }

        /// <summary>A C# delegate of the given type that calls the Lua function; the same function gives the same delegate, so it can be removed.</summary>
        internal Delegate MakeDelegate(Type type, DynValue fn)
        {
            Delegate made;
            var key = (type, (object)fn.Function ?? fn.Callback);
            if (delegates.TryGetValue(key, out made)) return made;
            var invoke = type.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var args = Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))));
            var call = Expression.Call(Expression.Constant(new LuaCall(env, fn, invoke.ReturnType)), typeof(LuaCall).GetMethod("Invoke"), args);
            Expression body = invoke.ReturnType == typeof(void) ? (Expression)call : Expression.Convert(call, invoke.ReturnType);
            return delegates[key] = Expression.Lambda(type, body, ps).Compile();
        }

        sealed class LuaCall
        {
            readonly LuaEnv env; readonly DynValue fn; readonly Type returns;
            public LuaCall(LuaEnv env, DynValue fn, Type returns) { this.env = env; this.fn = fn; this.returns = returns; }

            public object Invoke(object[] args)
            {
                DynValue result;
                try { result = env.script.Call(fn, args.Select(env.translator.ToLua).ToArray()); }
                catch (InterpreterException e) { throw new LuaException(e.DecoratedMessage ?? e.Message); }
                // Only the first Lua result is used. xLua also copies further results into out and
                // ref parameters; here those parameters are left as they are.
                return returns == typeof(void) ? null : env.translator.ToCs(result.ToScalar(), returns);
            }
        }

        // ---- CS.Namespace.Type ----

        internal DynValue Namespace(string prefix)
        {
            var table = new Table(env.script);
            var meta = new Table(env.script);
            meta["__index"] = DynValue.NewCallback((c, a) =>
            {
                string key = a[1].String;
                string full = prefix.Length == 0 ? key : prefix + "." + key;
                var type = FindType(full);
                var value = type != null ? UserData.CreateStatic(UserData.GetDescriptorForType(type, false) ?? UserData.RegisterType(type)) : Namespace(full);
                table.Set(key, value);
                return value;
            });
            table.MetaTable = meta;
            return DynValue.NewTable(table);
        }

        static Type FindType(string fullName)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(fullName);
                if (t != null) return t;
            }
            // The program's assemblies that no code has touched yet are loaded on demand, as the engine has them all.
            foreach (var name in AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetReferencedAssemblies()).ToList())
            {
                try
                {
                    var t = System.Reflection.Assembly.Load(name).GetType(fullName);
                    if (t != null) return t;
                }
                catch (System.IO.IOException) { }
            }
            return null;
        }

        // ---- Userdata members: the wrap's first, MoonSharp's reflection for the rest ----

        sealed class WrapPolicy : IRegistrationPolicy
        {
            public IUserDataDescriptor HandleRegistration(IUserDataDescriptor newDescriptor, IUserDataDescriptor oldDescriptor)
            {
                if (oldDescriptor != null) return oldDescriptor;
                return newDescriptor is WrapDescriptor ? newDescriptor : new WrapDescriptor(newDescriptor);
            }

            public bool AllowTypeAutoRegistration(Type type) { return true; }
        }

        sealed class WrapDescriptor : IUserDataDescriptor
        {
            readonly IUserDataDescriptor reflection;
            static readonly HashSet<Type> converted = new HashSet<Type>();

            public WrapDescriptor(IUserDataDescriptor reflection)
            {
                this.reflection = reflection;
                // Lua functions passed to reflected members become C# delegates, as xLua makes them.
                var delegates = reflection.Type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .SelectMany(m => m.GetParameters()).Select(p => p.ParameterType)
                    .Concat(reflection.Type.GetFields().Select(f => f.FieldType))
                    .Where(d => typeof(Delegate).IsAssignableFrom(d) && !d.ContainsGenericParameters);
                lock (converted)
                    foreach (var d in delegates.Where(converted.Add))
                        Script.GlobalOptions.CustomConverters.SetScriptToClrCustomConversion(DataType.Function, d,
                            v => LuaEnv.Of(v.Function.OwnerScript).translator.MakeDelegate(d, v));
            }
            public string Name { get { return reflection.Name; } }
            public Type Type { get { return reflection.Type; } }

            static IEnumerable<TypeWrap> Chain(ObjectTranslator t, Type type, bool instance)
            {
                for (var x = type; x != null; x = instance ? x.BaseType : null)
                {
                    var w = t.Wrap(x);
                    if (w != null) yield return w;
                }
                if (instance)
                    foreach (var i in type.GetInterfaces())
                    {
                        var w = t.Wrap(i);
                        if (w != null) yield return w;
                    }
            }

            public DynValue Index(Script script, object obj, DynValue index, bool isDirectMethodCall)
            {
                var env = LuaEnv.Of(script);
                var t = env.translator;
                if (index.Type == DataType.String)
                {
                    string key = index.String;
                    foreach (var w in Chain(t, Type, obj != null))
                    {
                        lua_CSFunction f;
                        if (obj == null)
                        {
                            object field;
                            if (w.fields.TryGetValue(key, out field)) return t.ToLua(field);
                            if (w.funcs[Utils.CLS_GETTER_IDX].TryGetValue(key, out f)) return t.State.CallC(f, new DynValue[0]).FirstOrDefault() ?? DynValue.Nil;
                            if (w.funcs[Utils.CLS_IDX].TryGetValue(key, out f)) return Callback(t, f, null);
                        }
                        else
                        {
                            if (w.funcs[Utils.METHOD_IDX].TryGetValue(key, out f)) return Callback(t, f, obj);
                            if (w.funcs[Utils.GETTER_IDX].TryGetValue(key, out f)) return t.State.CallC(f, new[] { UserData.Create(obj) }).FirstOrDefault() ?? DynValue.Nil;
                        }
                    }
                }
                if (obj != null && index.Type == DataType.Number)
                    foreach (var w in Chain(t, Type, true).Where(w => w.indexer != null))
                    {
                        var found = t.State.CallC(w.indexer, new[] { UserData.Create(obj), index });
                        if (found[0].Boolean) return found[1];
                    }
                return reflection.Index(script, obj, index, isDirectMethodCall);
            }

            /// <summary>A wrap function as a Lua function; a method gets its object as the first argument, as Lua's colon call gives it.</summary>
            static DynValue Callback(ObjectTranslator t, lua_CSFunction f, object self)
            {
                return DynValue.NewCallback((c, a) =>
                {
                    var args = a.GetArray();
                    // self is prepended only when the first argument is not already the same
                    // object. As a result, a dot call such as obj.M(x) works here as well as
                    // obj:M(x), while xLua's wraps read self from the first argument and fail on a
                    // dot call.
                    if (self != null && !(args.Length > 0 && args[0].Type == DataType.UserData && ReferenceEquals(args[0].UserData.Object, self)))
                        args = new[] { UserData.Create(self) }.Concat(args).ToArray();
                    return DynValue.NewTuple(t.State.CallC(f, args));
                });
            }

            public bool SetIndex(Script script, object obj, DynValue index, DynValue value, bool isDirectMethodCall)
            {
                var t = LuaEnv.Of(script).translator;
                if (index.Type == DataType.String)
                    foreach (var w in Chain(t, Type, obj != null))
                    {
                        lua_CSFunction f;
                        if (w.funcs[obj == null ? Utils.CLS_SETTER_IDX : Utils.SETTER_IDX].TryGetValue(index.String, out f))
                        {
                            t.State.CallC(f, obj == null ? new[] { value } : new[] { UserData.Create(obj), value });
                            return true;
                        }
                    }
                if (obj != null && index.Type == DataType.Number)
                    foreach (var w in Chain(t, Type, true).Where(w => w.newIndexer != null))
                        if (t.State.CallC(w.newIndexer, new[] { UserData.Create(obj), index, value })[0].Boolean) return true;
                return reflection.SetIndex(script, obj, index, value, isDirectMethodCall);
            }

            public string AsString(object obj) { return obj == null ? Name : obj.ToString(); }

            public DynValue MetaIndex(Script script, object obj, string metaname)
            {
                var t = LuaEnv.Of(script).translator;
                if (metaname == "__eq")
                    return DynValue.NewCallback((c, a) => DynValue.NewBoolean(Equals(a[0].ToObject(), a[1].ToObject())));
                if (metaname == "__tostring")
                    return DynValue.NewCallback((c, a) => DynValue.NewString(AsString(obj)));
                if (metaname == "__call" && obj == null)
                {
                    var w = t.Wrap(Type);
                    if (w != null && w.creator != null)
                        return DynValue.NewCallback((c, a) => DynValue.NewTuple(t.State.CallC(w.creator, a.GetArray())));
                    var ctor = reflection.Index(script, null, DynValue.NewString("__new"), true);
                    if (ctor != null && !ctor.IsNil())
                        return DynValue.NewCallback((c, a) => script.Call(ctor, a.GetArray().Skip(1).ToArray()));
                }
                if (metaname == "__len" && obj is ICollection col)
                    return DynValue.NewCallback((c, a) => DynValue.NewNumber(col.Count));
                return reflection.MetaIndex(script, obj, metaname);
            }

            public bool IsTypeCompatible(Type type, object obj) { return type.IsInstanceOfType(obj); }
        }
    }
}
