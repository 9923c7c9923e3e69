using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

[ExecuteInEditMode]
public class ImageUtils : MonoBehaviour
{
  public string imageName;

  /// <summary>
  /// Fills imageName from the sprite name only when the field is empty. ExecuteInEditMode makes this
  /// run in the editor too.
  /// </summary>
  void Awake()
  {
    Image _image = (Image)transform.GetComponent(typeof(Image));
    if (string.IsNullOrEmpty(imageName))
    {
      imageName = _image.sprite.name;
    }
  }

  void Start()
  {
    Image _image = (Image)transform.GetComponent(typeof(Image));
    // Resizes to the sprite's native size before the image is shown.
    _image.SetNativeSize();
    _image.enabled = true;
  }
}
