/// <summary>
/// Makes HedgehogTeam.EasyTouch.Gesture usable from Lua through ToLua. Register declares the class
/// with BaseFinger as its base type, then binds method names, a constructor named New, __tostring
/// and seven property getter/setter pairs to the static callbacks below. Each callback reads its
/// arguments from the Lua stack behind L, checks their count and types, calls the matching Gesture
/// member and pushes any result. It returns how many values it pushed: 1 for methods and getters, 0
/// for setters. Every callback catches exceptions and returns the result of toluaL_exception, so a
/// C# failure becomes a Lua error instead of escaping into native code.
/// </summary>
public class HedgehogTeam_EasyTouch_GestureWrap {
	/// <summary>
	/// Holds no state; every binding member is static and works only on the Lua state passed in.
	/// </summary>
	public HedgehogTeam_EasyTouch_GestureWrap() {
	}

	/// <summary>
	/// All RegFunction and RegVar calls must come between BeginClass and EndClass so they attach to
	/// the Gesture class table rather than to whatever class was open before.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Names BaseFinger as the base type, so this class is declared as deriving from it; only
		// Gesture's own members are registered here.
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.Gesture), typeof(HedgehogTeam.EasyTouch.BaseFinger), null);
		L.RegFunction("Clone", Clone);
		L.RegFunction("GetTouchToWorldPoint", GetTouchToWorldPoint);
		L.RegFunction("GetSwipeOrDragAngle", GetSwipeOrDragAngle);
		L.RegFunction("NormalizedPosition", NormalizedPosition);
		L.RegFunction("IsOverUIElement", IsOverUIElement);
		L.RegFunction("IsOverRectTransform", IsOverRectTransform);
		L.RegFunction("GetCurrentFirstPickedUIElement", GetCurrentFirstPickedUIElement);
		L.RegFunction("GetCurrentPickedObject", GetCurrentPickedObject);
		// Lua code creates instances with Gesture.New(), which is served by the constructor
		// callback below.
		L.RegFunction("New", _CreateHedgehogTeam_EasyTouch_Gesture);
		// Lets tostring(gesture) in Lua go through ToLua's generic op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so all seven exposed fields can be both read
		// and assigned from Lua.
		L.RegVar("swipe", get_swipe, set_swipe);
		L.RegVar("swipeLength", get_swipeLength, set_swipeLength);
		L.RegVar("swipeVector", get_swipeVector, set_swipeVector);
		L.RegVar("deltaPinch", get_deltaPinch, set_deltaPinch);
		L.RegVar("twistAngle", get_twistAngle, set_twistAngle);
		L.RegVar("twoFingerDistance", get_twoFingerDistance, set_twoFingerDistance);
		L.RegVar("type", get_type, set_type);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a LuaCSFunction callback so native Lua code can call it; every callback
	/// in this class carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateHedgehogTeam_EasyTouch_Gesture(System.IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed: Gesture.New() builds and pushes a
			// fresh instance, while Gesture.New(1) falls to the else branch and raises the
			// "invalid arguments" error.
			if (count == 0) {
				HedgehogTeam.EasyTouch.Gesture gesture = new HedgehogTeam.EasyTouch.Gesture();
				LuaInterface.ToLua.PushObject(L, gesture);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HedgehogTeam.EasyTouch.Gesture.New");
			}
		}
		catch (System.Exception e) {
			// Any exception from construction or pushing is turned into a Lua error instead of
			// crossing the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clone(System.IntPtr L) {
		try {
			// Exactly one argument is required: the instance itself, as passed by the colon call
			// gesture:Clone().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// Clone returns object, so the generic Push chooses the Lua representation from the
			// clone's runtime type.
			object o = gesture.Clone();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTouchToWorldPoint(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Overloads are chosen by checking argument types in order: a Vector3 second argument
			// takes this branch, anything else is tried as a float next. For example,
			// gesture:GetTouchToWorldPoint(10) has count 2 with a number at index 2, fails the
			// Vector3 check and uses the float branch with z = 10.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<HedgehogTeam.EasyTouch.Gesture, UnityEngine.Vector3>(L, 1)) {
				// CheckTypes has already confirmed both argument types, so the unchecked ToObject
				// and ToVector3 conversions are used here.
				HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Vector3 position = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 result = gesture.GetTouchToWorldPoint(position);
				LuaInterface.ToLua.Push(L, result);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<HedgehogTeam.EasyTouch.Gesture, float>(L, 1)) {
				HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.ToObject(L, 1);
				// lua_tonumber yields a double; the cast narrows it to the float parameter of the
				// overload.
				float z = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 result = gesture.GetTouchToWorldPoint(z);
				LuaInterface.ToLua.Push(L, result);
				return 1;
			}
			else {
				// Reached for any other argument count or types, such as a string second argument
				// or three arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetTouchToWorldPoint");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSwipeOrDragAngle(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			float result = gesture.GetSwipeOrDragAngle();
			// The float angle is widened to a Lua number on push.
			LuaInterface.LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int NormalizedPosition(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// The Vector2 result is pushed as ToLua's Lua-side vector value rather than a userdata
			// reference.
			UnityEngine.Vector2 result = gesture.NormalizedPosition();
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsOverUIElement(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			bool result = gesture.IsOverUIElement();
			// The C# bool is pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsOverRectTransform(System.IntPtr L) {
		try {
			// Requires exactly three arguments: the instance, a RectTransform and a Camera, each
			// checked against its expected type below.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// CheckObject with an explicit type rejects an argument whose runtime type does not
			// match RectTransform.
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			UnityEngine.Camera camera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
			bool result = gesture.IsOverRectTransform(rectTransform, camera);
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurrentFirstPickedUIElement(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// luaL_checkboolean rejects a non-boolean second argument instead of converting it.
			bool isTwoFinger = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.GameObject result = gesture.GetCurrentFirstPickedUIElement(isTwoFinger);
			// PushSealed is used because GameObject is a sealed class, so its exact type is known
			// at the push.
			LuaInterface.ToLua.PushSealed(L, result);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurrentPickedObject(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)LuaInterface.ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			bool isTwoFinger = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.GameObject result = gesture.GetCurrentPickedObject(isTwoFinger);
			LuaInterface.ToLua.PushSealed(L, result);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_swipe(System.IntPtr L) {
		// o is declared outside the try block so the catch can tell whether the instance lookup
		// itself produced null. If index 1 holds nil, the cast yields null, reading the field
		// throws, and the error becomes "attempt to index swipe on a nil value"; any other failure
		// keeps the exception's own message. Every getter and setter below follows this pattern.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection value = gesture.swipe;
			// Boxing to System.Enum selects the enum overload of Push, so the value arrives in Lua
			// as an enum object rather than a plain number.
			LuaInterface.ToLua.Push(L, (System.Enum)value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipe on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_swipeLength(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// The float field is pushed as a Lua number with the same nil handling as the other
			// getters.
			float value = gesture.swipeLength;
			LuaInterface.LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipeLength on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_swipeVector(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// Vector2 fields are copied out as values; changing the pushed vector in Lua does not
			// change the gesture until set_swipeVector is called.
			UnityEngine.Vector2 value = gesture.swipeVector;
			LuaInterface.ToLua.Push(L, value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipeVector on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deltaPinch(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			float value = gesture.deltaPinch;
			LuaInterface.LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index deltaPinch on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_twistAngle(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			float value = gesture.twistAngle;
			LuaInterface.LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index twistAngle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_twoFingerDistance(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// Read-only from C#'s side; nothing is recomputed, the stored field value is returned
			// as is.
			float value = gesture.twoFingerDistance;
			LuaInterface.LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index twoFingerDistance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// Same enum boxing as get_swipe, so Lua sees an EvtType enum object.
			HedgehogTeam.EasyTouch.EasyTouch.EvtType value = gesture.type;
			LuaInterface.ToLua.Push(L, (System.Enum)value);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index type on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_swipe(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// The new value at index 2 must already be a SwipeDirection; CheckObject with that
			// type rejects other values.
			HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection value = (HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection)LuaInterface.ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection));
			gesture.swipe = value;
			// Setters push nothing, so they return 0 results to Lua.
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipe on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_swipeLength(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// luaL_checknumber requires a number at index 2. The double is then narrowed to float,
			// so a value such as 0.1 is stored only approximately.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gesture.swipeLength = value;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipeLength on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_swipeVector(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// The Lua vector at index 2 is converted to a Vector2 and copied into the field.
			UnityEngine.Vector2 value = LuaInterface.ToLua.ToVector2(L, 2);
			gesture.swipeVector = value;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipeVector on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_deltaPinch(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// Same number check and float narrowing as set_swipeLength.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gesture.deltaPinch = value;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index deltaPinch on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_twistAngle(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// Same number check and float narrowing as set_swipeLength; no range check is applied
			// to the angle.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gesture.twistAngle = value;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index twistAngle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_twoFingerDistance(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// Same number check and float narrowing as set_swipeLength.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gesture.twoFingerDistance = value;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index twoFingerDistance on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture gesture = (HedgehogTeam.EasyTouch.Gesture)o;
			// The value at index 2 must already be an EvtType; CheckObject with that type rejects
			// anything else before the assignment.
			HedgehogTeam.EasyTouch.EasyTouch.EvtType value = (HedgehogTeam.EasyTouch.EasyTouch.EvtType)LuaInterface.ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.EvtType));
			gesture.type = value;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index type on a nil value" : e.Message);
		}
	}
}
