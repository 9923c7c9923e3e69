/*
 * Exposes TEPHPClient to Lua as a class based on MonoBehaviour. Lua gets the shared client through
 * getInstance, then calls clearQuene or pushPHPRequestToQuene on it with colon syntax, passing
 * requests built through TEPHPRequest.New. Each callback checks its argument count first and
 * raises any thrown exception as a Lua error.
 */
using System;
using LuaInterface;

public class TEPHPClientWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction call has to sit between BeginClass and EndClass so the names land in
		// this class's table.
		L.BeginClass(typeof(TEPHPClient), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("getInstance", getInstance);
		L.RegFunction("clearQuene", clearQuene);
		L.RegFunction("pushPHPRequestToQuene", pushPHPRequestToQuene);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		try
		{
			// Zero arguments means Lua calls it with a dot, not a colon. Returning 1 tells Lua
			// that one value was pushed.
			ToLua.CheckArgsCount(L, 0);
			TEPHPClient o = TEPHPClient.getInstance();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearQuene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TEPHPClient client = (TEPHPClient)ToLua.CheckObject<TEPHPClient>(L, 1);
			client.clearQuene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int pushPHPRequestToQuene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is the client from colon syntax and slot 2 is the request. A wrong type in
			// either slot raises an error before anything is queued.
			TEPHPClient client = (TEPHPClient)ToLua.CheckObject<TEPHPClient>(L, 1);
			TEPHPRequest request = (TEPHPRequest)ToLua.CheckObject<TEPHPRequest>(L, 2);
			client.pushPHPRequestToQuene(request);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so a destroyed object compares equal to nil here.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
