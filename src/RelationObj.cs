/*
 * Holds two public Transform lists set in the inspector; Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class RelationObj : MonoBehaviour
{
  public List<Transform> tRelationObjs;
  public List<Transform> tFrontObjs;
  // Use this for initialization
  void Start()
  {
  
  }
}
