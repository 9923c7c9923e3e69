/*
 * Keeps a BoxCollider matching its RectTransform: the size equals the rect size with depth 1, and
 * the center moves from the pivot to the middle of the rect. Update compares the cached size and
 * pivot every frame, in the editor too, and rewrites the collider only when either has changed.
 */
#region

using UnityEngine;

#endregion

[ExecuteInEditMode]
[RequireComponent(typeof(RectTransform))]
[RequireComponent(typeof(BoxCollider))]
public class UGUIBoxCollider : MonoBehaviour
{
  private RectTransform rectTransform;
  private BoxCollider boxCollider;

  private Vector2 rectSize = Vector2.zero;
  private Vector2 rectPivot = Vector2.zero;

  void Awake()
  {
    rectTransform = transform as RectTransform;
    boxCollider = GetComponent<BoxCollider>();
  }

  void Start()
  {
    InNeedUpdateColliderBox();

    SetColliderBox();
  }

  void Update()
  {
    if (InNeedUpdateColliderBox())
      SetColliderBox();
  }

  void SetColliderBox()
  {
    boxCollider.size = new Vector3(rectSize.x, rectSize.y, 1f);
    // Pivot (0,0) with a 100x50 rect gives center (50, 25).
    boxCollider.center = new Vector3(-(rectPivot.x - 0.5f) * rectSize.x, -(rectPivot.y - 0.5f) * rectSize.y, 0);
  }

  bool InNeedUpdateColliderBox()
  {
    bool changed = false;
    if (rectSize != rectTransform.rect.size)
    {
      changed = true;
      rectSize = rectTransform.rect.size;
    }
    if (rectPivot != rectTransform.pivot)
    {
      changed = true;
      rectPivot = rectTransform.pivot;
    }
    return changed;
  }
}
