/*
 * Exposes a UIButton component to Lua by registering a class table whose entries are static
 * callbacks with the Lua C-function signature. Each callback reads its arguments off the Lua stack
 * at fixed slots (the button at 1, any further argument at 2), calls the matching member on the
 * button, and returns how many values it pushed back. Register must run against a LuaState before
 * Lua code can reach any of these entries, with BeginClass and EndClass bracketing the
 * registrations. Exceptions inside a callback are caught and passed to toluaL_exception rather
 * than left to escape into native code.
 */
using System;
using LuaInterface;

public class UIButtonWrap
{
	public static void Register(LuaState L)
	{
		// Registers UIButton with MonoBehaviour as its base type, so Lua sees it as deriving from
		// MonoBehaviour.
		L.BeginClass(typeof(UIButton), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnFreshRectData", OnFreshRectData);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("addLuaClick", addLuaClick);
		L.RegFunction("addLuaPointerDown", addLuaPointerDown);
		L.RegFunction("addLuaRelease", addLuaRelease);
		L.RegFunction("addLuaEnter", addLuaEnter);
		L.RegFunction("addLuaExit", addLuaExit);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("ButtonRest", ButtonRest);
		// Lua's == on two of these userdata values is routed to op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one field name, so reading or assigning
		// button.buttonClickAnchor in Lua calls these callbacks.
		L.RegVar("buttonClickAnchor", get_buttonClickAnchor, set_buttonClickAnchor);
		L.RegVar("buttonScale", get_buttonScale, set_buttonScale);
		L.RegVar("onClick", get_onClick, set_onClick);
		// Lets Lua build a UIButton.VoidDelegate from a function; see UIButton_VoidDelegate.
		L.RegFunction("VoidDelegate", UIButton_VoidDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT platforms marshal this static method as a native callback; every
	/// entry below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFreshRectData(IntPtr L)
	{
		try
		{
			// Exactly one argument, the button itself, as in a colon call; any other count raises
			// a Lua error through the catch.
			ToLua.CheckArgsCount(L, 1);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			button.OnFreshRectData();
			// Zero results: nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error instead of letting it cross the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		try
		{
			// Slot 1 must be a UIButton and slot 2 a PointerEventData; CheckObject raises an error
			// if either slot holds another type.
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			button.OnPointerDown(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			button.OnPointerEnter(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			button.OnPointerExit(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLuaClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			// Slot 2 must be a Lua function; this wrapper only passes the LuaFunction reference on
			// and does not dispose of it.
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 2);
			button.addLuaClick(luaFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLuaPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 2);
			button.addLuaPointerDown(luaFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLuaRelease(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 2);
			button.addLuaRelease(luaFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLuaEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 2);
			button.addLuaEnter(luaFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLuaExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 2);
			button.addLuaExit(luaFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		try
		{
			// Same argument shape as OnPointerDown: button at slot 1, PointerEventData at slot 2.
			ToLua.CheckArgsCount(L, 2);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			button.OnPointerUp(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonRest(IntPtr L)
	{
		try
		{
			// Takes only the button, like OnFreshRectData.
			ToLua.CheckArgsCount(L, 1);
			UIButton button = (UIButton)ToLua.CheckObject<UIButton>(L, 1);
			button.ButtonRest();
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
			// ToObject is used instead of CheckObject, so either side may be nil; the comparison
			// uses UnityEngine.Object's == overload, which also treats a destroyed object as equal
			// to null.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One result: the boolean just pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonClickAnchor(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil receiver apart: if ToObject yields
		// null, the cast still succeeds and the property access throws, and the error reads
		// "attempt to index ... on a nil value"; otherwise the exception's own message is kept.
		object toObject = null;
		try
		{
			toObject = ToLua.ToObject(L, 1);
			UIButton button = (UIButton)toObject;
			UnityEngine.TextAnchor textAnchor = button.buttonClickAnchor;
			// The TextAnchor enum value is pushed as the single result.
			ToLua.Push(L, textAnchor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (toObject == null) ? "attempt to index buttonClickAnchor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonScale(IntPtr L)
	{
		object toObject = null;
		try
		{
			toObject = ToLua.ToObject(L, 1);
			UIButton button = (UIButton)toObject;
			UnityEngine.Vector3 vector = button.buttonScale;
			// The Vector3 read from the button is pushed as the single result.
			ToLua.Push(L, vector);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (toObject == null) ? "attempt to index buttonScale on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onClick(IntPtr L)
	{
		object toObject = null;
		try
		{
			toObject = ToLua.ToObject(L, 1);
			UIButton button = (UIButton)toObject;
			UIButton.VoidDelegate voidDelegate = button.onClick;
			// The current delegate, possibly a multicast or a Lua-backed one, is returned to Lua
			// as a userdata value.
			ToLua.Push(L, voidDelegate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (toObject == null) ? "attempt to index onClick on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonClickAnchor(IntPtr L)
	{
		object toObject = null;
		try
		{
			toObject = ToLua.ToObject(L, 1);
			UIButton button = (UIButton)toObject;
			// CheckObject returns a boxed TextAnchor, which the cast unboxes; a value of another
			// type raises an error.
			UnityEngine.TextAnchor buttonClickAnchor = (UnityEngine.TextAnchor)ToLua.CheckObject(L, 2, typeof(UnityEngine.TextAnchor));
			button.buttonClickAnchor = buttonClickAnchor;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (toObject == null) ? "attempt to index buttonClickAnchor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonScale(IntPtr L)
	{
		object toObject = null;
		try
		{
			toObject = ToLua.ToObject(L, 1);
			UIButton button = (UIButton)toObject;
			// Slot 2 is read as a Vector3 and assigned as a whole.
			UnityEngine.Vector3 buttonScale = ToLua.ToVector3(L, 2);
			button.buttonScale = buttonScale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (toObject == null) ? "attempt to index buttonScale on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onClick(IntPtr L)
	{
		object toObject = null;
		try
		{
			toObject = ToLua.ToObject(L, 1);
			UIButton button = (UIButton)toObject;
			UIButton.VoidDelegate onClick = null;
			// A plain Lua function is wrapped into a new VoidDelegate through DelegateTraits; any
			// other value must already be a VoidDelegate object, which CheckObject enforces.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				onClick = (UIButton.VoidDelegate)ToLua.CheckObject(L, 2, typeof(UIButton.VoidDelegate));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				onClick = (UIButton.VoidDelegate)DelegateTraits<UIButton.VoidDelegate>.Create(func);
			}
			// Plain assignment replaces the whole delegate, so any handlers previously on onClick
			// are dropped rather than combined.
			button.onClick = onClick;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (toObject == null) ? "attempt to index onClick on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIButton_VoidDelegate(IntPtr L)
	{
		try
		{
			// The argument count picks the form: VoidDelegate(func) when only the function is
			// given, otherwise VoidDelegate(func, table), where slot 2 must be a table that Create
			// binds together with the function.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction luafunc = ToLua.CheckLuaFunction(L, 1);
			Delegate value;
			if (count == 1)
			{
				value = DelegateTraits<UIButton.VoidDelegate>.Create(luafunc);
				ToLua.Push(L, value);
			}
			else
			{
				LuaTable table = ToLua.CheckLuaTable(L, 2);
				value = DelegateTraits<UIButton.VoidDelegate>.Create(luafunc, table);
				ToLua.Push(L, value);
			}
			// Both branches push exactly one delegate, so one result is returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
