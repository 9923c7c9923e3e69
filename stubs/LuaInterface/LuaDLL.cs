// Stand-in for ToLua's runtime (LuaInterface): the lua_* and luaL_* calls that the wraps make, on
// KeraLua. The luaL_check* helpers throw C# exceptions, and luaL_throw and toluaL_exception return
// the error marker instead of raising (see LuaState).
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public static class LuaDLL
    {
        internal static Lua Of(IntPtr L)
        {
            LuaState state = LuaState.Get(L);
            return state != null && state.lua.Handle == L ? state.lua : Lua.FromIntPtr(L);
        }

        public static int lua_gettop(IntPtr L)
        {
            return Of(L).GetTop();
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)Of(L).Type(index);
        }

        public static int lua_isuserdata(IntPtr L, int index)
        {
            return Of(L).IsUserData(index) ? 1 : 0;
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            Of(L).PushBoolean(value);
        }

        public static void lua_pushinteger(IntPtr L, long value)
        {
            Of(L).PushInteger(value);
        }

        public static void lua_pushnumber(IntPtr L, double value)
        {
            Of(L).PushNumber(value);
        }

        public static void lua_pushstring(IntPtr L, string value)
        {
            if (value == null)
                Of(L).PushNil();
            else
                Of(L).PushString(value);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return Of(L).ToBoolean(index);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return Of(L).ToNumber(index);
        }

        public static double luaL_checknumber(IntPtr L, int index)
        {
            if (!Of(L).IsNumber(index))
                throw ArgError(L, index, "number");
            return Of(L).ToNumber(index);
        }

        public static bool luaL_checkboolean(IntPtr L, int index)
        {
            if (Of(L).Type(index) != LuaType.Boolean)
                throw ArgError(L, index, "boolean");
            return Of(L).ToBoolean(index);
        }

        /// <summary>
        /// The message has the shape of Lua's own type errors, bad argument #n (x expected, got y),
        /// but here it leaves out the to 'name' part in which Lua names the called function, and
        /// the index is not shifted for a method's self as Lua's version does.
        /// </summary>
        internal static LuaException ArgError(IntPtr L, int index, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", index, expected, Of(L).TypeName(Of(L).Type(index))));
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            Of(L).PushString(message);
            return LuaState.ErrorMarker;
        }

        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            return luaL_throw(L, msg ?? e.Message);
        }
    }
}
