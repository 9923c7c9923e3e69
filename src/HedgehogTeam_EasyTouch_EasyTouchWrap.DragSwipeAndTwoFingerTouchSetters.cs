/*
 * Lets Lua scripts subscribe and unsubscribe functions on EasyTouch's static drag, swipe and
 * two-finger touch, tap and long-tap events. Every setter follows one protocol: it reads an
 * EventObject from the second stack slot and checks its op. For Add, it wraps the Lua function in
 * a typed delegate and appends it to the event. For Sub, it walks a snapshot of the event's
 * invocation list, removes the first wrapper bound to the same Lua function, and schedules that
 * stored function for delayed disposal. Because the events are static, a subscription made by any
 * Lua caller stays until a matching removal.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Marks the static method so it can be handed to native Lua as a C callback under
	/// ahead-of-time compilation, where the runtime cannot generate reverse-call thunks on demand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Drag(IntPtr L)
	{
		// Managed exceptions must not unwind through the native Lua frames, so every failure is
		// caught below and re-raised as a Lua error.
		try
		{
			EventObject funcData = null;

			// Only the userdata produced by Lua's += / -= form is accepted here. A plain
			// assignment such as passing a bare function or nil is not userdata, so it is rejected
			// with a Lua error and the event is left untouched.
			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Drag' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				// The value in slot 2 is assumed to be an EventObject. If it is some other
				// userdata, the cast throws InvalidCastException, and the catch below reports it
				// to Lua.
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			// An op that is neither Add nor Sub falls through both branches, and the call returns
			// 0 having changed nothing.
			if (funcData.op == EventOp.Add)
			{
				// A new wrapper is built on every +=, so adding the same Lua function twice makes
				// two separate invocation-list entries.
				HedgehogTeam.EasyTouch.EasyTouch.DragHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				// Removing by the Lua-side delegate would not work, because that exact wrapper
				// instance is not available here. Instead, the current combined delegate is
				// fetched through the event's name, and the matching is done by Lua function. If
				// that lookup yields null, GetInvocationList throws, and the catch turns it into a
				// Lua error.
				HedgehogTeam.EasyTouch.EasyTouch.DragHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Drag");
				// Delegates are immutable, so this array is a fixed snapshot. The -= inside the
				// loop replaces the event's delegate but does not shift the array being iterated.
				Delegate[] ds = ev.GetInvocationList();

				// The LuaState is needed only in this branch, to defer disposal of the removed
				// function.
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DragHandler)ds[i];
					// Handlers attached from C# have targets that are not LuaDelegate, so the null
					// check below skips them and they are never removed by a Lua -=.
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Matching is on the wrapped Lua function, compared with ==, rather than on
					// the C# delegate instance.
					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Drag -= ev;
						// Disposal is deferred rather than immediate, and it happens only after
						// the wrapper has been unhooked from the event.
						state.DelayDispose(ld.func);
						// Only the first matching entry is removed per call. Suppose f was added
						// twice, giving a list of [w1, w2]. One -= removes w1, so f still fires
						// once through w2 until a second -= runs.
						break;
					}
				}

				// The reference carried in by the -= request is released here whether or not a
				// match was found, so an unmatched removal still frees it.
				funcData.func.Dispose();
			}

			// A setter pushes no results, so the count of return values is 0.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is converted into a Lua error, and its return value is handed straight
			// back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same protocol as set_On_Drag, bound to On_DragEnd. Its wrappers and casts all use
	/// DragEndHandler, so a factory result of another delegate type fails at the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DragEnd(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				// The delegate type given to DelegateTraits must match the event's handler type,
				// or the += will not compile.
				HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_DragEnd");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Released even when the loop above found nothing to remove.
				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_SwipeStart with SwipeStartHandler wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SwipeStart(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				// Each event is looked up by its own name string, and the cast requires that
				// string to resolve to a SwipeStartHandler-typed event.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_SwipeStart");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart -= ev;
						// The function held by the removed wrapper is handed to the LuaState for
						// later disposal instead of being freed at once.
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_Swipe. As with the others, a Lua function subscribed n times needs
	/// n separate -= calls to be fully detached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Swipe(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Swipe' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Swipe");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// A LuaDelegate wrapping a different Lua function is left in place. Only a
					// function equal to the one carried by the request is unhooked.
					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Swipe -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_SwipeEnd with SwipeEndHandler wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SwipeEnd(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_SwipeEnd");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Runs after the loop, so it never disposes the stored function before the -=
				// above has been applied.
				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_TouchStart2Fingers. The subscription is process-wide on a static
	/// event, so it outlives the Lua table that requested it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				// The null first argument selects a static event on EasyTouch, since no instance
				// owns these events.
				HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_TouchStart2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_TouchDown2Fingers with TouchDown2FingersHandler wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchDown2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_TouchDown2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers -= ev;
						// Once removed, this wrapper is no longer referenced by the event, so
						// scheduling its function for disposal does not affect entries still in
						// the list.
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_TouchUp2Fingers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchUp2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_TouchUp2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				// The loop runs over the whole snapshot only when no match exists. Otherwise it
				// stops at the first hit.
				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_SimpleTap2Fingers with SimpleTap2FingersHandler wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SimpleTap2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				// If the wrapper factory throws, the event is not modified, and the exception
				// reaches Lua through the catch.
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_SimpleTap2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_DoubleTap2Fingers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DoubleTap2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_DoubleTap2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					// Every entry is cast back to the event's handler type. This holds because the
					// list was read from that same typed event.
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_LongTapStart2Fingers with LongTapStart2FingersHandler wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTapStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_LongTapStart2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Frees only the request's reference. The subscribed copy was handled by
				// DelayDispose above, if a match existed.
				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += and -= for On_LongTap2Fingers, the last of the two-finger setters here, with
	/// LongTap2FingersHandler wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTap2Fingers(IntPtr L)
	{
		try
		{
			EventObject funcData = null;

			if (LuaDLL.lua_isuserdata(L, 2) == 0)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			else
			{
				funcData = (EventObject)ToLua.ToObject(L,2);
			}

			if (funcData.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(funcData.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers += ev;
			}
			else if (funcData.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_LongTap2Fingers");
				Delegate[] ds = ev.GetInvocationList();

				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld!=null && ld.func == funcData.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Disposal of the request's function happens on every Sub call, including when
				// On_LongTap2Fingers had no Lua wrapper for it.
				funcData.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
