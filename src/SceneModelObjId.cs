using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only two serialized ids and has no behaviour of its own.
/// </summary>
public class SceneModelObjId : MonoBehaviour
{
  public int objId;
  public int buildingId;
  // Use this for initialization
  void Start()
  {
  
  }
}
