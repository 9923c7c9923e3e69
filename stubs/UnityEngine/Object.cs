// Stand-in for the Unity engine (UnityEngine): objects, GameObjects, components and the
// lifecycle Unity runs on them. There is no Unity here; Engine.Tick plays the engine's frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<Object> live = new List<Object>();
        internal bool destroyed;
        private string _name = string.Empty;

        public Object()
        {
            live.Add(this);
        }

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && this == null;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        /// <summary>
        /// MemberwiseClone copies every field, private and non-serialized ones included, unlike
        /// Unity's Instantiate, which carries over only serialized state.
        /// </summary>
        internal Object Copy()
        {
            Object copy = (Object)MemberwiseClone();
            live.Add(copy);
            return copy;
        }

        /// <summary>
        /// Destruction happens at once here, so the object compares equal to null as soon as this
        /// returns; Unity defers it until after the current frame's Update loop, and only then does
        /// the object compare equal to null.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null)
                return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy)
                    Engine.Deactivate(go);
                go.transform.Detach();
                Engine.Kill(go);
            }
            else if (obj is Component c && !(obj is Transform))
            {
                if (c.isActiveAndEnabled)
                    Engine.Call(c, "OnDisable");
                Engine.Call(c, "OnDestroy");
                c.gameObject.components.Remove(c);
                c.destroyed = true;
                live.Remove(c);
            }
            else
            {
                // A Transform lands here and is only marked destroyed, with its GameObject left in
                // place; Unity refuses to destroy a Transform and logs an error instead.
                obj.destroyed = true;
                live.Remove(obj);
            }
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static Object Instantiate(Object original)
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // An original with no GameObject is copied under its own name here, while Unity's
            // clone gets "(Clone)" added to the name.
            if ((object)source == null)
                return original.Copy();
            var map = new Dictionary<Object, Object>();
            GameObject copy = Engine.Clone(source, null, map);
            copy.name = source.name + "(Clone)";
            foreach (Object o in map.Values)
                Engine.Remap(o, map);
            if (copy.activeSelf)
                Engine.Activate(copy);
            return map[original];
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal Transform _transform;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            _transform = new Transform();
            _transform.gameObject = this;
            components.Add(_transform);
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf { get; private set; }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            bool before = activeInHierarchy;
            if (before)
                Engine.Deactivate(this);
            activeSelf = value;
            if (activeInHierarchy && !before)
                Engine.Activate(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(req.m_Type0) == null)
                    AddComponent(req.m_Type0);
            }
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (!type.IsInstanceOfType(_transform))
                    _transform = _transform.ReplaceWith((Transform)Activator.CreateInstance(type));
                return _transform;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchy)
                Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c));
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(this, found);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject go, List<T> found)
        {
            if (!go.activeInHierarchy)
                return;
            found.AddRange(go.components.OfType<T>());
            foreach (Transform child in go.transform.children.ToArray())
                Collect(child.gameObject, found);
        }

        /// <summary>
        /// A method name that no component answers is ignored silently here, while Unity's default
        /// SendMessageOptions.RequireReceiver logs an error.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour)
                    Engine.Call(c, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        internal bool awoken;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        internal bool isActiveAndEnabled
        {
            get { return !destroyed && gameObject.activeInHierarchy && (!(this is Behaviour b) || b.enabled); }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return gameObject.GetComponentsInChildren<T>();
        }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (value == _enabled)
                    return;
                bool running = awoken && gameObject.activeInHierarchy;
                if (running && !value)
                    Engine.Call(this, "OnDisable");
                _enabled = value;
                if (running && value)
                    Engine.Call(this, "OnEnable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Whatever a routine yields is ignored here, so WaitForEndOfFrame, WaitForFixedUpdate or a
        /// nested routine simply resumes on the next Tick, after LateUpdate. Unity waits for the
        /// yielded instruction, and it resumes a plain null yield after Update but before
        /// LateUpdate.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine { owner = this, routine = routine };
            if (routine.MoveNext())
                Engine.coroutines.Add(co);
            return co;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine((IEnumerator)Engine.Call(this, methodName));
        }

        public void StopAllCoroutines()
        {
            Engine.coroutines.RemoveAll(co => co.owner == this);
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }

    /// <summary>
    /// The host's side of the engine: Tick plays one frame (Start, Update, LateUpdate, then the
    /// coroutines), and the lifecycle calls go through here.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public static void Tick(float deltaTime)
        {
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Component[] components = Object.live.OfType<Component>().ToArray();
            foreach (Component c in components)
            {
                if (!c.started && c.isActiveAndEnabled)
                {
                    c.started = true;
                    Call(c, "Start");
                }
            }
            foreach (Component c in components)
            {
                if (c.started && c.isActiveAndEnabled)
                    Call(c, "Update");
            }
            foreach (Component c in components)
            {
                if (c.started && c.isActiveAndEnabled)
                    Call(c, "LateUpdate");
            }
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (!coroutines.Contains(co))
                    continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy || !co.routine.MoveNext())
                    coroutines.Remove(co);
            }
            Input.EndFrame();
        }

        public static object Call(Component c, string name, params object[] args)
        {
            MethodInfo m = Find(c.GetType(), name, args.Length);
            return m?.Invoke(c, args);
        }

        private static MethodInfo Find(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name + argc), out MethodInfo found))
                return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argc);
            }
            methods[(type, name + argc)] = found;
            return found;
        }

        internal static void Wake(Component c)
        {
            if (!c.awoken)
            {
                c.awoken = true;
                Call(c, "Awake");
            }
            if (c.isActiveAndEnabled)
                Call(c, "OnEnable");
        }

        internal static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                Wake(c);
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                    Activate(child.gameObject);
            }
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c.isActiveAndEnabled)
                    Call(c, "OnDisable");
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                    Deactivate(child.gameObject);
            }
        }

        internal static void Kill(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray())
                Kill(child.gameObject);
            foreach (Component c in go.components)
            {
                // OnDestroy goes to every component here, even one that was never woken; Unity
                // calls it only on objects that were previously active.
                Call(c, "OnDestroy");
                c.destroyed = true;
                Object.live.Remove(c);
            }
            go.destroyed = true;
            Object.live.Remove(go);
        }

        internal static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = (GameObject)source.Copy();
            map[source] = go;
            go.components = new List<Component>();
            foreach (Component c in source.components)
            {
                Component copy = (Component)c.Copy();
                copy.gameObject = go;
                copy.awoken = copy.started = false;
                go.components.Add(copy);
                map[c] = copy;
            }
            Transform t = go._transform = (Transform)map[source.transform];
            t.children = new List<Transform>();
            t.Attach(parent);
            foreach (Transform child in source.transform.children)
                Clone(child.gameObject, t, map);
            return go;
        }

        internal static void Remap(Object copy, Dictionary<Object, Object> map)
        {
            for (Type t = copy.GetType(); t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(copy) is Object o && map.TryGetValue(o, out Object mapped))
                        f.SetValue(copy, mapped);
                }
            }
        }
    }

    public static class Resources
    {
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return Object.live.Where(o => type.IsInstanceOfType(o)).ToArray();
        }
    }
}
