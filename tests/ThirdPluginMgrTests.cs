/*
 * Creates a ThirdPluginMgr with each test instance and calls it from Lua through M_Instance. It
 * then reads the calls recorded on _jo, or sends the manager messages that end in Lua handlers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// There is no Android here: the activity object records the calls, and the SDK's answers are the
/// tests' own SendMessage.
/// </summary>
public class ThirdPluginMgrTests : LuaScene
{
    /// <summary>
    /// The component exists before any Lua runs, since it is created along with the test object.
    /// </summary>
    private readonly ThirdPluginMgr manager = new GameObject("ThirdPluginMgr").AddComponent<ThirdPluginMgr>();

    [Fact]
    public void RequestsReachTheActivityWithTheirStringsInOrder()
    {
        object[] results = Run(@"function run()
            local mgr = ThirdPluginMgr.M_Instance
            mgr:SDkGooglePayJava('gem_pack', 'order-7', 'player-3', '4.99')
            mgr:SDKSelectRole('s1', 'First Server', 'Hero', 'r42')
            return pcall(mgr.SDKSelectRole, mgr, 's1', 'First Server', 'Hero')
        end");

        // SDKSelectRole with three arguments fails under pcall and records nothing. As a result
        // only two calls reach _jo, each with its strings in the order given.
        Assert.Equal(false, results[0]);
        Assert.Equal(new[] { "SDkGooglePayJava", "SDKSelectRole" }, manager._jo.calls.Select(c => c.Key));
        Assert.Equal(new object[] { "gem_pack", "order-7", "player-3", "4.99" }, manager._jo.calls[0].Value);
        Assert.Equal(new object[] { "s1", "First Server", "Hero", "r42" }, manager._jo.calls[1].Value);
    }

    [Fact]
    public void AnswersSentToTheManagerReachThirdPluginCtrl()
    {
        lua.DoString(@"ThirdPluginCtrl = { got = {} }
            function ThirdPluginCtrl.ELTAVOLoginFail(info) ThirdPluginCtrl.got[#ThirdPluginCtrl.got + 1] = 'login:' .. info end
            function ThirdPluginCtrl.EltaVoGooglePayFail(flag) ThirdPluginCtrl.got[#ThirdPluginCtrl.got + 1] = 'pay:' .. flag end
            function run() return table.unpack(ThirdPluginCtrl.got) end");
        // Each message's string is passed on to the matching ThirdPluginCtrl function defined in
        // Lua above.
        manager.gameObject.SendMessage("ELTAVOLoginFail", "cancelled");
        manager.gameObject.SendMessage("EltaVoGooglePayFail", "declined");
        Assert.Equal(new object[] { "login:cancelled", "pay:declined" }, lua.GetFunction("run").Call());
    }
}
