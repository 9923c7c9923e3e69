/*
 * Registers the wrapped C# classes with the Lua state: the first seven wraps go in the root
 * module, the rest in nested module tables opened and closed in pairs, and DelegateFactory.Init
 * runs after all of them are registered.
 */
using System;
using UnityEngine;
using LuaInterface;

public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		L.BeginModule(null);
		BaseWrap.Register(L);
		LuaFuncUtilWrap.Register(L);
		SceneModelObjIdWrap.Register(L);
		TEPHPClientWrap.Register(L);
		TEPHPRequestWrap.Register(L);
		ThirdPluginMgrWrap.Register(L);
		UIButtonWrap.Register(L);
		L.BeginModule("EazyTools");
		L.BeginModule("SoundManager");
		EazyTools_SoundManager_SoundManagerWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("PathologicalGames");
		PathologicalGames_PrefabPoolWrap.Register(L);
		L.EndModule();
		L.BeginModule("HedgehogTeam");
		L.BeginModule("EasyTouch");
		HedgehogTeam_EasyTouch_EasyTouchWrap.Register(L);
		HedgehogTeam_EasyTouch_GestureWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		DelegateFactory.Init();
	}
}
