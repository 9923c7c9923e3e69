/*
 * Static helpers for Lua callers: each one takes a GameObject, looks up a component on it and
 * hands it a LuaFunction or a call. The UIButton helpers register click, pointer-down and release
 * handlers, and AddScrollRectCallback passes a callback to InfinityGridLayoutGroup. Those helpers
 * call straight into the component they fetch, while the flicker helpers do nothing when
 * FlickerObj is absent.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaFramework;
using LuaInterface;

public class LuaFuncUtil
{
  public static void AddUIButtonOnclick(GameObject go, LuaFunction luafunc)
  {
    UIButton _btn = go.GetComponent<UIButton>();
    _btn.addLuaClick(luafunc);
  }

  public static void AddUIButtonOnPress(GameObject go, LuaFunction luafunc)
  {
    UIButton _btn = go.GetComponent<UIButton>();
    _btn.addLuaPointerDown(luafunc);
  }

  public static void AddUIButtonOnRelease(GameObject go, LuaFunction luafunc)
  {
    UIButton _btn = go.GetComponent<UIButton>();
    _btn.addLuaRelease(luafunc);
  }

  public static void StartFlicker(GameObject go)
  {
    FlickerObj _flicker = go.GetComponent<FlickerObj>();
    if (_flicker)
    {
      _flicker.StartFicker();
    }
  }

  public static void StopFlicker(GameObject go)
  {
    FlickerObj _flicker = go.GetComponent<FlickerObj>();
    if (_flicker)
    {
      _flicker.StopFicker();
    }
  }

  public static Rect CreateRect(float x, float y, float width, float height)
  {
    return new Rect(x, y, width, height);
  }

  public static Sprite SpriteCreate(Texture2D tex, float width, float height)
  {
    // The rect starts at the texture's bottom-left corner, and the 0.5 pivot centers the sprite on
    // its position.
    return Sprite.Create(tex,  new Rect(0, 0, width, height), new Vector2(0.5f,0.5f));
  }

  public static void AddScrollRectCallback(GameObject go, LuaFunction luafunc)
  {
    InfinityGridLayoutGroup _InfinityGridLayoutGroup = go.GetComponent<InfinityGridLayoutGroup>();
    _InfinityGridLayoutGroup.addLuaCallback(luafunc);
  }
}
