// Stand-in for ToLua's runtime (LuaInterface), working on the real Lua 5.4 VM that KeraLua brings.
// A class registered by a wrap is a table in its module; C# objects cross as userdata that index
// this state's object list. A C# function never raises a Lua error itself: it returns a marker
// and a Lua-side wrapper raises the error (see the prelude).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        private static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        // The state that was started last: the game's state.
        internal static LuaState main;

        internal const int ErrorMarker = -1000;

        // check() raises the error that a trampoline flags with ERR; newclass() builds a class
        // table that serves as the metatable of its instances, and whose own metatable serves the
        // static members.
        private const string Prelude = @"
local release = ...
local ERR = {}
local function check(...)
  if rawequal((...), ERR) then error(select(2, ...), 2) end
  return ...
end
local function wrap(f)
  return function(...) return check(f(...)) end
end
local function lookup(cls, obj, k)
  local c = cls
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    local get = rawget(c, '.get')[k]
    if get then return get(obj) end
    c = rawget(c, '.base')
  end
end
local function assign(cls, obj, k, v)
  local c = cls
  while c do
    local set = rawget(c, '.set')[k]
    if set then return set(obj, v) end
    if rawget(c, '.get')[k] then error(tostring(k) .. ' is read-only', 3) end
    c = rawget(c, '.base')
  end
  error('field or property ' .. tostring(k) .. ' does not exist', 3)
end
local function newclass(name, base)
  local cls = { ['.name'] = name, ['.get'] = {}, ['.set'] = {}, ['.base'] = base, __gc = release }
  cls.__index = function(obj, k) return lookup(cls, obj, k) end
  cls.__newindex = function(obj, k, v) assign(cls, obj, k, v) end
  setmetatable(cls, {
    __index = function(t, k) return lookup(cls, t, k) end,
    __newindex = function(t, k, v) assign(cls, t, k, v) end,
    __tostring = function() return name end })
  return cls
