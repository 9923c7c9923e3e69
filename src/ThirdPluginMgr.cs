using UnityEngine;
using LuaFramework;

/// <summary>
/// The bridge between Lua and the Android SDK for login, role report and payment. Each request
/// calls the Java method of its own name on the Unity player's current activity. The SDK answers
/// by SendMessage on this object, and each answer goes on to the Lua table ThirdPluginCtrl under
/// the answer's name.
/// </summary>
public class ThirdPluginMgr : MonoBehaviour
{
  public static ThirdPluginMgr M_Instance;
  public AndroidJavaClass _jc;
  public AndroidJavaObject _jo;

  void Awake()
  {
    M_Instance = this;
    _jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    _jo = _jc.GetStatic<AndroidJavaObject>("currentActivity");
  }

  public void SDkLoginJava()
  {
    _jo.Call("SDkLoginJava");
  }

  public void SDKSelectRole(string serverID, string serverName, string roleName, string roleID)
  {
    _jo.Call("SDKSelectRole", serverID, serverName, roleName, roleID);
  }

  public void SDKClickGoods()
  {
    _jo.Call("SDKClickGoods");
  }

  public void SDkGooglePayJava(string s, string orderCode, string s2, string money)
  {
    _jo.Call("SDkGooglePayJava", s, orderCode, s2, money);
  }

  public void ELTAVOLoginSuccess(string message)
  {
    Util.CallMethod("ThirdPluginCtrl", "ELTAVOLoginSuccess", message);
  }

  public void ELTAVOLoginFail(string info)
  {
    Util.CallMethod("ThirdPluginCtrl", "ELTAVOLoginFail", info);
  }

  public void ELTAVOTopUpSucceed(string message)
  {
    Util.CallMethod("ThirdPluginCtrl", "ELTAVOTopUpSucceed", message);
  }

  public void ELTAVOTopUpFail(string info)
  {
    Util.CallMethod("ThirdPluginCtrl", "ELTAVOTopUpFail", info);
  }

  public void EltaVoPaymentflag(string flag)
  {
    Util.CallMethod("ThirdPluginCtrl", "EltaVoPaymentflag", flag);
  }

  public void EltaVoGooglePaySuccess(string flag)
  {
    Util.CallMethod("ThirdPluginCtrl", "EltaVoGooglePaySuccess", flag);
  }

  public void EltaVoGooglePayFail(string flag)
  {
    Util.CallMethod("ThirdPluginCtrl", "EltaVoGooglePayFail", flag);
  }
}
