// Stand-in for HedgehogTeam.EasyTouch: the settings, events and gestures that the EasyTouch and
// Gesture wraps use, with a plain gesture pass over the engine stand-in's touches (one-finger drag
// and swipe, two-finger start and hold). The other events exist and nothing raises them here.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace HedgehogTeam.EasyTouch
{
    public class ECamera
    {
        public Camera camera;
        public bool guiCamera;

        public ECamera(Camera cam, bool gui)
        {
            camera = cam;
            guiCamera = gui;
        }
    }

    public class BaseFinger
    {
        public int fingerIndex;
        public int touchCount;
        public Vector2 startPosition;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float actionTime;
        public float deltaTime;
        public GameObject pickedObject;
        public bool isOverGui;
        public GameObject pickedUIElement;
    }

    public class Gesture : BaseFinger
    {
        public EasyTouch.SwipeDirection swipe;
        public float swipeLength;
        public Vector2 swipeVector;
        public float deltaPinch;
        public float twistAngle;
        public float twoFingerDistance;
        public EasyTouch.EvtType type;

        public object Clone()
        {
            return MemberwiseClone();
        }

        public Vector3 GetTouchToWorldPoint(float z)
        {
            return Camera.main.ScreenToWorldPoint(new Vector3(position.x, position.y, z));
        }

        // The world point under the touch at the depth of position3D.
        public Vector3 GetTouchToWorldPoint(Vector3 position3D)
        {
            return GetTouchToWorldPoint(Camera.main.WorldToScreenPoint(position3D).z);
        }

        public float GetSwipeOrDragAngle()
        {
            return Mathf.Atan2(swipeVector.y, swipeVector.x) * Mathf.Rad2Deg;
        }

        public Vector2 NormalizedPosition()
        {
            return new Vector2(position.x / Screen.width, position.y / Screen.height);
        }

        public bool IsOverUIElement()
        {
            return isOverGui;
        }

        // With no camera the rect is taken as drawn straight on the screen, one unit a pixel.
        public bool IsOverRectTransform(RectTransform tr, Camera camera)
        {
            Rect r = tr.rect;
            Vector3 min = tr.TransformPoint(new Vector3(r.x, r.y, 0));
            Vector3 max = tr.TransformPoint(new Vector3(r.x + r.width, r.y + r.height, 0));
            if (camera != null)
            {
                min = camera.WorldToScreenPoint(min);
                max = camera.WorldToScreenPoint(max);
            }
            return new Rect(min.x, min.y, max.x - min.x, max.y - min.y).Contains(position);
        }

        /// <summary>
        /// This stub ignores isTwoFinger and returns the UI element recorded when the gesture was
        /// made; EasyTouch looks again under the finger's current position.
        /// </summary>
        public GameObject GetCurrentFirstPickedUIElement(bool isTwoFinger)
        {
            return pickedUIElement;
        }

        /// <summary>
        /// Here too isTwoFinger is ignored and the object picked when the gesture was made is
        /// returned, where EasyTouch picks again at the current position.
        /// </summary>
        public GameObject GetCurrentPickedObject(bool isTwoFinger)
        {
            return pickedObject;
        }
    }

    public class EasyTouch : MonoBehaviour
    {
        public enum GesturePriority { Tap, Slips }
        public enum DoubleTapDetection { BySystem, ByTime }
        public enum TwoFingerPickMethod { Finger, Average }
        public enum SwipeDirection { None, Left, Right, Up, Down }
        public enum EvtType
        {
            None, On_TouchStart, On_TouchDown, On_TouchUp, On_SimpleTap, On_DoubleTap, On_LongTapStart, On_LongTap,
            On_LongTapEnd, On_DragStart, On_Drag, On_DragEnd, On_SwipeStart, On_Swipe, On_SwipeEnd, On_TouchStart2Fingers,
            On_TouchDown2Fingers, On_TouchUp2Fingers, On_SimpleTap2Fingers, On_DoubleTap2Fingers, On_LongTapStart2Fingers,
            On_LongTap2Fingers, On_LongTapEnd2Fingers, On_Twist, On_TwistEnd, On_Pinch, On_PinchIn, On_PinchOut, On_PinchEnd,
            On_DragStart2Fingers, On_Drag2Fingers, On_DragEnd2Fingers, On_SwipeStart2Fingers, On_Swipe2Fingers, On_SwipeEnd2Fingers,
            On_Cancel, On_Cancel2Fingers
        }

        public delegate void TouchCancelHandler(Gesture gesture);
        public delegate void Cancel2FingersHandler(Gesture gesture);
        public delegate void TouchStartHandler(Gesture gesture);
        public delegate void TouchDownHandler(Gesture gesture);
        public delegate void TouchUpHandler(Gesture gesture);
        public delegate void SimpleTapHandler(Gesture gesture);
        public delegate void DoubleTapHandler(Gesture gesture);
        public delegate void LongTapStartHandler(Gesture gesture);
        public delegate void LongTapHandler(Gesture gesture);
        public delegate void LongTapEndHandler(Gesture gesture);
        public delegate void DragStartHandler(Gesture gesture);
        public delegate void DragHandler(Gesture gesture);
        public delegate void DragEndHandler(Gesture gesture);
        public delegate void SwipeStartHandler(Gesture gesture);
        public delegate void SwipeHandler(Gesture gesture);
        public delegate void SwipeEndHandler(Gesture gesture);
        public delegate void TouchStart2FingersHandler(Gesture gesture);
        public delegate void TouchDown2FingersHandler(Gesture gesture);
        public delegate void TouchUp2FingersHandler(Gesture gesture);
        public delegate void SimpleTap2FingersHandler(Gesture gesture);
        public delegate void DoubleTap2FingersHandler(Gesture gesture);
        public delegate void LongTapStart2FingersHandler(Gesture gesture);
        public delegate void LongTap2FingersHandler(Gesture gesture);
        public delegate void LongTapEnd2FingersHandler(Gesture gesture);
        public delegate void TwistHandler(Gesture gesture);
        public delegate void TwistEndHandler(Gesture gesture);
        public delegate void PinchHandler(Gesture gesture);
        public delegate void PinchInHandler(Gesture gesture);
        public delegate void PinchOutHandler(Gesture gesture);
        public delegate void PinchEndHandler(Gesture gesture);
        public delegate void DragStart2FingersHandler(Gesture gesture);
        public delegate void Drag2FingersHandler(Gesture gesture);
        public delegate void DragEnd2FingersHandler(Gesture gesture);
        public delegate void SwipeStart2FingersHandler(Gesture gesture);
        public delegate void Swipe2FingersHandler(Gesture gesture);
        public delegate void SwipeEnd2FingersHandler(Gesture gesture);
        public delegate void EasyTouchIsReadyHandler();
        public delegate void OverUIElementHandler(Gesture gesture);
        public delegate void UIElementTouchUpHandler(Gesture gesture);

        public static event TouchCancelHandler On_Cancel;
        public static event Cancel2FingersHandler On_Cancel2Fingers;
        public static event TouchStartHandler On_TouchStart;
        public static event TouchDownHandler On_TouchDown;
        public static event TouchUpHandler On_TouchUp;
        public static event SimpleTapHandler On_SimpleTap;
        public static event DoubleTapHandler On_DoubleTap;
        public static event LongTapStartHandler On_LongTapStart;
        public static event LongTapHandler On_LongTap;
        public static event LongTapEndHandler On_LongTapEnd;
        public static event DragStartHandler On_DragStart;
        public static event DragHandler On_Drag;
        public static event DragEndHandler On_DragEnd;
        public static event SwipeStartHandler On_SwipeStart;
        public static event SwipeHandler On_Swipe;
        public static event SwipeEndHandler On_SwipeEnd;
        public static event TouchStart2FingersHandler On_TouchStart2Fingers;
        public static event TouchDown2FingersHandler On_TouchDown2Fingers;
        public static event TouchUp2FingersHandler On_TouchUp2Fingers;
        public static event SimpleTap2FingersHandler On_SimpleTap2Fingers;
        public static event DoubleTap2FingersHandler On_DoubleTap2Fingers;
        public static event LongTapStart2FingersHandler On_LongTapStart2Fingers;
        public static event LongTap2FingersHandler On_LongTap2Fingers;
        public static event LongTapEnd2FingersHandler On_LongTapEnd2Fingers;
        public static event TwistHandler On_Twist;
        public static event TwistEndHandler On_TwistEnd;
        public static event PinchHandler On_Pinch;
        public static event PinchInHandler On_PinchIn;
        public static event PinchOutHandler On_PinchOut;
        public static event PinchEndHandler On_PinchEnd;
        public static event DragStart2FingersHandler On_DragStart2Fingers;
        public static event Drag2FingersHandler On_Drag2Fingers;
        public static event DragEnd2FingersHandler On_DragEnd2Fingers;
        public static event SwipeStart2FingersHandler On_SwipeStart2Fingers;
        /// <summary>
        /// The events end here: SwipeEnd2Fingers, EasyTouchIsReady, OverUIElement and
        /// UIElementTouchUp have handler types above but no event in this stub, while EasyTouch
        /// declares events for them too.
        /// </summary>
        public static event Swipe2FingersHandler On_Swipe2Fingers;

        /// <summary>
        /// Of these settings the gesture pass reads only enable, swipeTolerance,
        /// enable2FingersGesture and allowUIDetection. The others are stored by the setters below
        /// but change nothing here, unlike EasyTouch, where they govern taps, pinch, twist, picking
        /// layers and cameras.
        /// </summary>
        public bool enable = true;
        public bool enableRemote;
        public GesturePriority gesturePriority = GesturePriority.Tap;
        public float StationaryTolerance = 15f;
        public float longTapTime = 1f;
        public float swipeTolerance = 10f;
        public float minPinchLength;
        public float minTwistAngle;
        public DoubleTapDetection doubleTapDetection = DoubleTapDetection.BySystem;
        public float doubleTapTime = 0.3f;
        public bool alwaysSendSwipe;
        public bool enable2FingersGesture = true;
        public bool enableTwist = true;
        public bool enablePinch = true;
        public bool enable2FingersSwipe = true;
        public TwoFingerPickMethod twoFingerPickMethod = TwoFingerPickMethod.Finger;
        public List<ECamera> touchCameras = new List<ECamera>();
        public bool autoSelect = true;
        public LayerMask pickableLayers3D = 1;
        public bool enable2D;
        public LayerMask pickableLayers2D = 1;
        public bool autoUpdatePickedObject = true;
        public bool allowUIDetection = true;
        public bool enableUIMode = true;
        public bool autoUpdatePickedUI;
        public bool enabledNGuiMode;
        public LayerMask nGUILayers;
        public List<Camera> nGUICameras = new List<Camera>();
        public bool enableSimulation = true;
        public KeyCode twistKey = KeyCode.LeftAlt;
        public KeyCode swipeKey = KeyCode.LeftControl;
        public bool showGuiInspector;
        public bool showSelectInspector;
        public bool showGestureInspector;
        public bool showTwoFingerInspector;
        public bool showSecondFingerInspector;
        public Texture secondFingerTexture;

        private static EasyTouch _instance;
        public static Gesture current;

        // The finger being followed: where it began, what it picked, and whether it has moved past
        // the swipe tolerance as a drag (it began on a picked object) or as a swipe.
        private Gesture start;
        private EvtType moving = EvtType.None;
        private bool twoFingers;

        public static EasyTouch instance
        {
            get
            {
                if (_instance == null)
                    _instance = new GameObject("EasyTouch").AddComponent<EasyTouch>();
                return _instance;
            }
        }

        // The EasyTouch placed in the scene is the instance; one is made only when there is none.
        private void Awake()
        {
            if (_instance == null)
                _instance = this;
        }

        /// <summary>
        /// This stub raises only one-finger drag and swipe events and the two-finger start and down
        /// events. EasyTouch also raises touch start, down and up, taps, long taps, pinch, twist,
        /// and the two-finger up, drag and swipe events.
        /// </summary>
        private void Update()
        {
            Touch[] touches = Input.touches;
            if (!enable || touches.Length == 0)
            {
                start = null;
                moving = EvtType.None;
                twoFingers = false;
                return;
            }
            if (touches.Length >= 2 && enable2FingersGesture)
            {
                Gesture g = Make(touches[0], touches.Length);
                g.position = (touches[0].position + touches[1].position) / 2;
                g.twoFingerDistance = (touches[0].position - touches[1].position).magnitude;
                if (!twoFingers)
                    Raise(On_TouchStart2Fingers, g, EvtType.On_TouchStart2Fingers);
                twoFingers = true;
                Raise(On_TouchDown2Fingers, g, EvtType.On_TouchDown2Fingers);
                return;
            }
            twoFingers = false;
            Touch touch = touches[0];
            if (touch.phase == TouchPhase.Began || start == null)
            {
                start = Make(touch, 1);
                moving = EvtType.None;
            }
            Gesture gesture = Make(touch, 1);
            gesture.startPosition = start.position;
            gesture.pickedObject = start.pickedObject;
            gesture.swipeVector = gesture.position - start.position;
            gesture.swipeLength = gesture.swipeVector.magnitude;
            gesture.swipe = Direction(gesture.swipeVector);
            bool ended = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
            if (moving == EvtType.None && gesture.swipeLength > swipeTolerance)
            {
                moving = start.pickedObject != null ? EvtType.On_Drag : EvtType.On_Swipe;
                if (moving == EvtType.On_Drag)
                    Raise(On_DragStart, gesture, EvtType.On_DragStart);
                else
                    Raise(On_SwipeStart, gesture, EvtType.On_SwipeStart);
            }
            else if (moving == EvtType.On_Drag)
            {
                if (ended)
                    Raise(On_DragEnd, gesture, EvtType.On_DragEnd);
                else
                    Raise(On_Drag, gesture, EvtType.On_Drag);
            }
            else if (moving == EvtType.On_Swipe)
            {
                if (ended)
                    Raise(On_SwipeEnd, gesture, EvtType.On_SwipeEnd);
                else
                    Raise(On_Swipe, gesture, EvtType.On_Swipe);
            }
            if (ended)
                start = null;
        }

        private Gesture Make(Touch touch, int count)
        {
            var g = new Gesture
            {
                fingerIndex = touch.fingerId,
                touchCount = count,
                position = touch.position,
                startPosition = touch.position,
                deltaPosition = touch.deltaPosition,
                actionTime = Time.time,
                deltaTime = Time.deltaTime,
                pickedObject = Pick(touch.position)
            };
            if (allowUIDetection)
            {
                // UI picking tests each active Graphic's rect as drawn straight on the screen and
                // takes the first match in Object.live's order, not the topmost one; EasyTouch
                // asks the EventSystem's raycasters instead.
                g.pickedUIElement = Object.live.OfType<Graphic>().Where(ui => ui.isActiveAndEnabled && g.IsOverRectTransform(ui.rectTransform, null))
                    .Select(ui => ui.gameObject).FirstOrDefault();
                g.isOverGui = g.pickedUIElement != null;
            }
            return g;
        }

        // The first active object with a BoxCollider whose box, seen through Camera.main, holds
        // the point.
        private static GameObject Pick(Vector2 point)
        {
            Camera cam = Camera.main;
            if (cam == null)
                return null;
            // Only BoxColliders count, and the layer masks, touchCameras and 2D colliders are
            // ignored; EasyTouch casts a physics ray from its cameras against pickableLayers3D,
            // and against 2D colliders when enable2D is set.
            foreach (BoxCollider box in Object.live.OfType<BoxCollider>().Where(b => b.gameObject.activeInHierarchy))
            {
                Vector3 min = cam.WorldToScreenPoint(box.transform.TransformPoint(box.center - box.size / 2));
                Vector3 max = cam.WorldToScreenPoint(box.transform.TransformPoint(box.center + box.size / 2));
                if (new Rect(Mathf.Min(min.x, max.x), Mathf.Min(min.y, max.y), Mathf.Abs(max.x - min.x), Mathf.Abs(max.y - min.y)).Contains(point))
                    return box.gameObject;
            }
            return null;
        }

        private static SwipeDirection Direction(Vector2 v)
        {
            if (v.magnitude == 0)
                return SwipeDirection.None;
            if (Mathf.Abs(v.x) >= Mathf.Abs(v.y))
                return v.x > 0 ? SwipeDirection.Right : SwipeDirection.Left;
            return v.y > 0 ? SwipeDirection.Up : SwipeDirection.Down;
        }

        /// <summary>
        /// DynamicInvoke wraps a handler's exception in TargetInvocationException, whereas
        /// EasyTouch calls its events directly and lets the exception pass unchanged.
        /// </summary>
        private static void Raise(System.Delegate handlers, Gesture gesture, EvtType type)
        {
            gesture.type = type;
            current = gesture;
            handlers?.DynamicInvoke(gesture);
        }

        public static void SetEnabled(bool enable) { instance.enable = enable; }
        public static bool GetEnabled() { return instance.enable; }
        public static void SetEnableUIDetection(bool value) { instance.allowUIDetection = value; }
        public static bool GetEnableUIDetection() { return instance.allowUIDetection; }
        public static void SetUICompatibily(bool value) { instance.enableUIMode = value; }
        public static bool GetUIComptability() { return instance.enableUIMode; }
        public static void SetAutoUpdateUI(bool value) { instance.autoUpdatePickedUI = value; }
        public static bool GetAutoUpdateUI() { return instance.autoUpdatePickedUI; }
        public static void SetNGUICompatibility(bool value) { instance.enabledNGuiMode = value; }
        public static bool GetNGUICompatibility() { return instance.enabledNGuiMode; }
        public static void SetEnableAutoSelect(bool value) { instance.autoSelect = value; }
        public static bool GetEnableAutoSelect() { return instance.autoSelect; }
        public static void SetAutoUpdatePickedObject(bool value) { instance.autoUpdatePickedObject = value; }
        public static bool GetAutoUpdatePickedObject() { return instance.autoUpdatePickedObject; }
        public static void Set3DPickableLayer(LayerMask mask) { instance.pickableLayers3D = mask; }
        public static LayerMask Get3DPickableLayer() { return instance.pickableLayers3D; }
        public static void SetEnable2DCollider(bool value) { instance.enable2D = value; }
        public static bool GetEnable2DCollider() { return instance.enable2D; }
        public static void Set2DPickableLayer(LayerMask mask) { instance.pickableLayers2D = mask; }
        public static LayerMask Get2DPickableLayer() { return instance.pickableLayers2D; }
        public static void SetGesturePriority(GesturePriority value) { instance.gesturePriority = value; }
        public static GesturePriority GetGesturePriority() { return instance.gesturePriority; }
        public static void SetStationaryTolerance(float tolerance) { instance.StationaryTolerance = tolerance; }
        public static float GetStationaryTolerance() { return instance.StationaryTolerance; }
        public static void SetLongTapTime(float time) { instance.longTapTime = time; }
        public static float GetlongTapTime() { return instance.longTapTime; }
        public static void SetDoubleTapTime(float time) { instance.doubleTapTime = time; }
        public static float GetDoubleTapTime() { return instance.doubleTapTime; }
        public static void SetDoubleTapMethod(DoubleTapDetection detection) { instance.doubleTapDetection = detection; }
        public static DoubleTapDetection GetDoubleTapMethod() { return instance.doubleTapDetection; }
        public static void SetSwipeTolerance(float tolerance) { instance.swipeTolerance = tolerance; }
        public static float GetSwipeTolerance() { return instance.swipeTolerance; }
        public static void SetEnable2FingersGesture(bool enable) { instance.enable2FingersGesture = enable; }
        public static bool GetEnable2FingersGesture() { return instance.enable2FingersGesture; }
        public static void SetTwoFingerPickMethod(TwoFingerPickMethod pickMethod) { instance.twoFingerPickMethod = pickMethod; }
        public static TwoFingerPickMethod GetTwoFingerPickMethod() { return instance.twoFingerPickMethod; }
        public static void SetEnablePinch(bool enable) { instance.enablePinch = enable; }
        public static bool GetEnablePinch() { return instance.enablePinch; }
        public static void SetMinPinchLength(float length) { instance.minPinchLength = length; }
        public static float GetMinPinchLength() { return instance.minPinchLength; }
        public static void SetEnableTwist(bool enable) { instance.enableTwist = enable; }
        public static bool GetEnableTwist() { return instance.enableTwist; }
        public static void SetMinTwistAngle(float angle) { instance.minTwistAngle = angle; }
        public static float GetMinTwistAngle() { return instance.minTwistAngle; }
        public static void SetSecondFingerSimulation(bool value) { instance.enableSimulation = value; }
        public static bool GetSecondeFingerSimulation() { return instance.enableSimulation; }

        public static void AddCamera(Camera cam, bool guiCam)
        {
            if (!instance.touchCameras.Any(c => c.camera == cam))
                instance.touchCameras.Add(new ECamera(cam, guiCam));
        }

        public static void RemoveCamera(Camera cam)
        {
            instance.touchCameras.RemoveAll(c => c.camera == cam);
        }

        public static Camera GetCamera(int index)
        {
            return index >= 0 && index < instance.touchCameras.Count ? instance.touchCameras[index].camera : null;
        }
    }
}
