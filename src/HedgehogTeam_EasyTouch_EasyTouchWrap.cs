public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Builds the Lua-side class table for EasyTouch in three groups. The first group is functions
	/// that forward to EasyTouch's static setters and getters. The second is instance variables
	/// that expose fields and event members, each with an optional getter and setter. The third is
	/// extra functions registered under handler-type names. Every RegFunction and RegVar call
	/// between BeginClass and EndClass attaches to this class. A name missing from these calls
	/// cannot be reached from Lua through this table, except through the base class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base makes lookups of names not registered here fall
		// through to the MonoBehaviour registration. Lua code can therefore use inherited members
		// on an EasyTouch object without this wrapper repeating them.
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.EasyTouch), typeof(UnityEngine.MonoBehaviour), null);
		// Each string is the name Lua code uses, and it is bound to the static callback beside it.
		// The names copy the EasyTouch API exactly, so callers must match spellings such as
		// SetUICompatibily and GetUIComptability below.
		L.RegFunction("SetEnabled", SetEnabled);
		L.RegFunction("GetEnabled", GetEnabled);
		L.RegFunction("SetEnableUIDetection", SetEnableUIDetection);
		L.RegFunction("GetEnableUIDetection", GetEnableUIDetection);
		// The setter is SetUICompatibily and its getter is GetUIComptability, two different
		// spellings. A Lua script that derives one name from the other will look up a missing key.
		L.RegFunction("SetUICompatibily", SetUICompatibily);
		L.RegFunction("GetUIComptability", GetUIComptability);
		L.RegFunction("SetAutoUpdateUI", SetAutoUpdateUI);
		L.RegFunction("GetAutoUpdateUI", GetAutoUpdateUI);
		L.RegFunction("SetNGUICompatibility", SetNGUICompatibility);
		L.RegFunction("GetNGUICompatibility", GetNGUICompatibility);
		L.RegFunction("SetEnableAutoSelect", SetEnableAutoSelect);
		L.RegFunction("GetEnableAutoSelect", GetEnableAutoSelect);
		L.RegFunction("SetAutoUpdatePickedObject", SetAutoUpdatePickedObject);
		L.RegFunction("GetAutoUpdatePickedObject", GetAutoUpdatePickedObject);
		L.RegFunction("Set3DPickableLayer", Set3DPickableLayer);
		L.RegFunction("Get3DPickableLayer", Get3DPickableLayer);
		L.RegFunction("AddCamera", AddCamera);
		L.RegFunction("RemoveCamera", RemoveCamera);
		L.RegFunction("GetCamera", GetCamera);
		L.RegFunction("SetEnable2DCollider", SetEnable2DCollider);
		L.RegFunction("GetEnable2DCollider", GetEnable2DCollider);
		L.RegFunction("Set2DPickableLayer", Set2DPickableLayer);
		L.RegFunction("Get2DPickableLayer", Get2DPickableLayer);
		L.RegFunction("SetGesturePriority", SetGesturePriority);
		L.RegFunction("GetGesturePriority", GetGesturePriority);
		L.RegFunction("SetStationaryTolerance", SetStationaryTolerance);
		L.RegFunction("GetStationaryTolerance", GetStationaryTolerance);
		L.RegFunction("SetLongTapTime", SetLongTapTime);
		// Unlike the other getters, this name starts with a lowercase letter after Get
		// (GetlongTapTime), while its setter is SetLongTapTime.
		L.RegFunction("GetlongTapTime", GetlongTapTime);
		L.RegFunction("SetDoubleTapTime", SetDoubleTapTime);
		L.RegFunction("GetDoubleTapTime", GetDoubleTapTime);
		L.RegFunction("SetDoubleTapMethod", SetDoubleTapMethod);
		L.RegFunction("GetDoubleTapMethod", GetDoubleTapMethod);
		L.RegFunction("SetSwipeTolerance", SetSwipeTolerance);
		L.RegFunction("GetSwipeTolerance", GetSwipeTolerance);
		L.RegFunction("SetEnable2FingersGesture", SetEnable2FingersGesture);
		L.RegFunction("GetEnable2FingersGesture", GetEnable2FingersGesture);
		L.RegFunction("SetTwoFingerPickMethod", SetTwoFingerPickMethod);
		L.RegFunction("GetTwoFingerPickMethod", GetTwoFingerPickMethod);
		L.RegFunction("SetEnablePinch", SetEnablePinch);
		L.RegFunction("GetEnablePinch", GetEnablePinch);
		L.RegFunction("SetMinPinchLength", SetMinPinchLength);
		L.RegFunction("GetMinPinchLength", GetMinPinchLength);
		L.RegFunction("SetEnableTwist", SetEnableTwist);
		L.RegFunction("GetEnableTwist", GetEnableTwist);
		L.RegFunction("SetMinTwistAngle", SetMinTwistAngle);
		L.RegFunction("GetMinTwistAngle", GetMinTwistAngle);
		// The getter is spelled GetSecondeFingerSimulation and the setter
		// SetSecondFingerSimulation, so the pair does not share one stem.
		L.RegFunction("GetSecondeFingerSimulation", GetSecondeFingerSimulation);
		L.RegFunction("SetSecondFingerSimulation", SetSecondFingerSimulation);
		// Binds the Lua __eq metamethod. Lua only consults it when comparing two userdata values,
		// so equality between an EasyTouch object and a plain Lua value never reaches op_Equality.
		L.RegFunction("__eq", op_Equality);
		// Reuses the bridge's generic string conversion, so printing an EasyTouch object in Lua
		// goes through ToLua.op_ToString rather than a wrapper in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The third argument is the setter, and null here leaves the variable read-only from Lua.
		// Assigning enable from a script therefore cannot reach the field through this class.
		L.RegVar("enable", get_enable, null);
		L.RegVar("enableRemote", get_enableRemote, null);
		L.RegVar("gesturePriority", get_gesturePriority, null);
		L.RegVar("StationaryTolerance", get_StationaryTolerance, null);
		L.RegVar("longTapTime", get_longTapTime, null);
		L.RegVar("swipeTolerance", get_swipeTolerance, null);
		L.RegVar("minPinchLength", get_minPinchLength, null);
		L.RegVar("minTwistAngle", get_minTwistAngle, null);
		L.RegVar("doubleTapDetection", get_doubleTapDetection, null);
		L.RegVar("doubleTapTime", get_doubleTapTime, null);
		L.RegVar("alwaysSendSwipe", get_alwaysSendSwipe, null);
		L.RegVar("enable2FingersGesture", get_enable2FingersGesture, null);
		L.RegVar("enableTwist", get_enableTwist, null);
		L.RegVar("enablePinch", get_enablePinch, null);
		L.RegVar("enable2FingersSwipe", get_enable2FingersSwipe, null);
		L.RegVar("twoFingerPickMethod", get_twoFingerPickMethod, null);
		L.RegVar("touchCameras", get_touchCameras, null);
		L.RegVar("autoSelect", get_autoSelect, null);
		L.RegVar("pickableLayers3D", get_pickableLayers3D, null);
		L.RegVar("enable2D", get_enable2D, null);
		L.RegVar("pickableLayers2D", get_pickableLayers2D, null);
		L.RegVar("autoUpdatePickedObject", get_autoUpdatePickedObject, null);
		L.RegVar("allowUIDetection", get_allowUIDetection, null);
		L.RegVar("enableUIMode", get_enableUIMode, null);
		L.RegVar("autoUpdatePickedUI", get_autoUpdatePickedUI, null);
		L.RegVar("enabledNGuiMode", get_enabledNGuiMode, null);
		L.RegVar("nGUILayers", get_nGUILayers, null);
		L.RegVar("nGUICameras", get_nGUICameras, null);
		L.RegVar("enableSimulation", get_enableSimulation, null);
		L.RegVar("twistKey", get_twistKey, null);
		L.RegVar("swipeKey", get_swipeKey, null);
		L.RegVar("showGuiInspector", get_showGuiInspector, null);
		L.RegVar("showSelectInspector", get_showSelectInspector, null);
		L.RegVar("showGestureInspector", get_showGestureInspector, null);
		L.RegVar("showTwoFingerInspector", get_showTwoFingerInspector, null);
		L.RegVar("showSecondFingerInspector", get_showSecondFingerInspector, null);
		L.RegVar("secondFingerTexture", get_secondFingerTexture, null);
		// instance and current are registered with getters only. Lua can read them, but this table
		// offers no way to replace them.
		L.RegVar("instance", get_instance, null);
		L.RegVar("current", get_current, null);
		// The event members from On_Cancel through On_DragStart are read-only here. From On_Drag
		// onward the registrations gain setters, so those events can be assigned from Lua.
		L.RegVar("On_Cancel", get_On_Cancel, null);
		L.RegVar("On_Cancel2Fingers", get_On_Cancel2Fingers, null);
		L.RegVar("On_TouchStart", get_On_TouchStart, null);
		L.RegVar("On_TouchDown", get_On_TouchDown, null);
		L.RegVar("On_TouchUp", get_On_TouchUp, null);
		L.RegVar("On_SimpleTap", get_On_SimpleTap, null);
		L.RegVar("On_DoubleTap", get_On_DoubleTap, null);
		L.RegVar("On_LongTapStart", get_On_LongTapStart, null);
		L.RegVar("On_LongTap", get_On_LongTap, null);
		L.RegVar("On_LongTapEnd", get_On_LongTapEnd, null);
		L.RegVar("On_DragStart", get_On_DragStart, null);
		// On_Drag is the first event registered with both a getter and a setter. Lua can read it
		// and also assign to it.
		L.RegVar("On_Drag", get_On_Drag, set_On_Drag);
		L.RegVar("On_DragEnd", get_On_DragEnd, set_On_DragEnd);
		L.RegVar("On_SwipeStart", get_On_SwipeStart, set_On_SwipeStart);
		L.RegVar("On_Swipe", get_On_Swipe, set_On_Swipe);
		L.RegVar("On_SwipeEnd", get_On_SwipeEnd, set_On_SwipeEnd);
		L.RegVar("On_TouchStart2Fingers", get_On_TouchStart2Fingers, set_On_TouchStart2Fingers);
		L.RegVar("On_TouchDown2Fingers", get_On_TouchDown2Fingers, set_On_TouchDown2Fingers);
		// From On_TouchUp2Fingers to the end of the list the getter is null, so these event
		// members are write-only from Lua. A script can assign to them but cannot read them back
		// through this table.
		L.RegVar("On_TouchUp2Fingers", null, set_On_TouchUp2Fingers);
		L.RegVar("On_SimpleTap2Fingers", null, set_On_SimpleTap2Fingers);
		L.RegVar("On_DoubleTap2Fingers", null, set_On_DoubleTap2Fingers);
		L.RegVar("On_LongTapStart2Fingers", null, set_On_LongTapStart2Fingers);
		L.RegVar("On_LongTap2Fingers", null, set_On_LongTap2Fingers);
		L.RegVar("On_LongTapEnd2Fingers", null, set_On_LongTapEnd2Fingers);
		L.RegVar("On_Twist", null, set_On_Twist);
		L.RegVar("On_TwistEnd", null, set_On_TwistEnd);
		L.RegVar("On_Pinch", null, set_On_Pinch);
		L.RegVar("On_PinchIn", null, set_On_PinchIn);
		L.RegVar("On_PinchOut", null, set_On_PinchOut);
		L.RegVar("On_PinchEnd", null, set_On_PinchEnd);
		L.RegVar("On_DragStart2Fingers", null, set_On_DragStart2Fingers);
		L.RegVar("On_Drag2Fingers", null, set_On_Drag2Fingers);
		L.RegVar("On_DragEnd2Fingers", null, set_On_DragEnd2Fingers);
		L.RegVar("On_SwipeStart2Fingers", null, set_On_SwipeStart2Fingers);
		L.RegVar("On_Swipe2Fingers", null, set_On_Swipe2Fingers);
		// These entries expose extra functions under the short handler-type names, for example
		// SimpleTap2FingersHandler. Their callbacks are defined outside this listing, so only the
		// Lua name and the bound method are fixed here.
		L.RegFunction("SimpleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler);
		L.RegFunction("TouchUp2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler);
		L.RegFunction("TouchDown2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler);
		L.RegFunction("TouchStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
		L.RegFunction("SwipeEndHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler);
		L.RegFunction("SwipeHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler);
		L.RegFunction("SwipeStartHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler);
		L.RegFunction("DragEndHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler);
		L.RegFunction("DragHandler", HedgehogTeam_EasyTouch_EasyTouch_DragHandler);
		L.RegFunction("DragStartHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler);
		L.RegFunction("LongTapEndHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler);
		L.RegFunction("LongTapHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler);
		L.RegFunction("LongTapStartHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler);
		L.RegFunction("DoubleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler);
		L.RegFunction("SimpleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler);
		L.RegFunction("TouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler);
		L.RegFunction("TouchDownHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler);
		L.RegFunction("TouchStartHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler);
		L.RegFunction("Cancel2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler);
		L.RegFunction("TouchCancelHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler);
		// Closes the registration that BeginClass opened. Any RegFunction or RegVar call placed
		// after this line would not attach to EasyTouch.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type.
	/// Ahead-of-time compiled Unity builds need this so the Lua runtime can call the static method
	/// through a function pointer. Every wrapper below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnabled(System.IntPtr L)
	{
		// The whole body runs inside try because a managed exception must not unwind into the
		// native Lua caller. The catch turns the failure into a Lua error instead.
		try
		{
			// Requires exactly one Lua argument, so the call must use dot syntax, as in
			// EasyTouch.SetEnabled(true). A colon call also passes the table as self, making two
			// arguments, and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The argument must be an actual Lua boolean. A nil or a number is reported as a bad
			// argument instead of being read as false or true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnabled(arg0);
			// The return value is the count of results left on the Lua stack. Zero means the Lua
			// call returns nothing.
			return 0;
		}
		catch(System.Exception e)
		{
			// Hands the exception to the bridge, which raises it as a Lua error. Its return value
			// is passed straight back as the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnabled(System.IntPtr L)
	{
		try
		{
			// Getters take zero arguments, so any extra value makes the count check fail. That
			// includes the self added by colon syntax.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnabled();
			// The boolean is pushed first and the method then returns 1, telling Lua that exactly
			// one result is on the stack.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnableUIDetection(System.IntPtr L)
	{
		try
		{
			// Same shape as SetEnabled: one boolean argument checked, forwarded to the static
			// setter, and no results returned.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnableUIDetection(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnableUIDetection(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnableUIDetection();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetUICompatibily(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			// Forwards to the misspelled static member SetUICompatibily. The wrapper name and the
			// Lua name both repeat that spelling.
			HedgehogTeam.EasyTouch.EasyTouch.SetUICompatibily(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUIComptability(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The static getter name GetUIComptability is spelled differently from the setter
			// above, and this wrapper has to match it exactly.
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetUIComptability();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAutoUpdateUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetAutoUpdateUI(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAutoUpdateUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetAutoUpdateUI();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetNGUICompatibility(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetNGUICompatibility(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNGUICompatibility(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetNGUICompatibility();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnableAutoSelect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnableAutoSelect(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnableAutoSelect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnableAutoSelect();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAutoUpdatePickedObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetAutoUpdatePickedObject(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAutoUpdatePickedObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetAutoUpdatePickedObject();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Set3DPickableLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Converts the Lua value at index 1 into a UnityEngine.LayerMask through the bridge's
			// dedicated helper. Unlike the boolean and float wrappers, this one does not use a
			// luaL_check call.
			UnityEngine.LayerMask arg0 = LuaInterface.ToLua.ToLayerMask(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.Set3DPickableLayer(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get3DPickableLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.LayerMask o = HedgehogTeam.EasyTouch.EasyTouch.Get3DPickableLayer();
			// Pushes the mask through the LayerMask-specific helper, so the same representation
			// ToLayerMask reads comes back out. A value read here can be passed straight to
			// Set3DPickableLayer.
			LuaInterface.ToLua.PushLayerMask(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddCamera(System.IntPtr L)
	{
		try
		{
			// AddCamera is the only setter here that takes two arguments, a Camera followed by a
			// boolean. Both must be present.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that the argument is a Camera before the cast, so a different
			// object type is reported as a bad argument. If CheckObject let a wrong type through,
			// the cast would throw and the catch would turn that into a Lua error.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			// The second argument is checked at index 2 and must be a real boolean, just like the
			// single-argument setters.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			HedgehogTeam.EasyTouch.EasyTouch.AddCamera(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveCamera(System.IntPtr L)
	{
		try
		{
			// RemoveCamera takes only the camera, with no flag argument. Passing the boolean used
			// with AddCamera fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			HedgehogTeam.EasyTouch.EasyTouch.RemoveCamera(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCamera(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double, and the C# cast truncates it toward zero. An
			// argument of 1.9 becomes 1, and -0.7 becomes 0, so fractional indices are silently
			// cut rather than rejected.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Camera o = HedgehogTeam.EasyTouch.EasyTouch.GetCamera(arg0);
			// Camera is a sealed Unity type, so the result is pushed through the sealed-type path
			// instead of the general Push overload used for enums.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnable2DCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnable2DCollider(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnable2DCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnable2DCollider();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Set2DPickableLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Same conversion as the 3D variant. The 2D and 3D masks are independent values set
			// through separate static calls.
			UnityEngine.LayerMask arg0 = LuaInterface.ToLua.ToLayerMask(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.Set2DPickableLayer(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get2DPickableLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.LayerMask o = HedgehogTeam.EasyTouch.EasyTouch.Get2DPickableLayer();
			LuaInterface.ToLua.PushLayerMask(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetGesturePriority(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The argument is type-checked against the GesturePriority enum and then unboxed. The
			// Lua value must therefore be one the bridge recognises as that enum, not an arbitrary
			// table.
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority arg0 = (HedgehogTeam.EasyTouch.EasyTouch.GesturePriority)LuaInterface.ToLua.CheckObject(L, 1, typeof(HedgehogTeam.EasyTouch.EasyTouch.GesturePriority));
			HedgehogTeam.EasyTouch.EasyTouch.SetGesturePriority(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGesturePriority(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority o = HedgehogTeam.EasyTouch.EasyTouch.GetGesturePriority();
			// Enums go back through the general Push overload. The value can be fed to
			// SetGesturePriority without conversion.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetStationaryTolerance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Lua number arrives as a double and is narrowed to float. For example, 0.1 is
			// stored as the nearest float, about 0.100000001, so very precise values lose digits.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetStationaryTolerance(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStationaryTolerance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = HedgehogTeam.EasyTouch.EasyTouch.GetStationaryTolerance();
			// The float widens back to a double on push. A tolerance set to 0.1 therefore reads
			// back in Lua as about 0.10000000149, not exactly 0.1, and exact equality tests
			// against the original literal fail.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetLongTapTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Same double-to-float narrowing as the other numeric setters. A time such as 0.5
			// survives exactly because it is a power-of-two fraction.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetLongTapTime(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetlongTapTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Calls the static getter spelled GetlongTapTime. Renaming either side without the
			// other breaks the link between the setter and getter that appear as a pair.
			float o = HedgehogTeam.EasyTouch.EasyTouch.GetlongTapTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDoubleTapTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The double tap time goes through the same narrowing. Any range check on the value,
			// such as rejecting negatives, is left to the static setter, since this wrapper
			// accepts any number.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetDoubleTapTime(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDoubleTapTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = HedgehogTeam.EasyTouch.EasyTouch.GetDoubleTapTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDoubleTapMethod(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// DoubleTapDetection is validated the same way as GesturePriority: a type check
			// against the enum, then an unboxing cast.
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection arg0 = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection)LuaInterface.ToLua.CheckObject(L, 1, typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection));
			HedgehogTeam.EasyTouch.EasyTouch.SetDoubleTapMethod(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDoubleTapMethod(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection o = HedgehogTeam.EasyTouch.EasyTouch.GetDoubleTapMethod();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSwipeTolerance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The swipe tolerance is narrowed from double to float. NaN or infinity from Lua pass
			// through unchanged, because the wrapper only checks that the value is a number.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetSwipeTolerance(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSwipeTolerance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = HedgehogTeam.EasyTouch.EasyTouch.GetSwipeTolerance();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnable2FingersGesture(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnable2FingersGesture(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnable2FingersGesture(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnable2FingersGesture();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTwoFingerPickMethod(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The TwoFingerPickMethod enum is type-checked and unboxed like the other enum
			// setters. A wrong type raises a Lua error through the catch.
			HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod arg0 = (HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod)LuaInterface.ToLua.CheckObject(L, 1, typeof(HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod));
			HedgehogTeam.EasyTouch.EasyTouch.SetTwoFingerPickMethod(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTwoFingerPickMethod(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod o = HedgehogTeam.EasyTouch.EasyTouch.GetTwoFingerPickMethod();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnablePinch(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnablePinch(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnablePinch(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnablePinch();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetMinPinchLength(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The minimum pinch length is narrowed to float, and this wrapper enforces no range.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetMinPinchLength(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMinPinchLength(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = HedgehogTeam.EasyTouch.EasyTouch.GetMinPinchLength();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnableTwist(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetEnableTwist(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnableTwist(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetEnableTwist();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetMinTwistAngle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The twist angle goes through the same double-to-float narrowing. The wrapper does
			// not fix its unit or range.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetMinTwistAngle(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMinTwistAngle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = HedgehogTeam.EasyTouch.EasyTouch.GetMinTwistAngle();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSecondeFingerSimulation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Calls the getter spelled GetSecondeFingerSimulation, which does not match the setter
			// name below. Both spellings are what Lua must use.
			bool o = HedgehogTeam.EasyTouch.EasyTouch.GetSecondeFingerSimulation();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSecondFingerSimulation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Enabling second-finger simulation follows the boolean setter pattern: one argument,
			// checked as a Lua boolean, and no results.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch.SetSecondFingerSimulation(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// __eq is always called with two operands, so the two-argument check only fails when
			// the function is called directly with another count.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject reads each operand without a type check, then casts it to
			// UnityEngine.Object. If an operand is some other managed object, the cast throws and
			// the catch raises a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded == operator, not reference equality. A
			// destroyed Unity object therefore compares equal to null, and two live references to
			// the same object compare equal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enable(System.IntPtr L)
	{
		// o is declared outside the try so the catch can still see whether the instance was ever
		// obtained. That decides which error message is reported.
		object o = null;

		try
		{
			// Index 1 holds the object Lua indexed, as in touch.enable. It is read without a type
			// check so a nil instance can be detected afterwards.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null o casts without error. The NullReferenceException only comes on the field
			// read below, which is why the catch tests o and not the cast.
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// Reads the instance field directly, with no setter registered, so Lua sees the
			// field's current value at each access.
			bool ret = obj.enable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// When the instance is nil, the message imitates Lua's own wording for indexing nil,
			// naming enable. Otherwise, for example after a failed cast from a wrong object type,
			// the exception's own message is passed through.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enable on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableRemote(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// Same instance read as get_enable. Only the field name and the message in the catch
			// differ, so each field needs its own copy of the wrapper.
			bool ret = obj.enableRemote;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enableRemote on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_gesturePriority(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// The field is an enum, so it leaves through the general Push overload instead of
			// lua_pushboolean. Lua therefore receives the same enum form that GetGesturePriority
			// returns.
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority ret = obj.gesturePriority;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The nil check and message follow get_enable, naming gesturePriority so a Lua error
			// points at the field that was indexed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gesturePriority on a nil value" : e.Message);
		}
	}
}
