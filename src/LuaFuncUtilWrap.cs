/*
 * Exposes LuaFuncUtil's static helpers to Lua. Register opens the LuaFuncUtil class table and
 * names one function per helper. Each function is called with the Lua state pointer; it checks the
 * argument count and types, calls the helper, pushes any result and returns how many values it
 * pushed. An exception is turned into a Lua error by toluaL_exception instead of escaping into the
 * native caller.
 */
using System;
using LuaInterface;

public class LuaFuncUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFuncUtil), typeof(System.Object), null);
		L.RegFunction("AddUIButtonOnclick", AddUIButtonOnclick);
		L.RegFunction("AddUIButtonOnPress", AddUIButtonOnPress);
		L.RegFunction("AddUIButtonOnRelease", AddUIButtonOnRelease);
		L.RegFunction("StartFlicker", StartFlicker);
		L.RegFunction("StopFlicker", StopFlicker);
		L.RegFunction("CreateRect", CreateRect);
		L.RegFunction("SpriteCreate", SpriteCreate);
		L.RegFunction("AddScrollRectCallback", AddScrollRectCallback);
		// __tostring lets Lua's tostring and print show a LuaFuncUtil value through tolua's
		// ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into, which
	/// ahead-of-time builds such as IL2CPP need; the other functions below carry it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUIButtonOnclick(IntPtr L)
	{
		try
		{
			// Exactly two arguments are accepted: CheckArgsCount raises a Lua error for any other
			// count, and the checks below do the same for a wrong type in stack slot 1 or 2.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFunction luafunc = ToLua.CheckLuaFunction(L, 2);
			LuaFuncUtil.AddUIButtonOnclick(go, luafunc);
			// Zero tells Lua that nothing was pushed, so the Lua call returns no value.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUIButtonOnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFunction luafunc = ToLua.CheckLuaFunction(L, 2);
			LuaFuncUtil.AddUIButtonOnPress(go, luafunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUIButtonOnRelease(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFunction luafunc = ToLua.CheckLuaFunction(L, 2);
			LuaFuncUtil.AddUIButtonOnRelease(go, luafunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartFlicker(IntPtr L)
	{
		try
		{
			// StartFlicker and StopFlicker take only the GameObject, so passing anything more from
			// Lua is an error.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFuncUtil.StartFlicker(go);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopFlicker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFuncUtil.StopFlicker(go);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateRect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// luaL_checknumber returns a double and the cast narrows it to float; a non-number
			// argument is a Lua error.
			float x = (float)LuaDLL.luaL_checknumber(L, 1);
			float y = (float)LuaDLL.luaL_checknumber(L, 2);
			float width = (float)LuaDLL.luaL_checknumber(L, 3);
			float height = (float)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Rect o = LuaFuncUtil.CreateRect(x, y, width, height);
			// Rect is a struct, so it is boxed for PushObject; returning 1 hands that single value
			// back to the Lua caller.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpriteCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Texture2D tex = (UnityEngine.Texture2D)ToLua.CheckObject<UnityEngine.Texture2D>(L, 1);
			float width = (float)LuaDLL.luaL_checknumber(L, 2);
			float height = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Sprite o = LuaFuncUtil.SpriteCreate(tex, width, height);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddScrollRectCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFunction luafunc = ToLua.CheckLuaFunction(L, 2);
			LuaFuncUtil.AddScrollRectCallback(go, luafunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
