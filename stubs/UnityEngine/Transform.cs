// Stand-in for the Unity engine (UnityEngine): the Transform hierarchy and RectTransform layout.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform _parent;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        /// <summary>
        /// This property can only be set here; Unity's localEulerAngles can also be read back.
        /// </summary>
        public Vector3 localEulerAngles
        {
            set { localRotation = Quaternion.Euler(value); }
        }

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value); }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.TransformPoint(localPosition); }
            set { localPosition = parent == null ? value : parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 p = localRotation * Vector3.Scale(localScale, point) + localPosition;
            return parent == null ? p : parent.TransformPoint(p);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 p = parent == null ? point : parent.InverseTransformPoint(point);
            p = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(p.x / localScale.x, p.y / localScale.y, p.z / localScale.z);
        }

        public void SetParent(Transform newParent)
        {
            SetParent(newParent, true);
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            bool wasActive = gameObject.activeInHierarchy;
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Vector3 worldScale = lossyScale;
            Detach();
            Attach(newParent);
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
                Vector3 scale = newParent == null ? Vector3.one : newParent.lossyScale;
                localScale = new Vector3(worldScale.x / scale.x, worldScale.y / scale.y, worldScale.z / scale.z);
            }
            if (wasActive && !gameObject.activeInHierarchy)
                Engine.Deactivate(gameObject);
            else if (!wasActive && gameObject.activeInHierarchy)
                Engine.Activate(gameObject);
        }

        internal void Detach()
        {
            _parent?.children.Remove(this);
            _parent = null;
        }

        internal void Attach(Transform newParent)
        {
            _parent = newParent;
            newParent?.children.Add(this);
        }

        public Transform Find(string path)
        {
            Transform found = this;
            foreach (string name in path.Split('/'))
            {
                found = found.children.Find(t => t.name == name);
                if (found == null)
                    return null;
            }
            return found;
        }

        internal Transform ReplaceWith(Transform replacement)
        {
            replacement.gameObject = gameObject;
            replacement.localPosition = localPosition;
            replacement.localRotation = localRotation;
            replacement.localScale = localScale;
            replacement._parent = _parent;
            if (_parent != null)
                _parent.children[_parent.children.IndexOf(this)] = replacement;
            replacement.children = children;
            foreach (Transform child in children)
                child._parent = replacement;
            gameObject.components[gameObject.components.IndexOf(this)] = replacement;
            destroyed = true;
            live.Remove(this);
            return replacement;
        }
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// Only the delegate type exists here; Unity's RectTransform also has a static
        /// reapplyDrivenProperties event of this type.
        /// </summary>
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        private Vector2 _anchorMin = new Vector2(0.5f, 0.5f);
        private Vector2 _anchorMax = new Vector2(0.5f, 0.5f);
        private Vector2 _pivot = new Vector2(0.5f, 0.5f);

        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);

        private Rect ParentRect
        {
            get { return parent is RectTransform rt ? rt.rect : new Rect(0, 0, 0, 0); }
        }

        // Where an anchoredPosition of zero puts the pivot, in the parent's local space.
        private Vector2 AnchorReference
        {
            get
            {
                Rect p = ParentRect;
                return new Vector2(p.x + p.width * Mathf.Lerp(_anchorMin.x, _anchorMax.x, _pivot.x),
                                   p.y + p.height * Mathf.Lerp(_anchorMin.y, _anchorMax.y, _pivot.y));
            }
        }

        public Vector2 anchoredPosition
        {
            get { return (Vector2)localPosition - AnchorReference; }
            set
            {
                Vector2 p = value + AnchorReference;
                localPosition = new Vector3(p.x, p.y, localPosition.z);
            }
        }

        public Vector3 anchoredPosition3D
        {
            get { return new Vector3(anchoredPosition.x, anchoredPosition.y, localPosition.z); }
            set
            {
                anchoredPosition = value;
                localPosition = new Vector3(localPosition.x, localPosition.y, value.z);
            }
        }

        public Vector2 anchorMin
        {
            get { return _anchorMin; }
            set { Vector2 kept = anchoredPosition; _anchorMin = value; anchoredPosition = kept; }
        }

        public Vector2 anchorMax
        {
            get { return _anchorMax; }
            set { Vector2 kept = anchoredPosition; _anchorMax = value; anchoredPosition = kept; }
        }

        public Vector2 pivot
        {
            get { return _pivot; }
            set { Vector2 kept = anchoredPosition; _pivot = value; anchoredPosition = kept; }
        }

        public Rect rect
        {
            get
            {
                Vector2 size = sizeDelta + Vector2.Scale(ParentRect.size, _anchorMax - _anchorMin);
                return new Rect(-_pivot.x * size.x, -_pivot.y * size.y, size.x, size.y);
            }
        }

        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, _pivot); }
            set
            {
                Vector2 shift = value - offsetMin;
                sizeDelta -= shift;
                anchoredPosition += Vector2.Scale(shift, Vector2.one - _pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - _pivot); }
            set
            {
                Vector2 shift = value - offsetMax;
                sizeDelta += shift;
                anchoredPosition += Vector2.Scale(shift, _pivot);
            }
        }
    }
}
