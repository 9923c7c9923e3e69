// Stand-in for ToLua's runtime (LuaInterface): references to Lua functions and tables held from
// C#, and byte buffers. Two references are equal when they refer to the same Lua value.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected readonly LuaState state;
        private int reference;

        protected LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        internal void Push(Lua l)
        {
            l.RawGetInteger(LuaRegistry.Index, reference);
        }

        /// <summary>
        /// One call frees the registry slot at once and later calls do nothing; tolua's LuaBaseRef
        /// counts the holders taken with AddRef and frees the reference only when that count falls
        /// to zero.
        /// </summary>
        public void Dispose()
        {
            if (reference != 0 && !state.closed)
                state.lua.Unref(LuaRegistry.Index, reference);
            reference = 0;
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if ((object)a == null || (object)b == null)
                return (object)a == b;
            if (a.state != b.state)
                return false;
            Lua l = a.state.lua;
            a.Push(l);
            b.Push(l);
            bool same = l.RawEqual(-1, -2);
            l.Pop(2);
            return same;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is LuaBaseRef r && this == r;
        }

        public override int GetHashCode()
        {
            return state.GetHashCode();
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference)
        {
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(LuaState state, int reference) : base(state, reference)
        {
        }

        // A protected call: an error in Lua comes back as a LuaException.
        public object[] Call(params object[] args)
        {
            if (state.closed)
                throw new LuaException("the Lua state is closed");
            Lua l = state.lua;
            args = args ?? new object[0];
            state.FlushDisposals();
            int top = l.GetTop();
            Push(l);
            foreach (object arg in args)
                ToLua.Push(l.Handle, arg);
            if (l.PCall(args.Length, -1, 0) != LuaStatus.OK)
            {
                string message = l.ToString(-1, false);
                l.SetTop(top);
                throw new LuaException(message);
            }
            var results = new List<object>();
            for (int i = top + 1; i <= l.GetTop(); i++)
                results.Add(ToLua.ToObject(l.Handle, i));
            l.SetTop(top);
            return results.ToArray();
        }
    }

    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buffer)
        {
            this.buffer = buffer;
        }
    }
}
