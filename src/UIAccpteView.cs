/*
 * On start, scales the object to suit the screen's aspect, measured against a 1280x720 reference.
 * It then shifts the object so that, for a centered pivot, the side named by acceptAnchor keeps
 * its place.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIAccpteView : MonoBehaviour
{
  public bool isAcceptX = true;
  public bool isAcceptY = true;
  public TextAnchor acceptAnchor = TextAnchor.MiddleCenter;

  // Use this for initialization
  void Start()
  {
    Vector2 _screen = new Vector2(Screen.currentResolution.width, Screen.currentResolution.height);
    if (Application.isEditor)
    {
      _screen = new Vector2(Screen.width, Screen.height);
    }
    // x stays 1 and y is height/width over 720/1280, so 1024x768 gives about 1.33.
    Vector2 _scalAdjust = new Vector2(1f, 1280 / _screen.x * _screen.y / 720);
    Vector3 _pos = transform.localPosition;
    Vector2 _panelSize = gameObject.GetComponent<RectTransform>().sizeDelta;
    
    if (isAcceptX && isAcceptY) 
    {
      float scal = Mathf.Max(_scalAdjust.x, _scalAdjust.y);
      transform.localScale *= scal;
    }
    else
    {
      if (isAcceptX)
      {
        transform.localScale = new Vector3(transform.localScale.x * _scalAdjust.x, transform.localScale.y, transform.localScale.z);
      }
      if (isAcceptY)
      {
        transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y * _scalAdjust.y, transform.localScale.z);
      }
    }
    // TextAnchor values run row by row, so % 3 gives the column (0 to 2) and / 3 gives the row.
    // UpperLeft with scale 1.33 and width 100 moves x by about +16.7.
    int _offset_x = (int)acceptAnchor % 3;//获取x轴偏移值
    int _offset_y = (int)acceptAnchor / 3;//获取y轴偏移值
    _pos += new Vector3((_offset_x - 1) * _panelSize.x * (1 - transform.localScale.x) / 2, -1 * (_offset_y - 1) * _panelSize.y * (1 - transform.localScale.y) / 2, 0f);
    transform.localPosition = _pos;
  }
}
