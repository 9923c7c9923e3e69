// Stand-in for DOTween (DG.Tweening): the Transform tweens UIButton starts, advanced by the
// engine stand-in's frames, and the delegate types that DelegateFactory names.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Takes one property of a transform from where it is to the end value, linearly over the
    /// duration.
    /// </summary>
    public class Tweener
    {
        internal Transform target;
        internal string property;
        internal Vector3 from;
        internal Vector3 to;
        internal float duration;
        internal float elapsed;
        internal System.Action<Vector3> apply;

        internal bool Step(float deltaTime)
        {
            if (target == null)
                return false;
            elapsed += deltaTime;
            // Progress here is linear, while DOTween's default ease is OutQuad, so a tween in this
            // stub reaches the same end value along a different curve.
            float t = duration > 0 ? elapsed / duration : 1;
            apply(Vector3.Lerp(from, to, t));
            return t < 1;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Start(target, "scale", target.localScale, endValue, duration, v => target.localScale = v);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Start(target, "localPosition", target.localPosition, endValue, duration, v => target.localPosition = v);
        }
    }

    public class DOTween : MonoBehaviour
    {
        private static readonly List<Tweener> running = new List<Tweener>();
        private static DOTween runner;

        internal static Tweener Start(Transform target, string property, Vector3 from, Vector3 to, float duration, System.Action<Vector3> apply)
        {
            if (runner == null)
                runner = new GameObject("[DOTween]").AddComponent<DOTween>();
            // In this stub a new tween replaces any running tween on the same target and property;
            // DOTween lets both run unless the old one is killed.
            running.RemoveAll(t => t.target == target && t.property == property);
            var tween = new Tweener { target = target, property = property, from = from, to = to, duration = duration, apply = apply };
            running.Add(tween);
            return tween;
        }

        private void Update()
        {
            foreach (Tweener tween in running.ToArray())
            {
                if (!tween.Step(Time.deltaTime))
                    running.Remove(tween);
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}
