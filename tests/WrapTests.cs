/*
 * Tests that Unity components and plugin classes can be used from Lua. Most tests build objects in
 * C#, pass them to a Lua function named run through the inherited Run helper, then check the
 * returned values and the changed C# state. Lua numbers come back as doubles, so expected values
 * and ID casts use double.
 */
using EazyTools.SoundManager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WrapTests : LuaScene
{
    [Fact]
    public void SceneModelObjIdFieldsAreReadAndWrittenFromLua()
    {
        SceneModelObjId model = new GameObject("model").AddComponent<SceneModelObjId>();
        object[] results = Run(@"function run(m)
            m.objId = 5
            m.buildingId = 7
            local ok, err = pcall(function() m.objId = 'five' end)
            return m.objId, m.buildingId, ok, err
        end", model);

        // The string assignment fails inside pcall, so ok is false and objId keeps the 5 set just
        // before it.
        Assert.Equal(new object[] { 5.0, 7.0, false }, results[..3]);
        Assert.Contains("number expected", (string)results[3]);
        Assert.Equal(5, model.objId);
    }

    [Fact]
    public void BaseEqualityComparesTheObjects()
    {
        Base one = new GameObject("one").AddComponent<Base>();
        Base two = new GameObject("two").AddComponent<Base>();
        // Passing the same component as a and b makes a == b true, while a == c compares two
        // different components; tostring yields the GameObject name followed by the type in
        // parentheses.
        object[] results = Run("function run(a, b, c) return a == b, a == c, tostring(a) end", one, one, two);
        Assert.Equal(new object[] { true, false, "one (Base)" }, results);
    }

    [Fact]
    public void SoundManagerPlaysFromLuaOnlyWhileSwitchedOn()
    {
        AudioClip music = AudioClip.Create("music", 44100, 1, 44100, false);
        AudioClip click = AudioClip.Create("click", 4410, 1, 44100, false);
        object[] ids = Run(@"function run(music, click)
            local SM = EazyTools.SoundManager.SoundManager
            SM.SetMusicOn(false)
            local off = SM.PlayMusic(music)
            SM.SetMusicOn(true)
            SM.SetUIButtonClip(click)
            return off, SM.PlayMusic(music, 0.5), SM.PlayUIButtonSound()
        end", music, click);

        // PlayMusic returned -1 because music was switched off when it was called.
        Assert.Equal(-1.0, ids[0]);
        // The returned ID is a Lua double, so it is unboxed as double before the cast to int.
        Audio playing = SoundManager.GetMusicAudio((int)(double)ids[1]);
        Assert.True(playing.playing);
        Assert.Equal(0.5f, playing.audioSource.volume);
        Assert.Same(click, SoundManager.GetUISoundAudio((int)(double)ids[2]).clip);

        // StopAll is called on the same Lua state after Run has returned, and must stop the Audio
        // fetched earlier.
        lua.DoString("EazyTools.SoundManager.SoundManager.StopAll()");
        Assert.False(playing.playing);
    }

    [Fact]
    public void PrefabPoolSpawnsCopiesFromLua()
    {
        Transform prefab = new GameObject("bullet").transform;
        object[] results = Run(@"function run(prefab)
            local Pool = PathologicalGames.PrefabPool
            local pool = Pool.New(prefab)
            local first = pool:SpawnNew()
            local second = pool:SpawnNew({x = 1, y = 2, z = 3}, {x = 0, y = 0, z = 0, w = 1})
            return pool:Contains(first), pool:Contains(prefab), pool.totalCount, pcall(Pool.New, 5), second
        end", prefab);

        // Contains is true for a spawned copy but false for the prefab itself, totalCount counts
        // both spawns, and Pool.New given a number fails inside pcall.
        Assert.Equal(new object[] { true, false, 2.0, false }, results[..4]);
        var second = (Transform)results[4];
        Assert.Equal("bullet(Clone)", second.name);
        // The Lua table with x, y and z becomes the spawn position of the second copy.
        Assert.Equal(new Vector3(1, 2, 3), second.position);
    }

    [Fact]
    public void GestureIsMadeAndMeasuredFromLua()
    {
        object[] results = Run(@"function run()
            local Gesture = HedgehogTeam.EasyTouch.Gesture
            local g = Gesture.New()
            g.swipeVector = {x = 0, y = 2}
            return g:GetSwipeOrDragAngle(), g.swipeVector.y, pcall(Gesture.New, 1)
        end");
        // A swipe vector of (0, 2) points straight up, giving 90 degrees; Gesture.New with an
        // argument fails with an error naming Gesture.New.
        Assert.Equal(new object[] { 90.0, 2.0, false }, results[..3]);
        Assert.Contains("Gesture.New", (string)results[3]);
    }

    [Fact]
    public void TextUtilsAsksLuaForItsStringOnEnable()
    {
        // The Lua SetString stores its arguments in a global, so run can later return what the
        // component passed.
        lua.DoString(@"TextUtils = {}
            function TextUtils.SetString(text, key) received = {text, key} end
            function run() return received[1], received[2] end");
        var label = new GameObject("label");
        // The object stays inactive while components are added, so enabling happens only after
        // strkey is set.
        label.SetActive(false);
        Text text = label.AddComponent<Text>();
        label.AddComponent<TextUtils>().strkey = "title";
        label.SetActive(true);
        Assert.Equal(new object[] { text, "title" }, lua.GetFunction("run").Call());
    }

    [Fact]
    public void TextUtilsDrawsOneLineUnderTheText()
    {
        Text text = new GameObject("label").AddComponent<Text>();
        text.text = "Hello";
        text.color = new Color(1, 0, 0);
        TextUtils utils = text.gameObject.AddComponent<TextUtils>();
        utils.CreateNewLink(text);
        // The second call checks that a repeated CreateNewLink still leaves a single Link child.
        utils.CreateNewLink(text);

        Assert.Equal(1, text.transform.childCount);
        Image line = text.transform.Find("Link").GetComponent<Image>();
        Assert.Equal(new Vector2(35, 2), line.rectTransform.sizeDelta);
        Assert.Equal(new Vector3(-32.5f, -8f, 0), line.transform.localPosition);
        Assert.Equal(text.color, line.color);

        // A child named Text is added before CreateLink, which should create an Underline child
        // with one underscore per character of Hello.
        Text child = new GameObject("Text").AddComponent<Text>();
        child.transform.SetParent(text.transform);
        utils.CreateLink(text);
        Assert.Equal("_____", text.transform.Find("Underline").GetComponent<Text>().text);
    }
}
