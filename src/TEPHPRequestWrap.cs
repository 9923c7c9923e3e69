/*
 * Lets Lua build and edit TEPHPRequest values. New creates a request from a byte buffer, a host
 * string and a Lua callback, and three properties read or replace those same values on an existing
 * request. Every getter and setter finds the request in stack slot 1, and each setter reads the
 * new value from slot 2. When slot 1 is nil, the exception from the null access is reported as an
 * index-on-nil error instead of its raw message.
 */
using System;
using LuaInterface;

public class TEPHPRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TEPHPRequest), typeof(object), null);
		L.RegFunction("New", _CreateTEPHPRequest);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("requestData", get_requestData, set_requestData);
		L.RegVar("requestHost", get_requestHost, set_requestHost);
		L.RegVar("requestCbFun", get_requestCbFun, set_requestCbFun);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTEPHPRequest(IntPtr L)
	{
		try
		{
			// Only exactly three arguments are accepted, as in New(buf, host, fn). A call with two
			// or four arguments falls to the throw branch.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				// The byte array is wrapped in a LuaByteBuffer because that is the type the
				// constructor takes.
				LuaByteBuffer data = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 1));
				string requestHost = ToLua.CheckString(L, 2);
				// Any argument that fails its check throws inside the try, so no half-built
				// request is pushed.
				LuaFunction requestFun = ToLua.CheckLuaFunction(L, 3);
				TEPHPRequest obj = new TEPHPRequest(data, requestHost, requestFun);
				ToLua.PushObject(L, obj);
				// One result, the new request, is left on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TEPHPRequest.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_requestData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil self gives null here, so the field read below throws and the catch picks the
			// nil-index message.
			TEPHPRequest request = (TEPHPRequest)obj;
			byte[] o = request.requestData;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// If obj is not null, the failure came from something other than a nil self, so the
			// exception's own message is kept.
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index requestData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_requestHost(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TEPHPRequest request = (TEPHPRequest)obj;
			string s = request.requestHost;
			LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index requestHost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_requestCbFun(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TEPHPRequest request = (TEPHPRequest)obj;
			LuaFunction o = request.requestCbFun;
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index requestCbFun on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_requestData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TEPHPRequest request = (TEPHPRequest)obj;
			// A value that is not a byte buffer raises an error here, before the assignment, so
			// the field keeps its old value.
			byte[] requestData = ToLua.CheckByteBuffer(L, 2);
			request.requestData = requestData;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index requestData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_requestHost(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TEPHPRequest request = (TEPHPRequest)obj;
			string requestHost = ToLua.CheckString(L, 2);
			request.requestHost = requestHost;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index requestHost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_requestCbFun(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TEPHPRequest request = (TEPHPRequest)obj;
			// A non-function argument raises an error before requestCbFun is changed.
			LuaFunction requestCbFun = ToLua.CheckLuaFunction(L, 2);
			request.requestCbFun = requestCbFun;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index requestCbFun on a nil value");
		}
	}
}
