/*
 * Exposes the sound manager's static audio API to Lua scripts through ToLua. Register builds a Lua
 * class table and binds each Lua name to one of the static callbacks here. Each callback reads its
 * arguments off the Lua stack, calls the matching static member, pushes any result and returns how
 * many values it pushed. Overloaded members are picked by argument count and Lua value types,
 * tested in a fixed order. Every callback catches managed exceptions and reports them to Lua as
 * errors through toluaL_exception; the class keeps no state of its own.
 */
using System;
using LuaInterface;

public class EazyTools_SoundManager_SoundManagerWrap
{
	/// <summary>
	/// Builds the Lua-side class; all RegFunction and RegVar calls must sit between BeginClass and
	/// EndClass so they attach to this class's table. The strings are the names Lua code uses, so
	/// renaming one breaks Lua callers without any C# compile error.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class table to the already registered
		// MonoBehaviour class, so members not bound here resolve through that base.
		L.BeginClass(typeof(EazyTools.SoundManager.SoundManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("IsMusicOn", IsMusicOn);
		L.RegFunction("SetMusicOn", SetMusicOn);
		L.RegFunction("IsSoundOn", IsSoundOn);
		L.RegFunction("SetSoundOn", SetSoundOn);
		L.RegFunction("SetUIButtonClip", SetUIButtonClip);
		L.RegFunction("SetDrapButtonClip", SetDrapButtonClip);
		L.RegFunction("GetAudio", GetAudio);
		L.RegFunction("GetMusicAudio", GetMusicAudio);
		L.RegFunction("GetSoundAudio", GetSoundAudio);
		L.RegFunction("GetUISoundAudio", GetUISoundAudio);
		L.RegFunction("PlayMusic", PlayMusic);
		L.RegFunction("PlayUIButtonSound", PlayUIButtonSound);
		L.RegFunction("PlayDrapButtonSound", PlayDrapButtonSound);
		L.RegFunction("PlaySound", PlaySound);
		L.RegFunction("PlayUISound", PlayUISound);
		L.RegFunction("StopAll", StopAll);
		L.RegFunction("StopAllMusic", StopAllMusic);
		L.RegFunction("StopAllSounds", StopAllSounds);
		L.RegFunction("StopAllUISounds", StopAllUISounds);
		L.RegFunction("PauseAll", PauseAll);
		L.RegFunction("PauseAllMusic", PauseAllMusic);
		L.RegFunction("PauseAllSounds", PauseAllSounds);
		L.RegFunction("PauseAllUISounds", PauseAllUISounds);
		L.RegFunction("ResumeAll", ResumeAll);
		L.RegFunction("ResumeAllMusic", ResumeAllMusic);
		L.RegFunction("ResumeAllSounds", ResumeAllSounds);
		L.RegFunction("ResumeAllUISounds", ResumeAllUISounds);
		// Binding __eq makes Lua's == operator on two wrapped objects call op_Equality instead of
		// comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses ToLua's shared converter, so tostring() on a wrapped object yields the
		// C# ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter slot is null, so Lua can read gameobject but gets no setter for it.
		L.RegVar("gameobject", get_gameobject, null);
		// Each RegVar pair makes the static field look like a plain property in Lua: reading calls
		// the getter, assigning calls the setter.
		L.RegVar("ignoreDuplicateMusic", get_ignoreDuplicateMusic, set_ignoreDuplicateMusic);
		L.RegVar("ignoreDuplicateSounds", get_ignoreDuplicateSounds, set_ignoreDuplicateSounds);
		L.RegVar("ignoreDuplicateUISounds", get_ignoreDuplicateUISounds, set_ignoreDuplicateUISounds);
		L.RegVar("globalVolume", get_globalVolume, set_globalVolume);
		L.RegVar("globalMusicVolume", get_globalMusicVolume, set_globalMusicVolume);
		L.RegVar("globalSoundsVolume", get_globalSoundsVolume, set_globalSoundsVolume);
		L.RegVar("globalUISoundsVolume", get_globalUISoundsVolume, set_globalUISoundsVolume);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code, which AOT builds
	/// need to marshal it; the int result is the number of values left on the Lua stack for the
	/// caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMusicOn(IntPtr L)
	{
		try
		{
			// An exact count of zero is required, so a colon call such as SoundManager:IsMusicOn()
			// fails here, because the colon passes the class table as an extra first argument
			// (count 1).
			ToLua.CheckArgsCount(L, 0);
			bool o = EazyTools.SoundManager.SoundManager.IsMusicOn();
			// The C# bool becomes a Lua boolean; returning 1 tells Lua to take that single pushed
			// value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMusicOn(IntPtr L)
	{
		try
		{
			// Exactly one argument is required; missing or extra arguments raise a Lua error
			// before the manager is touched.
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean rejects a non-boolean argument, so SetMusicOn(1) or
			// SetMusicOn(nil) errors instead of being coerced.
			bool __cs_arg_0 = LuaDLL.luaL_checkboolean(L, 1);
			EazyTools.SoundManager.SoundManager.SetMusicOn(__cs_arg_0);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSoundOn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = EazyTools.SoundManager.SoundManager.IsSoundOn();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSoundOn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same strict boolean check as SetMusicOn; Lua truthiness is not applied.
			bool __cs_arg_0 = LuaDLL.luaL_checkboolean(L, 1);
			EazyTools.SoundManager.SoundManager.SetSoundOn(__cs_arg_0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUIButtonClip(IntPtr L)
	{
		try
		{
			// A single argument is required; CheckObject on the next line then requires it to be
			// an AudioClip and raises a Lua error for any other type.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(UnityEngine.AudioClip));
			EazyTools.SoundManager.SoundManager.SetUIButtonClip(__cs_arg_0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDrapButtonClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same validation as SetUIButtonClip: one argument, and it must be an AudioClip.
			UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.CheckObject(L, 1, typeof(UnityEngine.AudioClip));
			EazyTools.SoundManager.SoundManager.SetDrapButtonClip(__cs_arg_0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAudio(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments; together with the type tests below it
			// selects which C# overload is called.
			int count = LuaDLL.lua_gettop(L);

			// The AudioClip overload is tested first; a value that is not an AudioClip falls
			// through to the integer test.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				System.Int32 __cs_arg_0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}

			// Reached when no branch matched, e.g. GetAudio() with no arguments, two arguments, or
			// a string; luaL_throw raises a Lua error carrying this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.GetAudio");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMusicAudio(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same two-way dispatch as GetAudio: AudioClip first, then an integer.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetMusicAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				System.Int32 __cs_arg_0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetMusicAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.GetMusicAudio");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoundAudio(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same AudioClip-or-integer dispatch as GetAudio, forwarded to GetSoundAudio.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetSoundAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				System.Int32 __cs_arg_0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetSoundAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.GetSoundAudio");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUISoundAudio(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same AudioClip-or-integer dispatch as GetAudio, forwarded to GetUISoundAudio.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetUISoundAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				System.Int32 __cs_arg_0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
				EazyTools.SoundManager.Audio o = EazyTools.SoundManager.SoundManager.GetUISoundAudio(__cs_arg_0);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.GetUISoundAudio");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayMusic(IntPtr L)
	{
		try
		{
			// Only argument counts of 1, 2, 4, 6 and 8 are accepted; calls with 3, 5 or 7
			// arguments, or with wrong types at any position, reach the throw below.
			int count = LuaDLL.lua_gettop(L);

			// Each branch passes the returned int back to Lua as an integer.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				int o = EazyTools.SoundManager.SoundManager.PlayMusic(__cs_arg_0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				int o = EazyTools.SoundManager.SoundManager.PlayMusic(__cs_arg_0, __cs_arg_1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single, System.Boolean, System.Boolean>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				System.Boolean __cs_arg_2 = LuaDLL.lua_toboolean(L, 3);
				System.Boolean __cs_arg_3 = LuaDLL.lua_toboolean(L, 4);
				int o = EazyTools.SoundManager.SoundManager.PlayMusic(__cs_arg_0, __cs_arg_1, __cs_arg_2, __cs_arg_3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single, System.Boolean, System.Boolean, System.Single, System.Single>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				System.Boolean __cs_arg_2 = LuaDLL.lua_toboolean(L, 3);
				System.Boolean __cs_arg_3 = LuaDLL.lua_toboolean(L, 4);
				System.Single __cs_arg_4 = (System.Single)LuaDLL.lua_tonumber(L, 5);
				System.Single __cs_arg_5 = (System.Single)LuaDLL.lua_tonumber(L, 6);
				int o = EazyTools.SoundManager.SoundManager.PlayMusic(__cs_arg_0, __cs_arg_1, __cs_arg_2, __cs_arg_3, __cs_arg_4, __cs_arg_5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 8 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single, System.Boolean, System.Boolean, System.Single, System.Single, System.Single, UnityEngine.Transform>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				System.Boolean __cs_arg_2 = LuaDLL.lua_toboolean(L, 3);
				System.Boolean __cs_arg_3 = LuaDLL.lua_toboolean(L, 4);
				System.Single __cs_arg_4 = (System.Single)LuaDLL.lua_tonumber(L, 5);
				System.Single __cs_arg_5 = (System.Single)LuaDLL.lua_tonumber(L, 6);
				System.Single __cs_arg_6 = (System.Single)LuaDLL.lua_tonumber(L, 7);
				// The last argument is read as a Transform, the only object type besides the clip
				// in this overload.
				UnityEngine.Transform __cs_arg_7 = (UnityEngine.Transform)ToLua.ToObject(L, 8);
				int o = EazyTools.SoundManager.SoundManager.PlayMusic(__cs_arg_0, __cs_arg_1, __cs_arg_2, __cs_arg_3, __cs_arg_4, __cs_arg_5, __cs_arg_6, __cs_arg_7);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.PlayMusic");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayUIButtonSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = EazyTools.SoundManager.SoundManager.PlayUIButtonSound();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayDrapButtonSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = EazyTools.SoundManager.SoundManager.PlayDrapButtonSound();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		try
		{
			// Two of the branches below both take two arguments; they differ only in the type of
			// the second argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				int o = EazyTools.SoundManager.SoundManager.PlaySound(__cs_arg_0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Boolean>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Boolean __cs_arg_1 = LuaDLL.lua_toboolean(L, 2);
				int o = EazyTools.SoundManager.SoundManager.PlaySound(__cs_arg_0, __cs_arg_1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				int o = EazyTools.SoundManager.SoundManager.PlaySound(__cs_arg_0, __cs_arg_1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single, System.Boolean, UnityEngine.Transform>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				System.Boolean __cs_arg_2 = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Transform __cs_arg_3 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				int o = EazyTools.SoundManager.SoundManager.PlaySound(__cs_arg_0, __cs_arg_1, __cs_arg_2, __cs_arg_3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			// Reached for three arguments or any count not handled above, e.g. PlaySound(clip,
			// "x").
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.PlaySound");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayUISound(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Accepts a clip alone, or a clip followed by a number; any other shape raises the
			// error below.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.AudioClip>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				int o = EazyTools.SoundManager.SoundManager.PlayUISound(__cs_arg_0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.AudioClip, System.Single>(L, 1))
			{
				UnityEngine.AudioClip __cs_arg_0 = (UnityEngine.AudioClip)ToLua.ToObject(L, 1);
				// The Lua double is narrowed to float for the two-argument overload.
				System.Single __cs_arg_1 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				int o = EazyTools.SoundManager.SoundManager.PlayUISound(__cs_arg_0, __cs_arg_1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.PlayUISound");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAll(IntPtr L)
	{
		try
		{
			// With no arguments the parameterless overload runs; with one number the float
			// overload runs.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				EazyTools.SoundManager.SoundManager.StopAll();
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Single>(L, 1))
			{
				System.Single __cs_arg_0 = (System.Single)LuaDLL.lua_tonumber(L, 1);
				EazyTools.SoundManager.SoundManager.StopAll(__cs_arg_0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.StopAll");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllMusic(IntPtr L)
	{
		try
		{
			// Same zero-or-one-number dispatch as StopAll, forwarded to StopAllMusic.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				EazyTools.SoundManager.SoundManager.StopAllMusic();
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Single>(L, 1))
			{
				System.Single __cs_arg_0 = (System.Single)LuaDLL.lua_tonumber(L, 1);
				EazyTools.SoundManager.SoundManager.StopAllMusic(__cs_arg_0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: EazyTools.SoundManager.SoundManager.StopAllMusic");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllSounds(IntPtr L)
	{
		try
		{
			// Unlike StopAll and StopAllMusic, only the zero-argument form is bound, so passing a
			// number here raises an error.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.StopAllSounds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllUISounds(IntPtr L)
	{
		try
		{
			// Zero-argument form only, as with StopAllSounds.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.StopAllUISounds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAll(IntPtr L)
	{
		try
		{
			// Each Pause and Resume binding is zero-argument only and returns no values to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.PauseAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAllMusic(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.PauseAllMusic();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAllSounds(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.PauseAllSounds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAllUISounds(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.PauseAllUISounds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeAll(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.ResumeAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeAllMusic(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.ResumeAllMusic();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeAllSounds(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.ResumeAllSounds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeAllUISounds(IntPtr L)
	{
		try
		{
			// Zero arguments required; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			EazyTools.SoundManager.SoundManager.ResumeAllUISounds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua calls __eq with the two operands, so exactly two arguments are expected.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			// Both operands are cast to UnityEngine.Object; an operand that converts to some other
			// C# type makes the cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which Unity overloads so a destroyed
			// object compares equal to null, rather than plain reference comparison.
			bool o = (obj1 == obj2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameobject(IntPtr L)
	{
		try
		{
			// Getters take no argument check; they read the static field and push it with ToLua's
			// sealed-type push.
			ToLua.PushSealed(L, EazyTools.SoundManager.SoundManager.gameobject);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreDuplicateMusic(IntPtr L)
	{
		try
		{
			// Reads the static flag directly on each access, so Lua always sees the current C#
			// value.
			LuaDLL.lua_pushboolean(L, EazyTools.SoundManager.SoundManager.ignoreDuplicateMusic);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreDuplicateSounds(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, EazyTools.SoundManager.SoundManager.ignoreDuplicateSounds);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreDuplicateUISounds(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, EazyTools.SoundManager.SoundManager.ignoreDuplicateUISounds);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_globalVolume(IntPtr L)
	{
		try
		{
			// The float field is widened to a Lua number; no copy is cached on the Lua side.
			LuaDLL.lua_pushnumber(L, EazyTools.SoundManager.SoundManager.globalVolume);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_globalMusicVolume(IntPtr L)
	{
		try
		{
			// Same direct read as globalVolume, for the music volume field.
			LuaDLL.lua_pushnumber(L, EazyTools.SoundManager.SoundManager.globalMusicVolume);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_globalSoundsVolume(IntPtr L)
	{
		try
		{
			// Same direct read as globalVolume, for the sounds volume field.
			LuaDLL.lua_pushnumber(L, EazyTools.SoundManager.SoundManager.globalSoundsVolume);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_globalUISoundsVolume(IntPtr L)
	{
		try
		{
			// Same direct read as globalVolume, for the UI sounds volume field.
			LuaDLL.lua_pushnumber(L, EazyTools.SoundManager.SoundManager.globalUISoundsVolume);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreDuplicateMusic(IntPtr L)
	{
		try
		{
			// Setters read stack slot 2 because slot 1 holds the table or object being assigned
			// to; the strict check makes assigning nil or a number raise a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			EazyTools.SoundManager.SoundManager.ignoreDuplicateMusic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreDuplicateSounds(IntPtr L)
	{
		try
		{
			// Same slot-2 boolean check as set_ignoreDuplicateMusic.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			EazyTools.SoundManager.SoundManager.ignoreDuplicateSounds = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreDuplicateUISounds(IntPtr L)
	{
		try
		{
			// Same slot-2 boolean check as set_ignoreDuplicateMusic.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			EazyTools.SoundManager.SoundManager.ignoreDuplicateUISounds = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_globalVolume(IntPtr L)
	{
		try
		{
			// The Lua double is narrowed to float, so 0.1 is stored as the nearest float; nothing
			// here clamps the value, so negative numbers or numbers above 1 reach the field
			// unchanged.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			EazyTools.SoundManager.SoundManager.globalVolume = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_globalMusicVolume(IntPtr L)
	{
		try
		{
			// Same unclamped double-to-float narrowing as set_globalVolume.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			EazyTools.SoundManager.SoundManager.globalMusicVolume = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_globalSoundsVolume(IntPtr L)
	{
		try
		{
			// Same unclamped double-to-float narrowing as set_globalVolume.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			EazyTools.SoundManager.SoundManager.globalSoundsVolume = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_globalUISoundsVolume(IntPtr L)
	{
		try
		{
			// Same unclamped double-to-float narrowing as set_globalVolume.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			EazyTools.SoundManager.SoundManager.globalUISoundsVolume = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
