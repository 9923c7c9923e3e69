// Stand-in for the Unity engine (UnityEngine): time, screen, input, cameras, rendering and audio
// components, assets, and the Android bridge classes. Nothing is drawn or heard here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Screen
    {
        /// <summary>
        /// The screen starts at a fixed 1280 by 720 here, whereas in Unity it reports the size of
        /// the real window or display.
        /// </summary>
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;

        public static Resolution currentResolution
        {
            // This stub returns the game's own width and height, whereas Unity's currentResolution
            // gives the desktop's resolution when the player runs in a window.
            get { return new Resolution { width = width, height = height }; }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // The new size takes effect at once and the fullscreen argument is ignored, whereas
            // Unity switches resolution only after the current frame finishes.
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Application
    {
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static bool isEditor
        {
            // This stub always answers false, even where Unity would report true inside the
            // editor.
            get { return false; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public enum KeyCode
    {
        Tab = 9,
        RightShift = 303,
        LeftShift = 304,
        LeftControl = 306,
        LeftAlt = 308
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>
    /// Holds what the host says is pressed and touched in the coming frame (SetKeys, SetTouches).
    /// </summary>
    public static class Input
    {
        private static HashSet<KeyCode> held = new HashSet<KeyCode>();
        private static HashSet<KeyCode> heldBefore = new HashSet<KeyCode>();

        public static Touch[] touches { get; private set; } = new Touch[0];

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return held.Contains(key) && !heldBefore.Contains(key);
        }

        public static void SetKeys(params KeyCode[] keys)
        {
            held = new HashSet<KeyCode>(keys);
        }

        public static void SetTouches(params Touch[] current)
        {
            touches = current;
        }

        internal static void EndFrame()
        {
            heldBefore = held;
        }
    }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public float orthographicSize { get; set; } = 5f;

        public static Camera main
        {
            get { return Object.live.OfType<Camera>().FirstOrDefault(c => c.isActiveAndEnabled && c.tag == "MainCamera"); }
        }

        // An orthographic camera looking along +z: the view spans 2 * orthographicSize world units
        // in height, and as many as the aspect gives in width.
        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            float pixelWidth = rect.width * Screen.width;
            float pixelHeight = rect.height * Screen.height;
            float halfHeight = orthographicSize;
            float halfWidth = halfHeight * pixelWidth / pixelHeight;
            Vector3 local = Quaternion.Inverse(transform.rotation) * (world - transform.position);
            return new Vector3(rect.x * Screen.width + (local.x / halfWidth + 1) * 0.5f * pixelWidth,
                               rect.y * Screen.height + (local.y / halfHeight + 1) * 0.5f * pixelHeight,
                               local.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            float pixelWidth = rect.width * Screen.width;
            float pixelHeight = rect.height * Screen.height;
            float halfHeight = orthographicSize;
            float halfWidth = halfHeight * pixelWidth / pixelHeight;
            var local = new Vector3(((screen.x - rect.x * Screen.width) / pixelWidth * 2 - 1) * halfWidth,
                                    ((screen.y - rect.y * Screen.height) / pixelHeight * 2 - 1) * halfHeight,
                                    screen.z);
            return transform.rotation * local + transform.position;
        }
    }

    public class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
    }

    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object
    {
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            // This stub keeps only the rect and drops the texture and pivot that a Unity sprite
            // keeps.
            return new Sprite { rect = rect };
        }
    }

    public class Font : Object
    {
        public delegate void FontTextureRebuildCallback();

        public Font(string name)
        {
            this.name = name;
        }
    }

    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            // The clip holds only its name and its length in seconds, with no sample data, and the
            // channels and stream arguments are ignored.
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    /// <summary>
    /// Plays a clip in time: it runs from Play until Stop, or until the clip's length has passed
    /// when it does not loop. Nothing is heard.
    /// </summary>
    public class AudioSource : Behaviour
    {
        private bool paused;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        /// <summary>
        /// Time has no public setter here, whereas in Unity setting AudioSource.time seeks to that
        /// point in the clip.
        /// </summary>
        public float time { get; private set; }
        public bool isPlaying { get; private set; }

        public void Play()
        {
            time = 0;
            paused = false;
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = paused = false;
        }

        public void Pause()
        {
            paused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying = paused;
            paused = false;
        }

        private void Update()
        {
            if (!isPlaying)
                return;
            time += Time.deltaTime;
            if (time >= clip.length)
            {
                if (loop)
                    time %= clip.length;
                else
                    Stop();
            }
        }
    }

    /// <summary>
    /// There is no Android here: a Java object keeps its class name and records each call made
    /// on it, and nothing answers.
    /// </summary>
    public class AndroidJavaObject
    {
        private readonly Dictionary<string, AndroidJavaObject> statics = new Dictionary<string, AndroidJavaObject>();
        public readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

        public AndroidJavaObject(string className, params object[] args)
        {
            // The constructor arguments are dropped, whereas Unity passes them to the Java class's
            // constructor.
            this.className = className;
        }

        public string className { get; private set; }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(new KeyValuePair<string, object[]>(methodName, args));
        }

        // A static Java object field is a handle to another recording object; other values are
        // never answered.
        public T GetStatic<T>(string fieldName)
        {
            if (typeof(T) != typeof(AndroidJavaObject))
                return default(T);
            if (!statics.TryGetValue(fieldName, out AndroidJavaObject field))
                statics[fieldName] = field = new AndroidJavaObject(className + "." + fieldName);
            return (T)(object)field;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
