/*
 * Lets Lua functions stand in for C# delegates of the types listed below. The static constructor
 * runs Register, which scans the private static delegate-typed fields by reflection. For each
 * distinct field type it stores a creator in dict and passes the same creator to the Init of
 * DelegateTraits closed over that type. Each creator wraps a LuaFunction and optional LuaTable in
 * a LuaCall and binds one of its generic Action/Func methods, picked by the type's parameter count
 * and return type. Calls forward their arguments to Lua, and the first Lua result is converted
 * back to the delegate's return type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LuaInterface;

/// <summary>
/// Builds a delegate that runs func, with self as its first argument when self is given.
/// </summary>
public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self);

public partial class DelegateFactory
{
	/// <summary>
	/// Maps each registered delegate type to the creator that builds a delegate of that type from a
	/// LuaFunction and an optional self table.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();

	/// <summary>
	/// Not a delegate type, so Register's scan of private static fields finds it but skips it.
	/// </summary>
	private static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Runs once, before the first use of any static member, so dict is filled before any caller
	/// can read it.
	/// </summary>
	static DelegateFactory()
	{
		Register();
	}

	public DelegateFactory()
	{
	}

	/// <summary>
	/// Has no body; calling it only forces the static constructor, and with it Register, to run at
	/// a chosen moment instead of on first access to dict.
	/// </summary>
	public static void Init()
	{
	}
	
	/// <summary>
	/// From here down, the fields are never assigned or read; only their declared types matter,
	/// because Register collects them by reflection. Adding a field of a new delegate type
	/// registers that type; a field whose type repeats an earlier one is skipped.
	/// </summary>
	private static Action systemAction;

	private static UnityEngine.Events.UnityAction unityAction;

	private static Predicate<int> predicateInt;

	private static Action<int> actionInt;

	private static Comparison<int> comparisonInt;

	private static Func<int, int> funcIntInt;

	private static DG.Tweening.TweenCallback tweenCallback;

	private static DG.Tweening.Core.DOGetter<float> getterFloat;

	private static DG.Tweening.Core.DOSetter<float> setterFloat;

	private static DG.Tweening.Core.DOGetter<double> getterDouble;

	private static DG.Tweening.Core.DOSetter<double> setterDouble;

	private static DG.Tweening.Core.DOGetter<int> getterInt;

	private static DG.Tweening.Core.DOSetter<int> setterInt;

	private static DG.Tweening.Core.DOGetter<uint> getterUInt;

	private static DG.Tweening.Core.DOSetter<uint> setterUInt;

	private static DG.Tweening.Core.DOGetter<long> getterLong;

	private static DG.Tweening.Core.DOSetter<long> setterLong;

	private static DG.Tweening.Core.DOGetter<ulong> getterULong;

	private static DG.Tweening.Core.DOSetter<ulong> setterULong;

	private static DG.Tweening.Core.DOGetter<string> getterString;

	private static DG.Tweening.Core.DOSetter<string> setterString;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Vector2> getterVector2;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Vector2> setterVector2;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Vector3> getterVector3;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Vector3> setterVector3;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Vector4> getterVector4;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Vector4> setterVector4;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> getterQuaternion;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> setterQuaternion;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Color> getterColor;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Color> setterColor;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Rect> getterRect;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Rect> setterRect;

	private static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> getterRectOffset;

	private static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> setterRectOffset;

	private static UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenProperties;

	private static UnityEngine.Camera.CameraCallback cameraCallback;

	private static UnityEngine.Application.LowMemoryCallback lowMemoryCallback;

	private static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;

	private static UnityEngine.Application.LogCallback logCallback;

	private static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;

	private static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;

	private static UnityEngine.Canvas.WillRenderCanvases willRenderCanvases;

	private static UnityEngine.UI.InputField.OnValidateInput onValidateInput;

	private static Action<NotiData> actionNotiData;

	private static Action<UnityEngine.Object[]> actionObjectArray;

	private static UIScrollGrid.OnMoving scrollGridOnMoving;

	private static UIScrollGrid.OnInitializeItem scrollGridOnInitializeItem;

	private static UIButton.VoidDelegate buttonVoidDelegate;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler touchCancelHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler cancel2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler touchStartHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler touchDownHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler touchUpHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler simpleTapHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler doubleTapHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler longTapStartHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler longTapHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler longTapEndHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler dragStartHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DragHandler dragHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler dragEndHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler swipeStartHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler swipeHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler swipeEndHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler touchStart2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler touchDown2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler touchUp2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler simpleTap2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler doubleTap2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler longTapStart2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler longTap2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler longTapEnd2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TwistHandler twistHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler twistEndHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.PinchHandler pinchHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler pinchInHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler pinchOutHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler pinchEndHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler dragStart2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler drag2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler dragEnd2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler swipeStart2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler swipe2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler swipeEnd2FingersHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler easyTouchIsReadyHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler overUIElementHandler;

	private static HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler uiElementTouchUpHandler;

	private static UnityEngine.Font.FontTextureRebuildCallback fontTextureRebuildCallback;

	private static Action<UnityEngine.Font> actionFont;

	private static Spine.Unity.UpdateBonesDelegate updateBonesDelegate;

	private static Spine.Unity.MeshGeneratorDelegate meshGeneratorDelegate;

	private static Spine.AnimationState.TrackEntryDelegate trackEntryDelegate;

	private static Spine.AnimationState.TrackEntryEventDelegate trackEntryEventDelegate;

	/// <summary>
	/// Each closed generic is a separate type, so Predicate&lt;int&gt; and
	/// Predicate&lt;Spine.Slot&gt; each get their own entry.
	/// </summary>
	private static Predicate<Spine.Slot> predicateSlot;

	private static Action<Spine.Slot> actionSlot;

	private static Comparison<Spine.Slot> comparisonSlot;

	/// <summary>
	/// Registers one creator for each delegate type that the fields above name, in dict and with
	/// DelegateTraits of that type.
	/// </summary>
	public static void Register()
	{
		// Cleared first so that a repeat call rebuilds the map from the field list alone.
		dict.Clear();
		// Only non-public static fields are scanned, so the public dict is never seen.
		foreach (FieldInfo field in typeof(DelegateFactory).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
		{
			Type type = field.FieldType;
			if (!typeof(Delegate).IsAssignableFrom(type) || dict.ContainsKey(type))
				continue;
			// type is declared inside the loop body, so each lambda captures its own value and
			// calls Create with the type it was registered under.
			DelegateCreate create = (func, self) => LuaCall.Create(type, func, self);
			dict[type] = create;
			// Closes DelegateTraits<> over the current type and invokes its Init with the creator
			// just stored; passing a null target requires Init to be static.
			typeof(DelegateTraits<>).MakeGenericType(type).GetMethod("Init").Invoke(null, new object[] { create });
		}
	}

	/// <summary>
	/// The target of every delegate made here: one generic method per arity, with or without a
	/// result, bound to the delegate type's own signature.
	/// </summary>
	private class LuaCall : LuaDelegate
	{
		/// <summary>
		/// Private, so instances come only from Create; func and self are handed to the LuaDelegate
		/// base, and Call reads them from there.
		/// </summary>
		private LuaCall(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public static Delegate Create(Type type, LuaFunction func, LuaTable self)
		{
			MethodInfo invoke = type.GetMethod("Invoke");
			// Parameter types come first and the return type is appended last, matching the order
			// of type parameters on the FuncN methods.
			List<Type> types = invoke.GetParameters().Select(p => p.ParameterType).ToList();
			bool hasResult = invoke.ReturnType != typeof(void);
			if (hasResult)
				types.Add(invoke.ReturnType);
			// Comparison<int> (two ints, returns int) gives types [int, int, int] and the name
			// Func2, which closes as Func2<int, int, int>. UnityAction (no parameters, void) gives
			// Action0.
			MethodInfo target = typeof(LuaCall).GetMethod((hasResult ? "Func" : "Action") + (types.Count - (hasResult ? 1 : 0)));
			// An empty list happens only for a parameterless void delegate, whose target Action0
			// is not generic; Func0 still needs R.
			if (types.Count > 0)
				target = target.MakeGenericMethod(types.ToArray());
			// Binds the chosen method to a new LuaCall, so each delegate carries its own func and
			// self; CreateDelegate checks that the closed method fits the delegate's signature.
			return Delegate.CreateDelegate(type, new LuaCall(func, self), target);
		}

		/// <summary>
		/// When self is null, args go to Lua unchanged. Otherwise a new array is built with self at
		/// index 0, so a method-style Lua function receives the table as its first argument.
		/// Results after the first are dropped, and an empty result list yields null.
		/// </summary>
		private object Call(params object[] args)
		{
			object[] results = self == null ? func.Call(args) : func.Call(new object[] { self }.Concat(args).ToArray());
			return results.Length > 0 ? results[0] : null;
		}

		private static R To<R>(object o)
		{
			// A null value, including the no-result case from Call, gives default(R): 0 for
			// numbers, false for bool, null for reference types.
			if (o == null)
				return default(R);
			// Values already of type R, such as a Vector3 or a string, are returned without
			// conversion.
			if (o is R r)
				return r;
			// Enums go through Convert.ToInt32 and then Enum.ToObject. Other types go through
			// Convert.ChangeType, which rounds a double to the nearest even integer (2.5 becomes
			// 2, 3.5 becomes 4). ChangeType throws when o is not IConvertible or cannot become R.
			return typeof(R).IsEnum ? (R)Enum.ToObject(typeof(R), Convert.ToInt32(o)) : (R)Convert.ChangeType(o, typeof(R));
		}

		/// <summary>
		/// Void targets discard whatever Call returns.
		/// </summary>
		public void Action0() { Call(); }
		public void Action1<T1>(T1 a) { Call(a); }
		public void Action2<T1, T2>(T1 a, T2 b) { Call(a, b); }
		public void Action3<T1, T2, T3>(T1 a, T2 b, T3 c) { Call(a, b, c); }
		/// <summary>
		/// R is the last type parameter, which is why Create appends the return type after the
		/// parameter types.
		/// </summary>
		public R Func0<R>() { return To<R>(Call()); }
		public R Func1<T1, R>(T1 a) { return To<R>(Call(a)); }
		public R Func2<T1, T2, R>(T1 a, T2 b) { return To<R>(Call(a, b)); }
		public R Func3<T1, T2, T3, R>(T1 a, T2 b, T3 c) { return To<R>(Call(a, b, c)); }
	}
}
