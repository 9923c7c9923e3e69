using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Blinks the object's Image: while flickering, its alpha switches between the original value and
/// zero every interval seconds. StopFicker puts the original alpha back.
/// </summary>
public class FlickerObj : MonoBehaviour
{
  public float interval = 0.25f;
  private Image image;
  private float alpha;
  private float elapsed;
  private bool flickering;
  private bool hidden;

  public void StartFicker()
  {
    image = GetComponent<Image>();
    if (flickering || image == null)
    {
      return;
    }
    alpha = image.color.a;
    elapsed = 0;
    hidden = false;
    flickering = true;
  }

  public void StopFicker()
  {
    if (!flickering)
    {
      return;
    }
    flickering = false;
    SetAlpha(alpha);
  }

  void Update()
  {
    if (!flickering)
    {
      return;
    }
    elapsed += Time.deltaTime;
    if (elapsed >= interval)
    {
      elapsed -= interval;
      hidden = !hidden;
      SetAlpha(hidden ? 0 : alpha);
    }
  }

  void SetAlpha(float a)
  {
    Color color = image.color;
    color.a = a;
    image.color = color;
  }
}
