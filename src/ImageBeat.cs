/*
 * Moves rectImage back and forth along one axis while enabled: along Y when iDirect is 1,
 * otherwise along X, and it stops on disable. Each step adds speed for beatRange steps, then
 * subtracts it for as many steps. The Y loop first resets the position and index to zero and steps
 * once per end of frame. The X loop keeps the current position and index and steps once per fixed
 * update.
 */
using UnityEngine;
using UnityEngine.Sprites;
using UnityEngine.UI;
using System.Collections;

public class ImageBeat : MonoBehaviour
{
  private int index = 0;

  public int iDirect = 1;
  public RectTransform rectImage;
  public float speed = 1;
  public int beatRange = 25;

  void OnEnable()
  {
    if (iDirect == 1)
    {
      StartCoroutine("playY");
    }
    else
    {
      StartCoroutine("playX");
    }
  }

  void OnDisable()
  {
    StopAllCoroutines();
  }

  IEnumerator playY()
  {
    rectImage.anchoredPosition = Vector3.zero;
    index = 0;
    while (true)
    {
      if (index < beatRange)
      {
        rectImage.anchoredPosition += new Vector2(0, speed);
      }
      else
      {
        rectImage.anchoredPosition += new Vector2(0, -1.0f * speed);
      }

      index++;
      // With beatRange 25, index runs from 0 to 49, so the image is back where it started after
      // every 50 steps.
      if (index >= beatRange * 2)
      {
        index = 0;
      }

      yield return new WaitForEndOfFrame();
    }
  }

  IEnumerator playX()
  {
    while (true)
    {
      if (index < beatRange)
      {
        rectImage.anchoredPosition += new Vector2(speed, 0);
      }
      else
      {
        rectImage.anchoredPosition += new Vector2(-1.0f * speed, 0);
      }

      index++;
      if (index >= beatRange * 2)
      {
        index = 0;
      }

      yield return new WaitForFixedUpdate();
    }
  }
}
