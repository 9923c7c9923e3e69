// The start: does the host's part of Unity and no more. It builds a small scene in code, starts
// the Lua state, binds the wraps, runs a Lua file and calls its Main, then ticks a few frames.
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    public static int Main(string[] args)
    {
        string script = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "main.lua");

        var label = new GameObject("Label");
        label.SetActive(false);
        label.AddComponent<Text>().text = "Hello";
        label.AddComponent<TextUtils>().strkey = "hello_key";
        var buttonObject = new GameObject("OkButton");
        buttonObject.AddComponent<RectTransform>();
        UIButton button = buttonObject.AddComponent<UIButton>();

        var lua = new LuaState();
        LuaBinder.Bind(lua);
        lua.DoFile(script);
        lua.GetFunction("Main").Call(button);

        label.SetActive(true);
        var pointer = new PointerEventData(null);
        button.OnPointerEnter(pointer);
        button.OnPointerDown(pointer);
        Engine.Tick(1f / 60);
        button.OnPointerUp(pointer);
        for (int frame = 0; frame < 3; frame++)
            Engine.Tick(1f / 60);
        lua.Dispose();
        return 0;
    }
}
