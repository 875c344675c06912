// Stand-in for xLua's native Lua API (XLua.LuaDLL.Lua): the C API calls the generated wraps and
// bridges make, emulated on a per-state value stack over the MoonSharp interpreter. luaL_error
// throws a script error instead of unwinding a native stack.
using System;
using System.Collections.Generic;
using System.Globalization;
using MoonSharp.Interpreter;

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
        LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8
    }
}

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    /// <summary>One Lua state: its environment and its value stack, with the base of the running C# call.</summary>
    internal sealed class LuaState
    {
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static int next;
        internal readonly IntPtr L;
        internal readonly LuaEnv env;
        internal readonly List<DynValue> stack = new List<DynValue>();
        internal int bottom;

        internal LuaState(LuaEnv env)
        {
            this.env = env;
            lock (states) { L = new IntPtr(++next); states[L] = this; }
        }

        internal static LuaState Of(IntPtr L)
        {
            lock (states) return states[L];
        }

        internal void Close() { lock (states) states.Remove(L); }

        internal int Abs(int idx) { return idx > 0 ? bottom + idx - 1 : stack.Count + idx; }

        internal DynValue At(int idx)
        {
            int i = Abs(idx);
            return i >= bottom && i < stack.Count ? stack[i] : null;
        }

        internal DynValue Pop()
        {
            var v = stack[stack.Count - 1];
            stack.RemoveAt(stack.Count - 1);
            return v;
        }

        /// <summary>Runs a C# function the way Lua calls it: a new frame holding the arguments; its results come back.</summary>
        internal DynValue[] CallC(lua_CSFunction f, IList<DynValue> args)
        {
            int oldBottom = bottom, oldCount = stack.Count;
            bottom = stack.Count;
            stack.AddRange(args);
            try
            {
                int n = f(L);
                var results = new DynValue[n];
                for (int i = 0; i < n; i++) results[i] = stack[stack.Count - n + i];
                return results;
            }
            finally
            {
                stack.RemoveRange(oldCount, stack.Count - oldCount);
                bottom = oldBottom;
            }
        }
    }

    public static class Lua
    {
        public const int LUA_MULTRET = -1;

        static LuaState S(IntPtr L) { return LuaState.Of(L); }
        static void Push(IntPtr L, DynValue v) { S(L).stack.Add(v); }

        public static int lua_gettop(IntPtr L) { var s = S(L); return s.stack.Count - s.bottom; }

        public static void lua_settop(IntPtr L, int newTop)
        {
            var s = S(L);
            int count = newTop >= 0 ? s.bottom + newTop : s.stack.Count + newTop + 1;
            while (s.stack.Count < count) s.stack.Add(DynValue.Nil);
            if (s.stack.Count > count) s.stack.RemoveRange(count, s.stack.Count - count);
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            var v = S(L).At(idx);
            if (v == null) return LuaTypes.LUA_TNONE;
            switch (v.Type)
            {
                case DataType.Nil: case DataType.Void: return LuaTypes.LUA_TNIL;
                case DataType.Boolean: return LuaTypes.LUA_TBOOLEAN;
                case DataType.Number: return LuaTypes.LUA_TNUMBER;
                case DataType.String: return LuaTypes.LUA_TSTRING;
                case DataType.Table: return LuaTypes.LUA_TTABLE;
                case DataType.Function: case DataType.ClrFunction: return LuaTypes.LUA_TFUNCTION;
                case DataType.Thread: return LuaTypes.LUA_TTHREAD;
                default: return LuaTypes.LUA_TUSERDATA;
            }
        }

        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TNIL; }
        public static bool lua_isfunction(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TFUNCTION; }

        public static string lua_tostring(IntPtr L, int idx)
        {
            var v = S(L).At(idx);
            if (v == null) return null;
            if (v.Type == DataType.String) return v.String;
            // The real lua_tostring also turns a number on the stack into a string in place; this
            // one leaves the stack slot holding a number.
            if (v.Type == DataType.Number) return v.Number.ToString(v.Number == Math.Floor(v.Number) && Math.Abs(v.Number) < 1e15 ? "0" : "R", CultureInfo.InvariantCulture);
            return null;
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            var v = S(L).At(idx);
            return v?.CastToNumber() ?? 0;
        }

        public static int xlua_tointeger(IntPtr L, int idx) { return (int)lua_tonumber(L, idx); }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            var v = S(L).At(idx);
            return v != null && v.CastToBool();
        }

        public static bool xlua_is_eq_str(IntPtr L, int idx, string str)
        {
            var v = S(L).At(idx);
            return v != null && v.Type == DataType.String && v.String == str;
        }

        public static void lua_pushstring(IntPtr L, string str) { Push(L, str == null ? DynValue.Nil : DynValue.NewString(str)); }
        public static void lua_pushstring(IntPtr L, byte[] bytes)
        {
            Push(L, bytes == null ? DynValue.Nil : DynValue.NewString(new string(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(bytes, b => (char)b)))));
        }

        public static void xlua_pushasciistring(IntPtr L, string str) { lua_pushstring(L, str); }
        public static void lua_pushboolean(IntPtr L, bool b) { Push(L, DynValue.NewBoolean(b)); }
        public static void lua_pushnumber(IntPtr L, double n) { Push(L, DynValue.NewNumber(n)); }
        public static void xlua_pushinteger(IntPtr L, int n) { Push(L, DynValue.NewNumber(n)); }
        /// <summary>
        /// Both 64-bit pushes store a double, so integers beyond 2^53 lose their low digits here,
        /// while xLua keeps all 64 bits.
        /// </summary>
        public static void lua_pushint64(IntPtr L, long n) { Push(L, DynValue.NewNumber(n)); }
        public static void lua_pushuint64(IntPtr L, ulong n) { Push(L, DynValue.NewNumber(n)); }
        public static void lua_pushnil(IntPtr L) { Push(L, DynValue.Nil); }

        public static void lua_pushvalue(IntPtr L, int idx) { Push(L, S(L).At(idx) ?? DynValue.Nil); }

        public static void lua_remove(IntPtr L, int idx) { var s = S(L); s.stack.RemoveAt(s.Abs(idx)); }

        public static void lua_getref(IntPtr L, int reference) { var s = S(L); s.stack.Add(s.env.GetRef(reference)); }

        /// <summary>Pushes the error handler and returns its stack index, as xLua's helper does.</summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            lua_getref(L, reference);
            return lua_gettop(L);
        }

        /// <summary>Pops a key and pushes t[key] (metamethods included); a Lua error raised by __index returns non-zero with the message pushed.</summary>
        public static int xlua_pgettable(IntPtr L, int idx)
        {
            var s = S(L);
            var t = s.At(idx);
            var key = s.Pop();
            try
            {
                s.stack.Add(s.env.Index(t, key));
                return 0;
            }
            catch (InterpreterException e)
            {
                s.stack.Add(DynValue.NewString(e.DecoratedMessage ?? e.Message));
                return 2;
            }
        }

        /// <summary>Calls the function below nargs arguments; pushes nresults results, or the error message and returns non-zero.</summary>
        public static int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc)
        {
            var s = S(L);
            // errfunc is ignored. On failure the raw message is pushed and 2 is returned, while
            // the real lua_pcall first passes the error to the handler at stack index errfunc and
            // pushes what the handler returns.
            int first = s.stack.Count - nargs - 1;
            var fn = s.stack[first];
            var args = s.stack.GetRange(first + 1, nargs).ToArray();
            s.stack.RemoveRange(first, nargs + 1);
            DynValue result;
            try
            {
                result = s.env.script.Call(fn, args);
            }
            catch (InterpreterException e)
            {
                s.stack.Add(DynValue.NewString(e.DecoratedMessage ?? e.Message));
                return 2;
            }
            catch (Exception e)
            {
                s.stack.Add(DynValue.NewString(e.Message));
                return 2;
            }
            var values = result.Type == DataType.Tuple ? result.Tuple : result.Type == DataType.Void ? new DynValue[0] : new[] { result };
            int n = nresults == LUA_MULTRET ? values.Length : nresults;
            for (int i = 0; i < n; i++) s.stack.Add(i < values.Length ? values[i] : DynValue.Nil);
            return 0;
        }

        /// <summary>Raises a Lua error with the message; it never returns.</summary>
        public static int luaL_error(IntPtr L, string message) { throw new ScriptRuntimeException(message); }
    }
}
