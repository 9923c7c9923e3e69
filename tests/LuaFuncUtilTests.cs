/*
 * Calls LuaFuncUtil's helpers from Lua and checks their effect in the scene: button handlers,
 * flicker on images, sprite and rect creation, and the per-cell callback of an infinite grid.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class LuaFuncUtilTests : LuaScene
{
    [Fact]
    public void ButtonHandlersAddedFromLuaRunOnAPress()
    {
        var go = new GameObject("button");
        go.AddComponent<RectTransform>();
        UIButton button = go.AddComponent<UIButton>();
        Run(@"function run(go)
            seen = {}
            LuaFuncUtil.AddUIButtonOnclick(go, function() table.insert(seen, 'click') end)
            LuaFuncUtil.AddUIButtonOnPress(go, function() table.insert(seen, 'press') end)
            LuaFuncUtil.AddUIButtonOnRelease(go, function() table.insert(seen, 'release') end)
        end", go);
        var pointer = new PointerEventData(null);
        button.OnPointerEnter(pointer);
        button.OnPointerDown(pointer);
        button.OnPointerUp(pointer);
        // A single enter, down and up with no frames between them fires press, click and release
        // in that order.
        Assert.Equal(new object[] { "press", "click", "release" }, Run("function run() return table.unpack(seen) end"));
    }

    [Fact]
    public void AddUIButtonOnclickWithoutAButtonIsALuaError()
    {
        var go = new GameObject("plain");
        object[] results = Run("function run(go) return pcall(LuaFuncUtil.AddUIButtonOnclick, go, print) end", go);
        // On an object without a UIButton the helper raises a null-reference error, which pcall
        // turns into false plus the message.
        Assert.Equal(false, results[0]);
        Assert.Contains("Object reference", (string)results[1]);
    }

    [Fact]
    public void FlickerBlinksAndRestoresOnlyWhereThereIsAFlickerObj()
    {
        var go = new GameObject("flicker");
        Image image = go.AddComponent<Image>();
        image.color = new Color(1, 1, 1, 0.8f);
        go.AddComponent<FlickerObj>();
        var plain = new GameObject("plain");
        plain.AddComponent<Image>();
        lua.DoString("function start(go) LuaFuncUtil.StartFlicker(go) end function stop(go) LuaFuncUtil.StopFlicker(go) end");

        lua.GetFunction("start").Call(go);
        lua.GetFunction("start").Call(plain);
        // Each 0.3 s frame toggles the alpha, giving 0 after the first frame and the original 0.8
        // after the second.
        Tick(1, 0.3f);
        Assert.Equal(0f, image.color.a);
        Tick(1, 0.3f);
        Assert.Equal(0.8f, image.color.a);
        Tick(1, 0.3f);
        lua.GetFunction("stop").Call(go);
        lua.GetFunction("stop").Call(plain);
        // Stopping restores 0.8, and later frames leave it there. The image without a FlickerObj
        // stays at alpha 1.
        Assert.Equal(0.8f, image.color.a);
        Tick(1, 0.3f);
        Assert.Equal(0.8f, image.color.a);
        Assert.Equal(1f, plain.GetComponent<Image>().color.a);
    }

    [Fact]
    public void SpriteAndRectAreMadeFromLua()
    {
        object[] results = Run("function run(tex) return LuaFuncUtil.SpriteCreate(tex, 32, 16), LuaFuncUtil.CreateRect(1, 2, 3, 4) end", new Texture2D(64, 64));
        // SpriteCreate cuts its rect from the texture's origin.
        Assert.Equal(new Rect(0, 0, 32, 16), ((Sprite)results[0]).rect);
        Assert.Equal(new Rect(1, 2, 3, 4), results[1]);
    }

    [Fact]
    public void ScrollCallbackGetsEachCellsDataIndex()
    {
        var content = new GameObject("content");
        content.AddComponent<RectTransform>();
        content.AddComponent<InfinityGridLayoutGroup>();
        GridLayoutGroup grid = content.GetComponent<GridLayoutGroup>();
        // Rows are 50 apart: 40 high plus 10 spacing.
        grid.cellSize = new Vector2(100, 40);
        grid.spacing = new Vector2(0, 10);
        for (int i = 0; i < 6; i++)
        {
            var cell = new GameObject("cell" + i);
            cell.AddComponent<RectTransform>();
            cell.transform.SetParent(content.transform);
        }
        Run(@"function run(content)
            shown = {}
            LuaFuncUtil.AddScrollRectCallback(content, function(cell, index) shown[#shown + 1] = tostring(cell) .. '=' .. index end)
        end", content);

        Tick();
        // The first layout calls back once per cell with indices 0 to 5. cell5 at (100, -100) is
        // row 2, column 1 of a two-column grid.
        Assert.Equal(new object[] { "cell0 (UnityEngine.GameObject)=0", "cell5 (UnityEngine.GameObject)=5" }, Run("function run() local n = #shown return shown[1], shown[n], n end")[..2]);
        Assert.Equal(new Vector2(100, -100), ((RectTransform)content.transform.GetChild(5)).anchoredPosition);

        ((RectTransform)content.transform).anchoredPosition = new Vector2(0, 75);
        // Moving the content to y 75, more than one row, recycles the top row. cell0 and cell1 get
        // indices 6 and 7, making eight calls in all, and cell0 moves to row 3 at y -150.
        Tick();
        Assert.Equal(new object[] { "cell0 (UnityEngine.GameObject)=6", "cell1 (UnityEngine.GameObject)=7", 8.0 }, Run("function run() return shown[7], shown[8], #shown end"));
        Assert.Equal(new Vector2(0, -150), ((RectTransform)content.transform.GetChild(0)).anchoredPosition);
    }
}
