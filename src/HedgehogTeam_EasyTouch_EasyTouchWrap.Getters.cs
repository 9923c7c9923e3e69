public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
    /// <summary>
    /// Marks the getter as a callback that native Lua can invoke through the LuaCSFunction delegate
    /// type. Every getter below carries the same attribute and the same signature: an int result
    /// from a Lua state pointer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_StationaryTolerance(System.IntPtr L)
    {
        // Declared before the try so the catch can tell whether a receiver was ever obtained. If o
        // is still null there, the error reports a nil index instead of the raw exception text.
        object o = null;
        try
        {
            // Stack slot 1 holds the object the Lua code indexed; for et.StationaryTolerance it is
            // et.
            o = LuaInterface.ToLua.ToObject(L, 1);
            // A null receiver passes this cast and fails on the next line with a
            // NullReferenceException, which the catch turns into the nil-index message. A receiver
            // of another type throws InvalidCastException here; o is then non-null, so that
            // exception's own message is used.
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            System.Single ret = obj.StationaryTolerance;
            // The float goes onto the Lua stack as a plain Lua number, so Lua code cannot tell it
            // apart from any other number.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            // By the Lua C function convention, the return value is the count of results left on
            // the stack: one here, the pushed number.
            return 1;
        }
        catch (System.Exception e)
        {
            // The int from toluaL_exception is returned unchanged as this callback's result. The
            // message names the field, so a script reading a field on nil learns which access
            // failed.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StationaryTolerance on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_StationaryTolerance: read the receiver from slot 1, cast, read one field,
    /// push, return 1. Only the field differs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_longTapTime(System.IntPtr L)
    {
        // Kept outside the try for the same nil check in the catch.
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The tap-duration float is read fresh on each Lua access, so changes made on the C#
            // side show up at once.
            System.Single ret = obj.longTapTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            // One value pushed, so one result reported.
            return 1;
        }
        catch (System.Exception e)
        {
            // A nil receiver gives "attempt to index longTapTime on a nil value"; any other
            // failure gives the exception's own message.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index longTapTime on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Float getter with the same shape as the two above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_swipeTolerance(System.IntPtr L)
    {
        object o = null;
        try
        {
            // The receiver again comes from stack slot 1; extra arguments from Lua are ignored.
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            System.Single ret = obj.swipeTolerance;
            // Pushed as a Lua number like the other float fields.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil-receiver wording names swipeTolerance; other exceptions keep their message.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipeTolerance on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Float getter; same receiver, cast and push path.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_minPinchLength(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The value is read on each call, not cached in the wrapper.
            System.Single ret = obj.minPinchLength;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Error path matches the other getters; only the field name in the message differs.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index minPinchLength on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Float getter for the twist threshold field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_minTwistAngle(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read straight from the field on each access.
            System.Single ret = obj.minTwistAngle;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // The nil-index wording is built only when o is null; otherwise e.Message is passed.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index minTwistAngle on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// First getter returning an enum, which changes the push call but not the other steps.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_doubleTapDetection(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The field's type is the nested DoubleTapDetection enum declared inside EasyTouch.
            HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection ret = obj.doubleTapDetection;
            // Enum values go through the ToLua.Push overload for that enum type rather than
            // lua_pushnumber. What Lua receives is decided by that overload.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the numeric getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index doubleTapDetection on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Float getter for the double-tap time.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_doubleTapTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access like the other float fields.
            System.Single ret = obj.doubleTapTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives the field-specific message; other failures keep their own.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index doubleTapTime on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// First boolean getter; the fields down to get_enableUIMode and beyond follow this pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_alwaysSendSwipe(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // System.Boolean read straight from the field.
            System.Boolean ret = obj.alwaysSendSwipe;
            // lua_pushboolean hands Lua a real boolean, so Lua tests on the value behave as true
            // or false rather than as a number.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // The error message names alwaysSendSwipe for a nil receiver.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index alwaysSendSwipe on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter; same receiver, cast, read and push steps.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enable2FingersGesture(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access.
            System.Boolean ret = obj.enable2FingersGesture;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming enable2FingersGesture.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enable2FingersGesture on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the twist toggle.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enableTwist(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The flag is read at call time, so the pushed value is the flag's state when Lua
            // indexed it.
            System.Boolean ret = obj.enableTwist;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other boolean getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enableTwist on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the pinch toggle.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enablePinch(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access; nothing is cached.
            System.Boolean ret = obj.enablePinch;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming enablePinch.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enablePinch on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for two-finger swipe.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enable2FingersSwipe(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time and pushed as a Lua boolean.
            System.Boolean ret = obj.enable2FingersSwipe;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enable2FingersSwipe on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Enum getter like get_doubleTapDetection.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_twoFingerPickMethod(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The field's type is the nested TwoFingerPickMethod enum inside EasyTouch.
            HedgehogTeam.EasyTouch.EasyTouch.TwoFingerPickMethod ret = obj.twoFingerPickMethod;
            // The enum-typed Push overload is used here, as for doubleTapDetection.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming twoFingerPickMethod.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index twoFingerPickMethod on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Returns a generic list rather than a scalar, so the push call differs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_touchCameras(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The List<ECamera> field is read as is; a null field is not checked here and goes
            // straight to the push.
            System.Collections.Generic.List<HedgehogTeam.EasyTouch.ECamera> ret = obj.touchCameras;
            // PushSealed is the push used for this list type. No per-element conversion happens in
            // this getter.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the scalar getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index touchCameras on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the auto-select flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_autoSelect(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access.
            System.Boolean ret = obj.autoSelect;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming autoSelect.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoSelect on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Returns a UnityEngine.LayerMask, which needs its own push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_pickableLayers3D(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // LayerMask is a Unity struct, so the value read here is a copy of the field.
            UnityEngine.LayerMask ret = obj.pickableLayers3D;
            // PushLayerMask is the dedicated push for the Unity LayerMask type, used instead of a
            // numeric or generic push.
            LuaInterface.ToLua.PushLayerMask(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming pickableLayers3D.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pickableLayers3D on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the 2D toggle.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enable2D(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access and pushed as a Lua boolean.
            System.Boolean ret = obj.enable2D;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other boolean getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enable2D on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// LayerMask getter with the same push as get_pickableLayers3D.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_pickableLayers2D(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // A struct copy of the 2D layer mask field.
            UnityEngine.LayerMask ret = obj.pickableLayers2D;
            // Pushed through PushLayerMask like the 3D mask.
            LuaInterface.ToLua.PushLayerMask(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming pickableLayers2D.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pickableLayers2D on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the picked-object update flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_autoUpdatePickedObject(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time.
            System.Boolean ret = obj.autoUpdatePickedObject;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoUpdatePickedObject on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for UI detection.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_allowUIDetection(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access and pushed as a Lua boolean.
            System.Boolean ret = obj.allowUIDetection;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming allowUIDetection.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allowUIDetection on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for UI mode.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enableUIMode(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time.
            System.Boolean ret = obj.enableUIMode;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other boolean getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enableUIMode on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the picked-UI update flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_autoUpdatePickedUI(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access.
            System.Boolean ret = obj.autoUpdatePickedUI;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming autoUpdatePickedUI.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoUpdatePickedUI on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter; the name is kept exactly as the EasyTouch field spells it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enabledNGuiMode(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time and pushed as a Lua boolean.
            System.Boolean ret = obj.enabledNGuiMode;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enabledNGuiMode on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// LayerMask getter, pushed like the pickable-layer masks.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_nGUILayers(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // A struct copy of the layer mask field.
            UnityEngine.LayerMask ret = obj.nGUILayers;
            // Same dedicated LayerMask push as above.
            LuaInterface.ToLua.PushLayerMask(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming nGUILayers.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nGUILayers on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// List getter, pushed like get_touchCameras but with UnityEngine.Camera elements.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_nGUICameras(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The List<Camera> field is read without a null check.
            System.Collections.Generic.List<UnityEngine.Camera> ret = obj.nGUICameras;
            // The same PushSealed call used for touchCameras.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nGUICameras on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter for the simulation toggle.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_enableSimulation(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access.
            System.Boolean ret = obj.enableSimulation;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming enableSimulation.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index enableSimulation on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Returns a UnityEngine.KeyCode enum.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_twistKey(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // KeyCode is a Unity enum, so this takes the enum path, not the numeric one.
            UnityEngine.KeyCode ret = obj.twistKey;
            // Uses the ToLua.Push overload for KeyCode, as the EasyTouch enums use theirs.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming twistKey.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index twistKey on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// KeyCode getter, same as get_twistKey.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_swipeKey(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access.
            UnityEngine.KeyCode ret = obj.swipeKey;
            // Same KeyCode Push overload as twistKey.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index swipeKey on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter; this and the next four read inspector-display flags in the same way.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_showGuiInspector(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time and pushed as a Lua boolean.
            System.Boolean ret = obj.showGuiInspector;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming showGuiInspector.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index showGuiInspector on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter; same steps as get_showGuiInspector.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_showSelectInspector(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access.
            System.Boolean ret = obj.showSelectInspector;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other boolean getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index showSelectInspector on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter; same steps.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_showGestureInspector(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time.
            System.Boolean ret = obj.showGestureInspector;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming showGestureInspector.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index showGestureInspector on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Boolean getter; same steps.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_showTwoFingerInspector(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read on each access and pushed as a Lua boolean.
            System.Boolean ret = obj.showTwoFingerInspector;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index showTwoFingerInspector on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Last of the boolean inspector-flag getters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_showSecondFingerInspector(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // Read at call time.
            System.Boolean ret = obj.showSecondFingerInspector;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Nil receiver gives a message naming showSecondFingerInspector.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index showSecondFingerInspector on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Returns a UnityEngine.Texture object reference.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_secondFingerTexture(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
            // The texture reference is read as is; an unassigned field is passed on without a
            // check here.
            UnityEngine.Texture ret = obj.secondFingerTexture;
            // Uses the ToLua.Push overload for Texture.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same error handling as the other getters.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index secondFingerTexture on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Getter for a static field, so it has no receiver argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_instance(System.IntPtr L)
    {
        // There is no o and no nil-index message here, because nothing is read from stack slot 1.
        // Any failure goes to the two-argument toluaL_exception overload.
        try
        {
            // EasyTouch.instance is read from the static field on each access and pushed with the
            // general Push.
            LuaInterface.ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.instance);
            return 1;
        }
        catch (System.Exception e)
        {
            // No field-specific message; only the exception itself is passed on.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Static getter like get_instance.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_current(System.IntPtr L)
    {
        try
        {
            // EasyTouch.current goes through PushObject, not the Push used for instance.
            LuaInterface.ToLua.PushObject(L, HedgehogTeam.EasyTouch.EasyTouch.current);
            return 1;
        }
        catch (System.Exception e)
        {
            // Same exception handling as get_instance.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Event getters differ from field getters: they read no receiver, do no cast and have no
    /// try/catch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_Cancel(System.IntPtr L)
    {
        // Each read builds a new EventObject holding the namespace-qualified class name plus the
        // event name. Two reads therefore give two distinct objects that carry the same name
        // string.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Cancel"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push as get_On_Cancel.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_Cancel2Fingers(System.IntPtr L)
    {
        // The name string follows the same qualified-name pattern, with the event name at the end.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_TouchStart(System.IntPtr L)
    {
        // A fresh EventObject is created on each access; nothing is cached on the class.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_TouchDown(System.IntPtr L)
    {
        // The string must keep this exact qualified form, as every other event getter does.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_TouchUp(System.IntPtr L)
    {
        // One pushed value, so the callback returns 1.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_SimpleTap(System.IntPtr L)
    {
        // The event name is carried only as a string inside the EventObject.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_DoubleTap(System.IntPtr L)
    {
        // New EventObject on each read.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_LongTapStart(System.IntPtr L)
    {
        // The qualified name ends with On_LongTapStart.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_LongTap(System.IntPtr L)
    {
        // New EventObject on each read, carrying only the name.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTap"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_LongTapEnd(System.IntPtr L)
    {
        // The qualified name ends with On_LongTapEnd.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_DragStart(System.IntPtr L)
    {
        // New EventObject on each access.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DragStart"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_Drag(System.IntPtr L)
    {
        // The qualified name ends with On_Drag.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Drag"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_DragEnd(System.IntPtr L)
    {
        // One object pushed per call.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_SwipeStart(System.IntPtr L)
    {
        // The qualified name ends with On_SwipeStart.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart"));
        return 1;
    }
    /// <summary>
    /// Event getter with the same shape.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_Swipe(System.IntPtr L)
    {
        // New EventObject on each read.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Swipe"));
        return 1;
    }
    /// <summary>
    /// Event getter; same single push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_SwipeEnd(System.IntPtr L)
    {
        // The qualified name ends with On_SwipeEnd.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd"));
        return 1;
    }
    /// <summary>
    /// Event getter for a two-finger event, built the same way.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_TouchStart2Fingers(System.IntPtr L)
    {
        // The qualified name ends with On_TouchStart2Fingers.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers"));
        return 1;
    }
    /// <summary>
    /// Last event getter; same single push and no error handling.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_On_TouchDown2Fingers(System.IntPtr L)
    {
        // New EventObject carrying the On_TouchDown2Fingers name; one result returned.
        LuaInterface.ToLua.Push(L, new LuaInterface.EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers"));
        return 1;
    }
}
