using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only a serialized id and has no behaviour of its own.
/// </summary>
public class ObjId : MonoBehaviour
{
  public int objId;
  // Use this for initialization
  void Start()
  {
  
  }
}
