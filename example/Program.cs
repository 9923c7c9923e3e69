// The start: does the host's part of Unity and no more. It builds a small scene in code, starts
// the Lua state, binds the wraps, runs a Lua file and calls its Main, then ticks a few frames.
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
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

        var lua = new LuaState();
        LuaBinder.Bind(lua);
        lua.DoFile(script);
        lua.GetFunction("Main").Call();

        label.SetActive(true);
        for (int frame = 0; frame < 3; frame++)
            Engine.Tick(1f / 60);
        lua.Dispose();
        return 0;
    }
}
