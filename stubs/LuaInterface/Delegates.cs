// Stand-in for ToLua's runtime (LuaInterface): Lua functions as C# delegates and events.
// DelegateTraits<T> keeps the creator that the project's DelegateFactory registers for T; an
// EventObject is what `+` and `-` of a Lua function on an event give.
using System;
using System.Reflection;

namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }

    public static class DelegateTraits<T>
    {
        private static DelegateCreate create;

        public static void Init(DelegateCreate func)
        {
            create = func;
        }

        public static T Create(LuaFunction func)
        {
            return Create(func, null);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            if (create == null)
                throw new LuaException("delegate " + typeof(T).FullName + " is not registered");
            return (T)(object)create(func, self);
        }
    }

    public enum EventOp
    {
        None,
        Add,
        Sub
    }

    public class EventObject
    {
        public readonly string name;
        public EventOp op = EventOp.None;
        public LuaFunction func;

        public EventObject(string name)
        {
            this.name = name;
        }

        internal static int Add(IntPtr L)
        {
            return Combine(L, EventOp.Add);
        }

        internal static int Sub(IntPtr L)
        {
            return Combine(L, EventOp.Sub);
        }

        private static int Combine(IntPtr L, EventOp op)
        {
            var ev = (EventObject)ToLua.CheckObject<EventObject>(L, 1);
            LuaFunction func = ToLua.CheckLuaFunction(L, 2);
            if (func == null)
                throw LuaDLL.ArgError(L, 2, "function");
            ToLua.Push(L, new EventObject(ev.name) { op = op, func = func });
            return 1;
        }
    }

    public static class LuaMisc
    {
        // The delegate behind an event declared in type t, static when obj is null.
        public static Delegate GetEventHandler(object obj, Type t, string eventName)
        {
            FieldInfo field = t.GetField(eventName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            return (Delegate)field?.GetValue(obj);
        }
    }
}
