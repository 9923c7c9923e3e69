using UnityEngine;

/// <summary>
/// Holds the delegate types for a scrolling grid's callbacks, which DelegateFactory names.
/// </summary>
public class UIScrollGrid : MonoBehaviour
{
  public delegate void OnMoving(Vector2 position);

  public delegate void OnInitializeItem(GameObject item, int dataIndex);
}
