/*
 * Builds small scenes of UI and screen components, advances them with Tick and checks the
 * transforms, sorting orders, colliders, selection and text they produce. Scene.Dispose removes
 * each test's objects. ScreenResolution keeps the mode that isIpad sets in static state, so its
 * test sets that mode back before it ends.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ComponentTests : Scene
{
    [Fact]
    public void ScreenResolutionOffsetsOnlyTabletRatios()
    {
        var vec = new Vector3(1, 2, 3);
        ScreenResolution.isIpad(1920, 1080);
        Assert.Equal(vec, ScreenResolution.IpadPlayerPos(0, vec));
        Assert.Equal(7f, ScreenResolution.IpadRoleCarmer(7f));

        // At 2048x1536, a 4:3 ratio, IpadPlayerPos returns fixed positions picked by index rather
        // than anything built from the input vector.
        ScreenResolution.isIpad(2048, 1536);
        Assert.Equal(new Vector3(2532.7f, 238, -206f), ScreenResolution.IpadPlayerPos(1, vec));
        Assert.Equal(new Vector3(2533.94f, 238, -206f), ScreenResolution.IpadPlayerPos(5, vec));
        Assert.Equal(2006.1f, ScreenResolution.IpadWaitingCarmer(7f));
        RectTransform rect = new GameObject("panel").AddComponent<RectTransform>();
        // Applying the offset twice still gives (10, 20), so the offset is set and not added.
        ScreenResolution.IpadObjOff(rect, new Vector2(10, 20));
        ScreenResolution.IpadObjOff(rect, new Vector2(10, 20));
        Assert.Equal(new Vector2(10, 20), rect.anchoredPosition);
        ScreenResolution.isIpad(1920, 1080);
    }

    [Fact]
    public void UIDepthSortsACanvasOrTheActiveRenderers()
    {
        var ui = new GameObject("ui");
        ui.AddComponent<UIDepth>().order = 5;
        var world = new GameObject("world");
        UIDepth depth = world.AddComponent<UIDepth>();
        // With isUI off no Canvas is added, and the order goes only to active child renderers, so
        // the hidden one keeps 0.
        depth.isUI = false;
        depth.order = 7;
        Renderer shown = new GameObject("shown").AddComponent<Renderer>();
        Renderer hidden = new GameObject("hidden").AddComponent<Renderer>();
        shown.transform.SetParent(world.transform);
        hidden.transform.SetParent(world.transform);
        hidden.gameObject.SetActive(false);

        Tick();

        Canvas canvas = ui.GetComponent<Canvas>();
        Assert.True(canvas.overrideSorting);
        Assert.Equal(5, canvas.sortingOrder);
        Assert.Null(world.GetComponent<Canvas>());
        Assert.Equal(7, shown.sortingOrder);
        Assert.Equal(0, hidden.sortingOrder);
    }

    [Fact]
    public void UGUIBoxColliderFollowsTheRect()
    {
        var go = new GameObject("box");
        go.AddComponent<UGUIBoxCollider>();
        var rect = (RectTransform)go.transform;
        var box = go.GetComponent<BoxCollider>();
        Tick();
        // The default 100x100 rect with a centred pivot gives a collider 1 deep and centred at
        // zero.
        Assert.Equal(new Vector3(100, 100, 1), box.size);
        Assert.Equal(Vector3.zero, box.center);

        rect.sizeDelta = new Vector2(100, 50);
        // With the pivot at the lower-left corner, the centre moves to half the 100x50 size, which
        // is (50, 25).
        rect.pivot = Vector2.zero;
        Tick();
        Assert.Equal(new Vector3(100, 50, 1), box.size);
        Assert.Equal(new Vector3(50, 25, 0), box.center);
    }

    [Fact]
    public void InputNavigatorMovesDownUpAndWraps()
    {
        // Tab from the bottom wraps to the top, but Shift+Tab from the top stays there.
        Assert.Equal("middle", Navigate("top", KeyCode.Tab));
        Assert.Equal("middle", Navigate("bottom", KeyCode.Tab, KeyCode.LeftShift));
        Assert.Equal("top", Navigate("bottom", KeyCode.Tab));
        Assert.Equal("top", Navigate("top", KeyCode.Tab, KeyCode.LeftShift));
    }

    private string Navigate(string from, params KeyCode[] keys)
    {
        EventSystem system = new GameObject("events").AddComponent<EventSystem>();
        GameObject selected = null;
        foreach (string name in new[] { "top", "middle", "bottom" })
        {
            var field = new GameObject(name);
            field.AddComponent<InputField>();
            field.transform.SetParent(system.transform);
            // childCount already counts this field, so top, middle and bottom sit at y 100, 0 and
            // -100.
            field.transform.localPosition = new Vector3(0, 200 - 100 * system.transform.childCount, 0);
            if (name == "top")
                system.firstSelectedGameObject = field;
            if (name == from)
            {
                field.AddComponent<InputNavigator>();
                selected = field;
            }
        }
        // Keys are cleared for one frame before the press and released after it, so each call
        // starts and ends with nothing held.
        Input.SetKeys();
        Tick();
        system.SetSelectedGameObject(selected, new BaseEventData(system));
        Input.SetKeys(keys);
        Tick();
        Input.SetKeys();
        string result = system.currentSelectedGameObject.name;
        // This also removes the three fields, since they are children of the event system.
        UnityEngine.Object.Destroy(system.gameObject);
        return result;
    }

    [Fact]
    public void ImageBeatCyclesOnYAndMovesAlongX()
    {
        // The expected steps are one unit each: 1 right after activation, 3 after two ticks with
        // beatRange 3, and back to 0 after three more.
        RectTransform up = Beat(1);
        Assert.Equal(new Vector2(0, 1), up.anchoredPosition);
        Tick(2);
        Assert.Equal(new Vector2(0, 3), up.anchoredPosition);
        Tick(3);
        Assert.Equal(Vector2.zero, up.anchoredPosition);

        RectTransform side = Beat(2);
        Tick(2);
        Assert.Equal(new Vector2(3, 0), side.anchoredPosition);
    }

    private static RectTransform Beat(int direction)
    {
        var go = new GameObject("beat");
        // The object stays inactive while the fields are set, so the component first runs with
        // them.
        go.SetActive(false);
        ImageBeat beat = go.AddComponent<ImageBeat>();
        beat.rectImage = go.AddComponent<RectTransform>();
        beat.iDirect = direction;
        beat.beatRange = 3;
        go.SetActive(true);
        return beat.rectImage;
    }

    [Fact]
    public void UIAccpteViewScalesAndKeepsTheAnchorCorner()
    {
        Screen.SetResolution(1024, 768, true);
        var go = new GameObject("view");
        go.AddComponent<RectTransform>().sizeDelta = new Vector2(200, 100);
        go.AddComponent<UIAccpteView>().acceptAnchor = TextAnchor.UpperLeft;
        Tick();
        Screen.SetResolution(1280, 720, true);

        // The 200x100 view grows by a third. Its centre moves by half that growth, 100/3 right and
        // 50/3 down, which keeps the upper-left corner at (-100, 50).
        Assert.Equal(4f / 3, go.transform.localScale.x, 4);
        Assert.Equal(4f / 3, go.transform.localScale.y, 4);
        Assert.Equal(100f / 3, go.transform.localPosition.x, 3);
        Assert.Equal(-50f / 3, go.transform.localPosition.y, 3);
    }

    [Fact]
    public void UIViewportClipsItsCameraToTheRect()
    {
        Screen.SetResolution(1000, 500, true);
        var main = new GameObject("main") { tag = "MainCamera" };
        main.AddComponent<Camera>();
        var clip = new GameObject("clip");
        clip.AddComponent<RectTransform>().sizeDelta = new Vector2(4, 2);
        clip.transform.localPosition = new Vector3(1, 1, 0);
        UIViewport viewport = new GameObject("viewport").AddComponent<UIViewport>();
        viewport.RectClip = clip.transform;
        Camera cam = viewport.GetComponent<Camera>();

        Tick();
        // These values fit a main camera 10 units high and 20 wide. The 4x2 rect at (1, 1) spans x
        // -1..3 and y 0..2, so x = (-1+10)/20 = 0.45, y = (0+5)/10 = 0.5, and the orthographic
        // size is half the rect's height.
        Assert.Equal(0.45f, cam.rect.x, 4);
        Assert.Equal(0.5f, cam.rect.y, 4);
        Assert.Equal(0.2f, cam.rect.width, 4);
        Assert.Equal(0.2f, cam.rect.height, 4);
        Assert.Equal(1f, cam.orthographicSize, 4);
        Assert.True(cam.enabled);

        // An inactive clip object turns the viewport camera off.
        clip.SetActive(false);
        Tick();
        Screen.SetResolution(1280, 720, true);
        Assert.False(cam.enabled);
    }

    [Fact]
    public void FramesPerSecondAveragesThePerFrameRates()
    {
        var go = new GameObject("fps");
        framespersecondCS fps = go.AddComponent<framespersecondCS>();
        fps.info = go.AddComponent<Text>();
        // Frame times of 0.25, 0.125 and 0.125 give rates of 4, 8 and 8 frames per second, which
        // average to 20/3.
        Tick(1, 0.25f);
        Tick(2, 0.125f);
        Assert.Equal(20f / 3, float.Parse(fps.info.text), 4);
    }

    [Fact]
    public void ImageUtilsNamesTheImageAndSizesItToTheSprite()
    {
        var go = new GameObject("icon");
        // Activation alone sets imageName, while sizing and enabling the image wait for the first
        // Tick.
        go.SetActive(false);
        Image image = go.AddComponent<Image>();
        image.enabled = false;
        image.sprite = Sprite.Create(new Texture2D(64, 64), new Rect(0, 0, 30, 20), new Vector2(0.5f, 0.5f));
        image.sprite.name = "coin";
        ImageUtils utils = go.AddComponent<ImageUtils>();
        go.SetActive(true);
        Assert.Equal("coin", utils.imageName);

        Tick();
        // The size comes from the sprite's 30x20 rect, not from the 64x64 texture.
        Assert.Equal(new Vector2(30, 20), image.rectTransform.sizeDelta);
        Assert.True(image.enabled);
    }

    [Fact]
    public void UnderlineFillsARowOfUnderscoresAndListensForClicks()
    {
        var label = new GameObject("label");
        var child = new GameObject("Text");
        child.transform.SetParent(label.transform);
        Text text = child.AddComponent<Text>();
        text.text = "Hello";
        label.AddComponent<underline>();
        var output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            Tick();
            // The underline holds one underscore for each of the five letters, in a child named
            // Underline.
            Assert.Equal("_____", text.transform.Find("Underline").GetComponent<Text>().text);
            // The Button is added by underline, and clicking it writes a line ending in onClick.
            child.GetComponent<Button>().onClick.Invoke();
        }
        finally
        {
            // The console is restored in finally so that a failing assertion does not leave it
            // captured.
            Console.SetOut(console);
        }
        Assert.EndsWith("onClick", output.ToString().Trim());
    }
}
