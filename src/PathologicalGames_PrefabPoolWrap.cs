/*
 * Exposes PathologicalGames.PrefabPool to Lua through ToLua. Register binds a Lua class table to
 * the static callbacks below. Each callback reads its arguments from the Lua stack by position,
 * calls the pool, pushes any result, and returns how many values it pushed. Exceptions are caught
 * inside each callback and turned into Lua errors with toluaL_exception, so they do not unwind
 * through the native Lua caller. Getters and setters expect the pool instance at stack index 1,
 * and setters expect the new value at index 2.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class PathologicalGames_PrefabPoolWrap
{
	/// <summary>
	/// Builds the Lua class table between BeginClass and EndClass, with System.Object as the base.
	/// It must run before any Lua script touches PrefabPool. "New" is routed to the constructor
	/// callback, while "CreatePrefabPool", "SpawnNew" and "Contains" map to the wrapped methods of
	/// the same names.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PathologicalGames.PrefabPool), typeof(System.Object), null);
		L.RegFunction("CreatePrefabPool", CreatePrefabPool);
		L.RegFunction("SpawnNew", SpawnNew);
		L.RegFunction("Contains", Contains);
		L.RegFunction("New", _CreatePathologicalGames_PrefabPool);
		// The __tostring metamethod lets Lua's tostring() on a pool go through ToLua's shared
		// op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("prefab", get_prefab, set_prefab);
		L.RegVar("preloadAmount", get_preloadAmount, set_preloadAmount);
		L.RegVar("preloadTime", get_preloadTime, set_preloadTime);
		L.RegVar("preloadFrames", get_preloadFrames, set_preloadFrames);
		L.RegVar("preloadDelay", get_preloadDelay, set_preloadDelay);
		L.RegVar("limitInstances", get_limitInstances, set_limitInstances);
		L.RegVar("limitAmount", get_limitAmount, set_limitAmount);
		L.RegVar("limitFIFO", get_limitFIFO, set_limitFIFO);
		L.RegVar("cullDespawned", get_cullDespawned, set_cullDespawned);
		L.RegVar("cullAbove", get_cullAbove, set_cullAbove);
		L.RegVar("cullDelay", get_cullDelay, set_cullDelay);
		L.RegVar("cullMaxPerPass", get_cullMaxPerPass, set_cullMaxPerPass);
		// _logMessages and logMessages are separate Lua fields. _logMessages has both a getter and
		// a setter; logMessages has only a getter.
		L.RegVar("_logMessages", get__logMessages, set__logMessages);
		L.RegVar("spawnPool", get_spawnPool, set_spawnPool);
		// Passing null as the setter registers no write callback, so logMessages, spawned,
		// despawned and totalCount can be read from Lua but have no setter here.
		L.RegVar("logMessages", get_logMessages, null);
		L.RegVar("spawned", get_spawned, null);
		L.RegVar("despawned", get_despawned, null);
		L.RegVar("totalCount", get_totalCount, null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as callable from native Lua code,
	/// which AOT platforms need for these callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreatePathologicalGames_PrefabPool(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on this call's stack, which here is the
			// argument count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PathologicalGames.PrefabPool obj = new PathologicalGames.PrefabPool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<UnityEngine.Transform>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				PathologicalGames.PrefabPool obj = new PathologicalGames.PrefabPool(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text, and its return value is what the
				// callback hands back.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PathologicalGames.PrefabPool.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception from the constructor or the argument conversion is converted into a
			// Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreatePrefabPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			PathologicalGames.PrefabPool o = PathologicalGames.PrefabPool.CreatePrefabPool(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SpawnNew(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<PathologicalGames.PrefabPool>(L, 1))
			{
				PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)ToLua.ToObject(L, 1);
				UnityEngine.Transform o = obj.SpawnNew();
				// The spawned Transform is pushed through the generic ToLua.Push overload for
				// Unity objects.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<PathologicalGames.PrefabPool, UnityEngine.Vector3, UnityEngine.Quaternion>(L, 1))
			{
				PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)ToLua.ToObject(L, 1);
				// Position and rotation are read with ToLua's vector converters from indices 2 and
				// 3, after CheckTypes has confirmed those slots.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion arg1 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Transform o = obj.SpawnNew(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PathologicalGames.PrefabPool.SpawnNew");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)ToLua.CheckObject<PathologicalGames.PrefabPool>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			bool o = obj.Contains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		// o is declared before the try so the catch can tell a nil receiver from another failure.
		// If ToObject gave null, the cast succeeds and the member access throws, and the catch
		// reports "attempt to index ... on a nil value" instead of the raw exception message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			UnityEngine.Transform ret = obj.prefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is not null, for example when the receiver is a different object type and the
			// cast throws, the original exception message is passed on unchanged.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index prefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_preloadAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.preloadAmount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadAmount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_preloadTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool ret = obj.preloadTime;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_preloadFrames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.preloadFrames;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadFrames on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_preloadDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			float ret = obj.preloadDelay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_limitInstances(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool ret = obj.limitInstances;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index limitInstances on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_limitAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.limitAmount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index limitAmount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_limitFIFO(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool ret = obj.limitFIFO;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index limitFIFO on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cullDespawned(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool ret = obj.cullDespawned;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullDespawned on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cullAbove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.cullAbove;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullAbove on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cullDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.cullDelay;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cullMaxPerPass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.cullMaxPerPass;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullMaxPerPass on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get__logMessages(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool ret = obj._logMessages;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _logMessages on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_spawnPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			PathologicalGames.SpawnPool ret = obj.spawnPool;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index spawnPool on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_logMessages(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool ret = obj.logMessages;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index logMessages on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_spawned(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.spawned;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index spawned on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_despawned(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.despawned;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index despawned on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_totalCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int ret = obj.totalCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index totalCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.prefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index prefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_preloadAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.preloadAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadAmount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_preloadTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.preloadTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_preloadFrames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.preloadFrames = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadFrames on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_preloadDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.preloadDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index preloadDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_limitInstances(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.limitInstances = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index limitInstances on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_limitAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.limitAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index limitAmount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_limitFIFO(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.limitFIFO = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index limitFIFO on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cullDespawned(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cullDespawned = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullDespawned on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cullAbove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cullAbove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullAbove on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cullDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cullDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cullMaxPerPass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cullMaxPerPass = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cullMaxPerPass on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set__logMessages(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._logMessages = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _logMessages on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_spawnPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PathologicalGames.PrefabPool obj = (PathologicalGames.PrefabPool)o;
			PathologicalGames.SpawnPool arg0 = (PathologicalGames.SpawnPool)ToLua.CheckObject(L, 2, typeof(PathologicalGames.SpawnPool));
			obj.spawnPool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index spawnPool on a nil value" : e.Message);
		}
	}
}
