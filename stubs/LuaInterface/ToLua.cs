// Stand-in for ToLua's runtime (LuaInterface): values across the Lua stack. Vectors and
// quaternions cross as plain tables with x, y, z (and w); enums and other objects as userdata.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        public static void Push(IntPtr L, object o)
        {
            Lua l = LuaDLL.Of(L);
            switch (o)
            {
                case null:
                    l.PushNil();
                    break;
                case bool b:
                    l.PushBoolean(b);
                    break;
                case string s:
                    l.PushString(s);
                    break;
                case byte[] bytes:
                    l.PushBuffer(bytes);
                    break;
                case int or long or short or byte or uint or sbyte or ushort:
                    l.PushInteger(Convert.ToInt64(o));
                    break;
                case float or double:
                    l.PushNumber(Convert.ToDouble(o));
                    break;
                case Vector2 v:
                    PushFields(l, "x", v.x, "y", v.y);
                    break;
                case Vector3 v:
                    PushFields(l, "x", v.x, "y", v.y, "z", v.z);
                    break;
                case Quaternion q:
                    PushFields(l, "x", q.x, "y", q.y, "z", q.z, "w", q.w);
                    break;
                case LayerMask mask:
                    l.PushInteger(mask.value);
                    break;
                case LuaBaseRef reference:
                    reference.Push(l);
                    break;
                default:
                    LuaState.Get(L).PushObject(l, o);
                    break;
            }
        }

        private static void PushFields(Lua l, params object[] pairs)
        {
            l.NewTable();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                l.PushNumber((float)pairs[i + 1]);
                l.SetField(-2, (string)pairs[i]);
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static void PushSealed(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static void PushLayerMask(IntPtr L, LayerMask mask)
        {
            LuaDLL.lua_pushinteger(L, mask.value);
        }

        public static object ToObject(IntPtr L, int index)
        {
            Lua l = LuaDLL.Of(L);
            switch (l.Type(index))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(index);
                case LuaType.Number:
                    return l.ToNumber(index);
                case LuaType.String:
                    return l.ToString(index, false);
                case LuaType.Function:
                    return ToLuaFunction(L, index);
                case LuaType.Table:
                    // A table always comes back as a new LuaTable reference, including a vector or
                    // quaternion that Push sent over; tolua reads its own vector and quaternion
                    // tables back as Vector3, Quaternion and the like.
                    return new LuaTable(LuaState.Get(L), Ref(l, index));
                case LuaType.UserData:
                    return LuaState.Get(L).ObjectAt(l, index);
                default:
                    return null;
            }
        }

        private static int Ref(Lua l, int index)
        {
            l.PushCopy(index);
            return l.Ref(LuaRegistry.Index);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int index)
        {
            Lua l = LuaDLL.Of(L);
            return l.Type(index) == LuaType.Function ? new LuaFunction(LuaState.Get(L), Ref(l, index)) : null;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int index)
        {
            LuaTypes type = LuaDLL.lua_type(L, index);
            if (type != LuaTypes.LUA_TFUNCTION && type != LuaTypes.LUA_TNIL)
                throw LuaDLL.ArgError(L, index, "function");
            return ToLuaFunction(L, index);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int index)
        {
            LuaTypes type = LuaDLL.lua_type(L, index);
            if (type != LuaTypes.LUA_TTABLE && type != LuaTypes.LUA_TNIL)
                throw LuaDLL.ArgError(L, index, "table");
            return (LuaTable)ToObject(L, index);
        }

        public static string CheckString(IntPtr L, int index)
        {
            Lua l = LuaDLL.Of(L);
            if (l.Type(index) == LuaType.Nil)
                return null;
            if (!l.IsStringOrNumber(index))
                throw LuaDLL.ArgError(L, index, "string");
            return l.ToString(index, false);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int index)
        {
            Lua l = LuaDLL.Of(L);
            if (l.Type(index) == LuaType.Nil)
                return null;
            if (l.Type(index) != LuaType.String)
                throw LuaDLL.ArgError(L, index, "string");
            return l.ToBuffer(index, false);
        }

        public static object CheckObject<T>(IntPtr L, int index)
        {
            return CheckObject(L, index, typeof(T));
        }

        public static object CheckObject(IntPtr L, int index, Type type)
        {
            if (!TypeChecker.Is(L, index, type))
                throw LuaDLL.ArgError(L, index, type.FullName);
            object o = ToObject(L, index);
            return type.IsEnum && o is double number ? Enum.ToObject(type, (int)number) : o;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int given = LuaDLL.lua_gettop(L);
            if (given != count)
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", given));
        }

        public static Vector2 ToVector2(IntPtr L, int index)
        {
            return new Vector2(Field(L, index, "x", 0), Field(L, index, "y", 0));
        }

        public static Vector3 ToVector3(IntPtr L, int index)
        {
            return new Vector3(Field(L, index, "x", 0), Field(L, index, "y", 0), Field(L, index, "z", 0));
        }

        public static Quaternion ToQuaternion(IntPtr L, int index)
        {
            return new Quaternion(Field(L, index, "x", 0), Field(L, index, "y", 0), Field(L, index, "z", 0), Field(L, index, "w", 1));
        }

        private static float Field(IntPtr L, int index, string name, float missing)
        {
            Lua l = LuaDLL.Of(L);
            if (l.Type(index) != LuaType.Table)
                throw LuaDLL.ArgError(L, index, "table");
            l.PushString(name);
            l.RawGet(index < 0 ? index - 1 : index);
            float value = l.IsNumber(-1) ? (float)l.ToNumber(-1) : missing;
            l.Pop(1);
            return value;
        }

        public static LayerMask ToLayerMask(IntPtr L, int index)
        {
            return (int)LuaDLL.lua_tonumber(L, index);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }
    }

    public static class TypeChecker
    {
        // Whether the value at index can stand for a parameter of type t.
        internal static bool Is(IntPtr L, int index, Type t)
        {
            LuaTypes type = LuaDLL.lua_type(L, index);
            if (t == typeof(bool))
                return type == LuaTypes.LUA_TBOOLEAN;
            if (t.IsPrimitive)
                return type == LuaTypes.LUA_TNUMBER;
            // Any table passes for Vector2, Vector3 or Quaternion here, and Field reads the fields
            // it lacks as 0 (w as 1); tolua takes only a table that carries the matching value
            // type of its own.
            if (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Quaternion))
                return type == LuaTypes.LUA_TTABLE;
            if (t.IsEnum && type == LuaTypes.LUA_TNUMBER)
                return true;
            if (type == LuaTypes.LUA_TNIL)
                return !t.IsValueType;
            if (t == typeof(string))
                return type == LuaTypes.LUA_TSTRING;
            if (t == typeof(LuaFunction))
                return type == LuaTypes.LUA_TFUNCTION;
            if (t == typeof(LuaTable))
                return type == LuaTypes.LUA_TTABLE;
            return type == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(ToLua.ToObject(L, index));
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return Is(L, pos, typeof(T1));
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return CheckTypes<T1>(L, pos) && Is(L, pos + 1, typeof(T2));
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && Is(L, pos + 2, typeof(T3));
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3>(L, pos) && Is(L, pos + 3, typeof(T4));
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && Is(L, pos + 4, typeof(T5));
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && Is(L, pos + 5, typeof(T6));
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6>(L, pos) && Is(L, pos + 6, typeof(T7));
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7>(L, pos) && Is(L, pos + 7, typeof(T8));
        }
    }
}
