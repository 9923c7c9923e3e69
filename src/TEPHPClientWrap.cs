using System;
using LuaInterface;

public class TEPHPClientWrap
{
	public static void Register(LuaState L)
	{
		// TEPHPClient is registered with MonoBehaviour as its base, so Lua lookups of members not
		// listed here fall through to the base class wrapper.
		L.BeginClass(typeof(TEPHPClient), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("getInstance", new LuaCSFunction(TEPHPClientWrap.getInstance));
		L.RegFunction("clearQuene", new LuaCSFunction(TEPHPClientWrap.clearQuene));
		L.RegFunction("pushPHPRequestToQuene", new LuaCSFunction(TEPHPClientWrap.pushPHPRequestToQuene));
		L.RegFunction("__eq", new LuaCSFunction(TEPHPClientWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		int result;
		try
		{
			// The call takes no arguments, so Lua must call getInstance with a dot; a colon call
			// passes one argument and fails this count check.
			ToLua.CheckArgsCount(L, 0);
			TEPHPClient o = TEPHPClient.getInstance();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearQuene(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Index 1 is the instance, so Lua calls this with colon syntax and the count of 1
			// covers only self.
			TEPHPClient tEPHPClient = (TEPHPClient)ToLua.CheckObject<TEPHPClient>(L, 1);
			tEPHPClient.clearQuene();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int pushPHPRequestToQuene(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TEPHPClient tEPHPClient = (TEPHPClient)ToLua.CheckObject<TEPHPClient>(L, 1);
			TEPHPRequest request = (TEPHPRequest)ToLua.CheckObject<TEPHPRequest>(L, 2);
			tEPHPClient.pushPHPRequestToQuene(request);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded ==, so a destroyed object compares equal to nil and to
			// another destroyed object.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
