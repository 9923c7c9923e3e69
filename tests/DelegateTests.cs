/*
 * Checks that UIButton pointer events and EasyTouch gestures reach handlers registered from Lua,
 * and that DelegateTraits turns Lua functions into C# delegates. Pointer events are sent by hand
 * and frames are advanced with Tick. Numbers read back from Lua arrive as doubles.
 */
using System;
using HedgehogTeam.EasyTouch;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class DelegateTests : LuaScene
{
    private static UIButton NewButton()
    {
        var go = new GameObject("button");
        go.AddComponent<RectTransform>();
        return go.AddComponent<UIButton>();
    }

    /// <summary>
    /// Sends enter and down, holds for five frames, optionally sends exit, then sends up. The first
    /// test expects a press with an exit or with dragging set not to count as a click.
    /// </summary>
    private static void Press(UIButton button, bool leave = false, bool drag = false)
    {
        var pointer = new PointerEventData(null) { dragging = drag };
        button.OnPointerEnter(pointer);
        button.OnPointerDown(pointer);
        Tick(5);
        if (leave)
            button.OnPointerExit(pointer);
        button.OnPointerUp(pointer);
    }

    [Fact]
    public void UIButtonClicksOnlyWhenReleasedOnItWithoutDragging()
    {
        UIButton button = NewButton();
        Run(@"CommonUtils = {}
            calls = {}
            function CommonUtils.UIButtonDown() table.insert(calls, 'down') end
            function CommonUtils.UIButtonUp() table.insert(calls, 'up') end
            clicks = 0
            function run(button) button:addLuaClick(function(go) clicks = clicks + 1 end) end", button);
        var pointer = new PointerEventData(null);
        button.OnPointerEnter(pointer);
        button.OnPointerDown(pointer);
        Tick(5);
        // Held for five frames, the button shrinks to 0.9, and five frames after release it is
        // back to full size.
        Assert.Equal(new Vector3(0.9f, 0.9f, 1f), button.transform.localScale);
        button.OnPointerUp(pointer);
        Tick(5);
        Assert.Equal(Vector3.one, button.transform.localScale);
        Press(button, leave: true);
        Press(button, drag: true);

        object[] seen = Run("function run() return clicks, calls[1], calls[#calls] end");
        // Only the first, clean press counted, and the Lua down and up hooks ran, with the first
        // call down and the last one up.
        Assert.Equal(new object[] { 1.0, "down", "up" }, seen);
    }

    [Fact]
    public void UIButtonOnClickFromLuaRunsWhenThereIsNoLuaClick()
    {
        UIButton button = NewButton();
        Run(@"function run(button)
            button:addLuaRelease(function() end)
            button.onClick = function(go) clickedBy = go end
        end", button);
        // With a release handler but no Lua click, the onClick set from Lua runs and receives the
        // button's GameObject.
        Press(button);
        Assert.Same(button.gameObject, Run("function run() return clickedBy end")[0]);

        UIButton plain = NewButton();
        GameObject clicked = null;
        plain.onClick = go => clicked = go;
        Press(plain);
        Assert.Same(plain.gameObject, clicked);
    }

    [Fact]
    public void UIButtonReturnsToItsRefreshedRestScaleAndPosition()
    {
        UIButton button = NewButton();
        Run("function run(button) button:addLuaClick(function() end) end", button);
        button.buttonClickAnchor = TextAnchor.MiddleRight;
        button.transform.localScale = new Vector3(2, 2, 1);
        button.transform.localPosition = new Vector3(50, 0, 0);
        // OnFreshRectData records the current scale and position as the rest state that the button
        // returns to.
        button.OnFreshRectData();
        Press(button);
        Tick(5);
        Assert.Equal(new Vector3(50, 0, 0), button.transform.localPosition);

        // ButtonRest brings the scale back to the recorded (2, 2, 1) over the following frames.
        button.ButtonRest();
        Tick(5);
        Assert.Equal(new Vector3(2, 2, 1), button.transform.localScale);
    }

    private static void Touch(TouchPhase phase, float x)
    {
        // Sets one touch at height 100, then runs a single frame.
        Input.SetTouches(new Touch { phase = phase, position = new Vector2(x, 100) });
        Tick();
    }

    [Fact]
    public void EasyTouchEventsTakeLuaHandlersWithPlusAndMinus()
    {
        new GameObject("EasyTouch").AddComponent<EasyTouch>();
        Run(@"local ET = HedgehogTeam.EasyTouch.EasyTouch
            ET.SetSwipeTolerance(5)
            swipes = 0
            function onSwipe(gesture) swipes = swipes + 1 last = gesture end
            ET.On_Swipe = ET.On_Swipe + onSwipe
            function run() return ET.GetSwipeTolerance() end");
        Touch(TouchPhase.Began, 100);
        Touch(TouchPhase.Moved, 120);
        Touch(TouchPhase.Moved, 140);
        // The handler is removed with minus after the moves to 120 and 140, so it does not see the
        // move to 160 or the end of the touch.
        lua.DoString("local ET = HedgehogTeam.EasyTouch.EasyTouch ET.On_Swipe = ET.On_Swipe - onSwipe");
        Touch(TouchPhase.Moved, 160);
        Touch(TouchPhase.Ended, 160);
        Input.SetTouches();

        object[] seen = Run(@"function run()
            return HedgehogTeam.EasyTouch.EasyTouch.GetSwipeTolerance(), swipes, last.swipeVector.x, tostring(last.swipe)
        end");
        // One swipe reached the handler, with a vector of 140 - 100 = 40 to the right. The
        // tolerance set from Lua reads back as 5.
        Assert.Equal(new object[] { 5.0, 1.0, 40.0, "Right" }, seen);
    }

    [Fact]
    public void EasyTouchHandlerFactoryMakesADelegateThatCallsLua()
    {
        var handler = (EasyTouch.SwipeHandler)Run(@"function run()
            return HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler(function(gesture) handled = gesture end)
        end")[0];
        var gesture = new Gesture();
        // The factory's delegate passes the same Gesture object through to the Lua function.
        handler(gesture);
        Assert.Same(gesture, Run("function run() return handled end")[0]);
    }

    [Fact]
    public void DelegatesRunLuaFunctionsWithOrWithoutSelf()
    {
        lua.DoString("function twice(n) return n * 2 end function remember(self, n) self.got = n end box = {}");
        Func<int, int> twice = DelegateTraits<Func<int, int>>.Create(lua.GetFunction("twice"));
        Assert.Equal(42, twice(21));

        var box = (LuaTable)Run("function run() return box end")[0];
        // Given box as self, the table goes in as the Lua function's first argument, so remember
        // stores 7 in box.got.
        DelegateTraits<Action<int>>.Create(lua.GetFunction("remember"), box)(7);
        Assert.Equal(7.0, Run("function run() return box.got end")[0]);
    }
}
