/*
 * Binds ThirdPluginMgr, a MonoBehaviour, to Lua so scripts can drive it. The methods for login,
 * role selection, goods clicks, top-up and Google payment take the manager in slot 1 plus a fixed
 * number of strings, and pass them straight to the C# method. The static M_Instance and the
 * instance fields _jc and _jo are exposed as properties with both a getter and a setter. Method
 * callbacks return 0 because they push nothing, while getters return 1. Each callback catches
 * exceptions and hands them to toluaL_exception, which raises them as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ThirdPluginMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ThirdPluginMgr), typeof(UnityEngine.MonoBehaviour), null);
		// The explicit LuaCSFunction delegates register the same way as passing the method group
		// directly.
		L.RegFunction("SDkLoginJava", new LuaCSFunction(ThirdPluginMgrWrap.SDkLoginJava));
		L.RegFunction("ELTAVOLoginSuccess", new LuaCSFunction(ThirdPluginMgrWrap.ELTAVOLoginSuccess));
		L.RegFunction("ELTAVOLoginFail", new LuaCSFunction(ThirdPluginMgrWrap.ELTAVOLoginFail));
		L.RegFunction("SDKSelectRole", new LuaCSFunction(ThirdPluginMgrWrap.SDKSelectRole));
		L.RegFunction("SDKClickGoods", new LuaCSFunction(ThirdPluginMgrWrap.SDKClickGoods));
		L.RegFunction("ELTAVOTopUpSucceed", new LuaCSFunction(ThirdPluginMgrWrap.ELTAVOTopUpSucceed));
		L.RegFunction("ELTAVOTopUpFail", new LuaCSFunction(ThirdPluginMgrWrap.ELTAVOTopUpFail));
		L.RegFunction("SDkGooglePayJava", new LuaCSFunction(ThirdPluginMgrWrap.SDkGooglePayJava));
		L.RegFunction("EltaVoPaymentflag", new LuaCSFunction(ThirdPluginMgrWrap.EltaVoPaymentflag));
		L.RegFunction("EltaVoGooglePaySuccess", new LuaCSFunction(ThirdPluginMgrWrap.EltaVoGooglePaySuccess));
		L.RegFunction("EltaVoGooglePayFail", new LuaCSFunction(ThirdPluginMgrWrap.EltaVoGooglePayFail));
		L.RegFunction("__eq", new LuaCSFunction(ThirdPluginMgrWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter. M_Instance is static, so its accessors do not read
		// self from slot 1, while _jc and _jo need a manager there.
		L.RegVar("M_Instance", new LuaCSFunction(ThirdPluginMgrWrap.get_M_Instance), new LuaCSFunction(ThirdPluginMgrWrap.set_M_Instance));
		L.RegVar("_jc", new LuaCSFunction(ThirdPluginMgrWrap.get__jc), new LuaCSFunction(ThirdPluginMgrWrap.set__jc));
		L.RegVar("_jo", new LuaCSFunction(ThirdPluginMgrWrap.get__jo), new LuaCSFunction(ThirdPluginMgrWrap.set__jo));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SDkLoginJava(IntPtr L)
	{
		int result;
		try
		{
			// A count of 1 means only the manager itself, as in mgr:SDkLoginJava(). A dot call
			// with no argument fails this check.
			ToLua.CheckArgsCount(L, 1);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			thirdPluginMgr.SDkLoginJava();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ELTAVOLoginSuccess(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the manager, then the single string passed on unchanged. The count check
			// rejects missing or extra arguments before any conversion.
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string message = ToLua.CheckString(L, 2);
			thirdPluginMgr.ELTAVOLoginSuccess(message);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ELTAVOLoginFail(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string info = ToLua.CheckString(L, 2);
			thirdPluginMgr.ELTAVOLoginFail(info);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SDKSelectRole(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: the manager, then serverID, serverName, roleName and roleID in the order
			// the C# method takes them. All four are strings, so values swapped in Lua still pass
			// every check and reach the method in the wrong places.
			ToLua.CheckArgsCount(L, 5);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string serverID = ToLua.CheckString(L, 2);
			string serverName = ToLua.CheckString(L, 3);
			string roleName = ToLua.CheckString(L, 4);
			string roleID = ToLua.CheckString(L, 5);
			thirdPluginMgr.SDKSelectRole(serverID, serverName, roleName, roleID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SDKClickGoods(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			thirdPluginMgr.SDKClickGoods();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ELTAVOTopUpSucceed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string message = ToLua.CheckString(L, 2);
			thirdPluginMgr.ELTAVOTopUpSucceed(message);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ELTAVOTopUpFail(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string info = ToLua.CheckString(L, 2);
			thirdPluginMgr.ELTAVOTopUpFail(info);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SDkGooglePayJava(IntPtr L)
	{
		int result;
		try
		{
			// Slots 2 to 5 map by position onto the four parameters. Because all of them are
			// strings, a call with its values out of order still passes every check here.
			ToLua.CheckArgsCount(L, 5);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string s = ToLua.CheckString(L, 2);
			string orderCode = ToLua.CheckString(L, 3);
			string s2 = ToLua.CheckString(L, 4);
			string money = ToLua.CheckString(L, 5);
			// Nothing is pushed back, so any outcome of the payment call has to reach Lua by some
			// other route than this return value.
			thirdPluginMgr.SDkGooglePayJava(s, orderCode, s2, money);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EltaVoPaymentflag(IntPtr L)
	{
		int result;
		try
		{
			// Same two-slot shape as the login and top-up callbacks: the manager and one string
			// flag.
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string flag = ToLua.CheckString(L, 2);
			thirdPluginMgr.EltaVoPaymentflag(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EltaVoGooglePaySuccess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string flag = ToLua.CheckString(L, 2);
			thirdPluginMgr.EltaVoGooglePaySuccess(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EltaVoGooglePayFail(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 1);
			string flag = ToLua.CheckString(L, 2);
			thirdPluginMgr.EltaVoGooglePayFail(flag);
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
			// ToObject does not check the type. A value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to nil, which plain
			// reference comparison would not.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_M_Instance(IntPtr L)
	{
		int result;
		try
		{
			// No stack slot is read, so this works when reached through the class table itself.
			ToLua.Push(L, ThirdPluginMgr.M_Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__jc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike the method callbacks, self is read with ToObject and cast. A nil self becomes
			// null, the field access throws, and the catch reports the nil-index message.
			obj = ToLua.ToObject(L, 1);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)obj;
			AndroidJavaClass o = thirdPluginMgr._jc;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// The message depends on whether slot 1 held anything, which tells a nil self apart
			// from other failures.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _jc on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__jo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)obj;
			AndroidJavaObject o = thirdPluginMgr._jo;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _jo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_M_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The new value sits in slot 2 and slot 1 is not read. A value that is not a
			// ThirdPluginMgr raises an error before M_Instance changes.
			ThirdPluginMgr mInstance = (ThirdPluginMgr)ToLua.CheckObject<ThirdPluginMgr>(L, 2);
			ThirdPluginMgr.M_Instance = mInstance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__jc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)obj;
			// The assignment happens only after both the self cast and this type check succeed, so
			// a failed call leaves _jc as it was.
			AndroidJavaClass _jc = (AndroidJavaClass)ToLua.CheckObject<AndroidJavaClass>(L, 2);
			thirdPluginMgr._jc = _jc;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _jc on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__jo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ThirdPluginMgr thirdPluginMgr = (ThirdPluginMgr)obj;
			// As with _jc, the value must be an AndroidJavaObject, or the field stays unchanged
			// and Lua gets an error.
			AndroidJavaObject _jo = (AndroidJavaObject)ToLua.CheckObject<AndroidJavaObject>(L, 2);
			thirdPluginMgr._jo = _jo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _jo on a nil value");
		}
		return result;
	}
}
