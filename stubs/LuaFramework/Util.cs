// Stand-in for LuaFramework: Util.CallMethod into the game's Lua state, and the Base and NotiData
// types that BaseWrap and DelegateFactory name.
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public static class Util
    {
        // Calls module.func in the game's Lua state; null when there is no state or no such
        // function.
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaState state = LuaState.main;
            LuaFunction function = state?.GetFunction(module + "." + func);
            if (function == null)
                return null;
            try
            {
                return function.Call(args);
            }
            finally
            {
                function.Dispose();
            }
        }
    }
}

public class Base : MonoBehaviour
{
}

public class NotiData
{
}