end
return ERR, wrap, newclass, setmetatable({}, { __mode = 'v' })
";

        internal readonly Lua lua;
        private readonly int errRef;
        private readonly int wrapRef;
        private readonly int newClassRef;
        private readonly int objectsRef;
        private readonly int fallbackRef;

        private readonly List<object> objects = new List<object>();
        private readonly Stack<int> freeIds = new Stack<int>();
        private readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        private readonly List<Delegate> keepAlive = new List<Delegate>();
        private readonly List<LuaBaseRef> delayed = new List<LuaBaseRef>();

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            states[lua.Handle] = this;
            main = this;
            if (lua.LoadString(Prelude, "tolua") != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            PushFunction(Release);
            if (lua.PCall(1, 4, 0) != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            objectsRef = lua.Ref(LuaRegistry.Index);
            newClassRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
            errRef = lua.Ref(LuaRegistry.Index);
            fallbackRef = NewClass("System.Object", 0);
            lua.RawGetInteger(LuaRegistry.Index, fallbackRef);
            SetFunction("__tostring", ToLua.op_ToString);
            SetFunction("__eq", ObjectEquals);
            lua.Pop(1);
            BeginClass(typeof(EventObject), null);
            RegFunction("__add", EventObject.Add);
            RegFunction("__sub", EventObject.Sub);
            EndClass();
        }

        public static LuaState Get(IntPtr L)
        {
            if (states.TryGetValue(L, out LuaState state))
                return state;
            Lua thread = Lua.FromIntPtr(L);
            return thread == null ? null : states.GetValueOrDefault(thread.MainThread.Handle);
        }

        public void DoString(string chunk, string chunkName = "chunk")
        {
            Run(lua.LoadString(chunk, chunkName));
        }

        /// <summary>
        /// The name goes as given to Lua's loadfile, so it is read as a path from the process's
        /// working directory; tolua's DoFile finds a chunk through the search paths of its
        /// LuaFileUtils.
        /// </summary>
        public void DoFile(string fileName)
        {
            Run(lua.LoadFile(fileName));
        }

        private void Run(LuaStatus loaded)
        {
            int top = lua.GetTop() - 1;
            if (loaded == LuaStatus.OK)
            {
                FlushDisposals();
                loaded = lua.PCall(0, 0, 0);
            }
            if (loaded != LuaStatus.OK)
            {
                string message = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(message);
            }
        }

        // Walks a dotted name from the globals through plain tables, without metamethods.
        public LuaFunction GetFunction(string name)
        {
            int top = lua.GetTop();
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.SetTop(top);
                    return null;
                }
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
            // Each call here takes a new registry reference, which the caller owns and should
            // Dispose; tolua's GetFunction keeps the LuaFunction it made for a name and hands that
            // same object back on later calls.
            LuaFunction func = lua.Type(-1) == LuaType.Function ? new LuaFunction(this, lua.Ref(LuaRegistry.Index)) : null;
            lua.SetTop(top);
            return func;
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            lua.PushString(name);
            lua.RawGet(-2);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushString(name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
        }

        public void EndModule()
        {
            lua.Pop(1);
        }

        /// <summary>
        /// Returns nothing here; tolua's BeginClass returns the registry reference of the new class
        /// table.
        /// </summary>
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            int baseRef = 0;
            for (Type b = baseType; b != null && baseRef == 0; b = b.BaseType)
                classes.TryGetValue(b, out baseRef);
            int reference = NewClass(t.FullName, baseRef);
            classes[t] = reference;
            lua.RawGetInteger(LuaRegistry.Index, reference);
            if (lua.GetTop() > 1 && lua.Type(-2) == LuaType.Table)
            {
                lua.PushString(name ?? t.Name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
        }

        public void EndClass()
        {
            lua.Pop(1);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            SetFunction(name, func);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            foreach (var (key, func) in new[] { (".get", get), (".set", set) })
            {
                if (func == null)
                    continue;
                lua.PushString(key);
                lua.RawGet(-2);
                SetFunction(name, func);
                lua.Pop(1);
            }
        }

        public void DelayDispose(LuaBaseRef reference)
        {
            if (reference != null)
                delayed.Add(reference);
        }

        internal void FlushDisposals()
        {
            foreach (LuaBaseRef reference in delayed.ToArray())
                reference.Dispose();
            delayed.Clear();
        }

        internal bool closed;

        public void Dispose()
        {
            closed = true;
            if (main == this)
                main = null;
            states.Remove(lua.Handle);
            lua.Close();
        }

        private int NewClass(string name, int baseRef)
        {
            lua.RawGetInteger(LuaRegistry.Index, newClassRef);
            lua.PushString(name);
            if (baseRef == 0)
                lua.PushNil();
            else
                lua.RawGetInteger(LuaRegistry.Index, baseRef);
            lua.PCall(2, 1, 0);
            return lua.Ref(LuaRegistry.Index);
        }

        // Sets table[name] (the table on top of the stack) to func behind its trampoline and the
        // Lua-side wrapper.
        private void SetFunction(string name, LuaCSFunction func)
        {
            lua.PushString(name);
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            PushFunction(L => Trampoline(L, func));
            lua.PCall(1, 1, 0);
            lua.RawSet(-3);
        }

        private void PushFunction(KeraLua.LuaFunction func)
        {
            keepAlive.Add(func);
            lua.PushCFunction(func);
        }

        // A marker from the function means its message is on top: it goes back to the wrapper
        // behind ERR.
        private int Trampoline(IntPtr L, LuaCSFunction func)
        {
            int results;
            try
            {
                results = func(L);
            }
            catch (Exception e)
            {
                results = LuaDLL.toluaL_exception(L, e);
            }
            if (results != ErrorMarker)
                return results;
            Lua thread = LuaDLL.Of(L);
            thread.RawGetInteger(LuaRegistry.Index, errRef);
            thread.Insert(-2);
            return 2;
        }

        private static int ObjectEquals(IntPtr L)
        {
            LuaDLL.lua_pushboolean(L, Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2)));
            return 1;
        }

        private int Release(IntPtr L)
        {
            Lua l = LuaDLL.Of(L);
            int id = Marshal.ReadInt32(l.ToUserData(1));
            l.RawGetInteger(LuaRegistry.Index, objectsRef);
            bool replaced = l.RawGetInteger(-1, id) != LuaType.Nil;
            l.Pop(2);
            if (!replaced && id < objects.Count && objects[id] != null)
            {
                ids.Remove(objects[id]);
                objects[id] = null;
                freeIds.Push(id);
            }
            return 0;
        }

        internal void PushObject(Lua l, object o)
        {
            int id = 0;
            bool cached = !o.GetType().IsValueType && ids.TryGetValue(o, out id);
            l.RawGetInteger(LuaRegistry.Index, objectsRef);
            if (cached && l.RawGetInteger(-1, id) == LuaType.UserData)
            {
                l.Remove(-2);
                return;
            }
            if (cached)
            {
                l.Pop(1);
            }
            else
            {
                id = freeIds.Count > 0 ? freeIds.Pop() : objects.Count;
                if (id == objects.Count)
                    objects.Add(o);
                else
                    objects[id] = o;
                if (!o.GetType().IsValueType)
                    ids[o] = id;
            }
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), id);
            l.RawGetInteger(LuaRegistry.Index, ClassOf(o.GetType()));
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, id);
            l.Remove(-2);
        }

        internal object ObjectAt(Lua l, int index)
        {
            IntPtr block = l.ToUserData(index);
            if (block == IntPtr.Zero || !l.GetMetaTable(index))
                return null;
            l.PushString(".get");
            bool ours = l.RawGet(-2) == LuaType.Table;
            l.Pop(2);
            if (!ours)
                return null;
            int id = Marshal.ReadInt32(block);
            return id >= 0 && id < objects.Count ? objects[id] : null;
        }

        private int ClassOf(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (classes.TryGetValue(t, out int reference))
                    return reference;
            }
            return fallbackRef;
        }
    }
}
