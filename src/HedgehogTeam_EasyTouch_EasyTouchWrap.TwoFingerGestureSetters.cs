/*
 * Lets Lua scripts attach Lua functions to twelve static events of
 * HedgehogTeam.EasyTouch.EasyTouch and detach them again, with one setter callback per event. Each
 * setter reads an EventObject from the second Lua stack slot and branches on its op. Add wraps
 * op.func in a new delegate and subscribes it. Sub scans the event's current invocation list for
 * the first delegate backed by the same Lua function, unsubscribes it and hands its function to
 * the LuaState for delayed disposal. A non-userdata value raises a Lua error, and managed
 * exceptions are turned into Lua errors rather than escaping into native code.
 */
using LuaInterface;
using System;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Setter for On_LongTapEnd2Fingers, registered as a Lua C callback. It returns 0 because it
	/// pushes no values back to Lua; every other exit goes through a Lua error call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_LongTapEnd2Fingers(IntPtr L)
	{
		try
		{
			EventObject op;
		
			// A plain assignment of a function or nil arrives as non-userdata and is rejected with
			// the message below. The cast that follows assumes any userdata here is an
			// EventObject, and a userdata of another type makes the cast throw into the catch.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			// Only EventOp.Add and EventOp.Sub do anything. Any other op value falls through,
			// leaves the event unchanged and still returns 0.
			if (op.op == EventOp.Add)
			{
				// op.func goes into the new delegate and is not disposed in this branch, unlike in
				// the Sub branch. Adding the same Lua function twice builds two separate delegates
				// and gives two subscriptions.
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				// The event is static, so the current handler is fetched with a null instance. The
				// lookup is by name, so this string must match the event's declared name exactly.
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_LongTapEnd2Fingers");

				// GetInvocationList returns a separate array, so removing a delegate from the
				// event inside the loop does not disturb the iteration.
				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler)ed;
					// A handler attached from C# has a Target that is not a LuaDelegate, so the
					// as-cast yields null and the check below skips it.
					LuaDelegate target = ev.Target as LuaDelegate;

					// Only the first match is removed before the break. For example, if one Lua
					// function was added twice, the list holds two matching delegates. One -=
					// removes the first and leaves one subscribed, so a second -= is needed for
					// the other.
					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers -= ev;                        
						// The function held by the removed delegate goes to the state's
						// DelayDispose rather than being disposed at this point.
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				// The function passed in for removal is disposed whether or not a match was found.
				// The removed delegate's own function is the one queued with DelayDispose above.
				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			// Any exception thrown above, including a failed cast, is converted by
			// toluaL_exception into a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_Twist, using the same add and remove flow with TwistHandler as the delegate
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Twist(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Twist' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TwistHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Twist += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				// The cast to TwistHandler depends on the stored handler having that delegate
				// type. A mismatch throws and is reported through the catch.
				HedgehogTeam.EasyTouch.EasyTouch.TwistHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Twist");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					// Matching compares the wrapped Lua functions, not the delegate objects,
					// because each += built its own delegate around op.func.
					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Twist -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_TwistEnd, with the same Add and Sub branches over TwistEndHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_TwistEnd(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_TwistEnd");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					// If no delegate matches, the loop ends without touching the event. The Sub
					// branch's only effect is then disposing op.func.
					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_Pinch, using PinchHandler for both the created and the looked-up delegates.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Pinch(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Pinch' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Pinch += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Pinch");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						// This -= removes exactly the matched delegate instance. Other handlers
						// stay subscribed, whether they wrap a different Lua function or a second
						// copy of the same one.
						HedgehogTeam.EasyTouch.EasyTouch.On_Pinch -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_PinchIn, following the shared add and remove pattern with PinchInHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_PinchIn(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// The error text names On_PinchIn, so a bad assignment from Lua reports the event
				// it was aimed at.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_PinchIn");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_PinchOut, with PinchOutHandler as the delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_PinchOut(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				// DelegateTraits is generic over the handler type, so the type argument must be
				// this event's handler type for the += below to compile and bind.
				HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_PinchOut");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_PinchEnd, following the shared add and remove pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_PinchEnd(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(op.func);
				// Multicast delegates invoke their targets in the order they were added, so this
				// Lua handler runs after any handler subscribed earlier.
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_PinchEnd");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_DragStart2Fingers, using DragStart2FingersHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DragStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				// The handler name and type here must stay paired with the event used in the +=
				// and -= lines of this method.
				HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_DragStart2Fingers");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers -= ev;                        
						LuaState state = LuaState.Get(L);                        
						// The state is looked up from L only once a match is found, so a Sub with
						// no match never touches it.
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_Drag2Fingers, with Drag2FingersHandler as the delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Drag2Fingers(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Drag2Fingers");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						// The break keeps the removal to a single delegate even when later entries
						// in the array also match.
						break;
					}
				}

				op.func.Dispose();
			}
						
			// Sub returns 0 even when nothing was removed, so Lua sees no error for removing a
			// function that was never added.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_DragEnd2Fingers, following the shared add and remove pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DragEnd2Fingers(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_DragEnd2Fingers");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				// op.func is disposed here only for Sub. For Add it stays owned by the delegate
				// created from it.
				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_SwipeStart2Fingers, using SwipeStart2FingersHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SwipeStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				// A fresh delegate is made on each Add, so later removal has to find it by its Lua
				// function rather than by delegate identity.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_SwipeStart2Fingers");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for On_Swipe2Fingers, the last of these event setters, with Swipe2FingersHandler as
	/// the delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Swipe2Fingers(IntPtr L)
	{
		try
		{
			EventObject op;
		
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
		
			if (op.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(op.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers += ev;    
			}
			else if (op.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Swipe2Fingers");

				foreach (var ed in ev.GetInvocationList())
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)ed;
					LuaDelegate target = ev.Target as LuaDelegate;

					if (target != null && target.func == op.func)
					{
						// Unsubscribing changes the static event for every caller, not just this
						// Lua state's view of it.
						HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers -= ev;                        
						LuaState state = LuaState.Get(L);                        
						state.DelayDispose(target.func);						
						break;
					}
				}

				op.func.Dispose();
			}
						
			return 0;
		}
		catch(Exception e)
		{
			// Errors reach Lua through toluaL_exception here, so this callback never lets a
			// managed exception cross into the native Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
