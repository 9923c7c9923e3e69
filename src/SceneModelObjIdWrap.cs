/// <summary>
/// Exposes the SceneModelObjId component to Lua through LuaInterface, as a class deriving from
/// MonoBehaviour with an equality operator, a string conversion and two integer properties, objId
/// and buildingId. Register binds each static callback by name, and the callbacks then read their
/// arguments from the Lua stack. Each callback returns the number of values it pushed back to Lua,
/// and turns any C# exception into a Lua error through toluaL_exception.
/// </summary>
public class SceneModelObjIdWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it is
		// attached to this class.
		L.BeginClass(typeof(SceneModelObjId), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("objId", get_objId, set_objId);
		L.RegVar("buildingId", get_buildingId, set_buildingId);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_objId(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A nil argument gives null here, and the cast still succeeds, so the field read
			// throws instead; since o is null, the catch reports it as indexing a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneModelObjId obj = (SceneModelObjId)o;
			int ret = obj.objId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index objId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buildingId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneModelObjId obj = (SceneModelObjId)o;
			int ret = obj.buildingId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index buildingId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_objId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneModelObjId obj = (SceneModelObjId)o;
			// The Lua number is truncated toward zero, so 3.7 stores 3 and -2.9 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.objId = arg0;
			// Returns 0 because a setter pushes no result back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index objId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buildingId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneModelObjId obj = (SceneModelObjId)o;
			// Conversion matches set_objId, with the same truncation of fractional numbers.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.buildingId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index buildingId on a nil value" : e.Message);
		}
	}

}
