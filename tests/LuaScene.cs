using LuaInterface;

/// <summary>
/// A scene with the game's Lua state, bound as LuaBinder binds it. Run defines the Lua function
/// run from the given source and calls it with the scene objects.
/// </summary>
public abstract class LuaScene : Scene
{
    protected readonly LuaState lua = new LuaState();

    protected LuaScene()
    {
        LuaBinder.Bind(lua);
    }

    protected object[] Run(string source, params object[] args)
    {
        lua.DoString(source);
        return lua.GetFunction("run").Call(args);
    }

    public override void Dispose()
    {
        base.Dispose();
        lua.Dispose();
    }
}
