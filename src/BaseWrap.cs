/// <summary>
/// Registers Base with Lua as a class derived from MonoBehaviour, with equality and tostring
/// metamethods; Lua calls op_Equality for ==.
/// </summary>
public class BaseWrap {

	public BaseWrap () {}public static void Register (LuaInterface.LuaState L) {

		L.BeginClass(typeof(Base), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == makes a destroyed object compare equal to null.
			bool o= obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L,o);
			return 1;
		}
		catch(System.Exception e) {
			// Any exception, including a wrong argument count, becomes a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
