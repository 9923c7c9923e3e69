/*
 * On enable, passes its Text component and strkey to Util.CallMethod with "TextUtils" and
 * "SetString". CreateNewLink builds or reuses a child Image named "Link" as a 2-unit line under
 * the text, as wide as the text's preferred width. It copies the text color and any Outline or
 * Shadow color onto that line. CreateLink instead turns a child Text named "Text" into a stretched
 * "Underline" filled with underscores.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using LuaFramework;
using LuaInterface;

public class TextUtils : MonoBehaviour
{
  public String strkey;
  public bool bUnderline = false;
  public bool ChoiceDBStr = true;

  private static Font defaultFont = null;
  private Font FindDefaultFont()
  {
    // Arial is searched among loaded fonts only until it is found, then served from the static
    // cache shared by all instances.
    if (defaultFont != null)
      return defaultFont;

    foreach (Font font in Resources.FindObjectsOfTypeAll(typeof(Font)))
    {
      if (font.name == "Arial")
      {
        defaultFont = font;
        break;
      }
    }
    return defaultFont;
  }

  void OnEnable()
  {
    
    Text _text = (Text)transform.GetComponent(typeof(Text));
    Util.CallMethod("TextUtils", "SetString", _text, strkey);
  }

  /// <summary>
  /// 根据文本创建UI直线
  /// </summary>
  /// <param name="text">要依附的文本</param>
  public void CreateNewLink(Text text)
  {
    if (text == null)
      return;
    RectTransform _textTransform = text.GetComponent<RectTransform>();
    Vector2 _anchor = Text.GetTextAnchorPivot(text.alignment);
    Vector2 _textSize = _textTransform.sizeDelta;
    ContentSizeFitter _fitter = text.GetComponent<ContentSizeFitter>();
    if (_fitter)
    {
      _anchor = _textTransform.pivot;
      _textSize = new Vector2(text.preferredWidth, text.preferredHeight);
    }

    //计算x
    float _offsetX = 0;
    // _anchor.x is 0, 0.5 or 1 for left, center or right alignment. For example, a 200-wide
    // left-aligned rect with 80-wide text gives -100 + 40 = -60.
    if (_anchor.x == 0)
    {
      _offsetX = -_textSize.x / 2 + text.preferredWidth * 0.5f;
    }
    else if (_anchor.x == 0.5f)
    {
      _offsetX = 0;
    }
    else
    {
      _offsetX = _textSize.x / 2 - text.preferredWidth * 0.5f;
    }
    // Width times (0.5 - pivot.x) is added next, for example +40 for pivot x 0 and 80-wide text.
    if (!_fitter)
    {
      _offsetX += text.preferredWidth * (0.5f - _textTransform.pivot.x);
    }
    else
    {
      _offsetX += _textTransform.sizeDelta.x * (0.5f - _textTransform.pivot.x);
    }

    //计算y
    float _offsetY = text.resizeTextForBestFit ? -text.resizeTextMaxSize * 0.5f : -text.fontSize * 0.5f;

    //创建或找到物体
    Image _img = null;
    Transform _link = text.transform.Find("Link");
    if (_link == null)
    {
      GameObject _linkGO = new GameObject("Link");
      _linkGO.transform.SetParent(text.transform);
      _linkGO.transform.localScale = Vector3.one;
      _linkGO.transform.localEulerAngles = Vector3.zero;
      _img = _linkGO.AddComponent<Image>();
      _link = _img.transform;
    }
    else
    {
      _img = _link.GetComponent<Image>();
    }
    _img.color = text.color;
    float _height = 2;

    _link.GetComponent<RectTransform>().sizeDelta = new Vector2(text.preferredWidth, _height);
    // The line is centered half a font size plus one unit below, so fontSize 20 gives y = -11.
    _link.localPosition = new Vector3(_offsetX, _offsetY - _height * 0.5f, 0);

    Outline _outline = text.gameObject.GetComponent<Outline>();
    if (_outline != null)
    {
      Outline _linkOutline = _img.gameObject.GetComponent<Outline>();
      if (_linkOutline == null)
      {
        _linkOutline = _img.gameObject.AddComponent<Outline>();
      }
      _linkOutline.effectColor = _outline.effectColor;
    }
    Shadow _shadow = text.gameObject.GetComponent<Shadow>();
    if (_shadow != null)
    {
      Shadow _linkShadow = _img.gameObject.GetComponent<Shadow>();
      if (_linkShadow == null)
      {
        _linkShadow = _img.gameObject.AddComponent<Shadow>();
      }
      _linkShadow.effectColor = _shadow.effectColor;
    }
  }
  /// <summary>
  /// 根据文本创建UI下划线，注：创建完后记得修改改线的图片、颜色
  /// </summary>
  /// <param name="text">要依附的文本</param>
  public void CreateLink(Text text)
  {
    if (text == null)
      return;

    // Needs a child named "Text" that has a Text component; otherwise GetComponent runs on null
    // and throws.
    Text _link = text.transform.Find("Text").GetComponent<Text>();
    _link.name = "Underline";
    _link.transform.SetParent(text.transform);
    RectTransform _rect = _link.rectTransform;
    _rect.anchoredPosition3D = Vector3.zero;
    _rect.offsetMax = Vector2.zero;
    _rect.offsetMin = Vector2.zero;
    _rect.anchorMax = Vector2.one;
    _rect.anchorMin = Vector2.zero;

    //头尾填充字符使下划线比文本长
    _link.text = "_";
    float _charWidth = _link.preferredWidth;
    float _textWidth = text.preferredWidth;
    // The count is the text width over one underscore's width, rounded, so 100 / 9 gives 11
    // underscores in total, and never fewer than one.
    int _charCount = (int)Mathf.Round(_textWidth / _charWidth);
    for (int i = 1; i < _charCount; i++)
    {
      _link.text += "_";
    }
  }
}
