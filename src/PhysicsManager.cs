/*
 * Holds a serializable array of joint and parent GameObject pairs, which Start sets to null when
 * the component starts.
 */
using UnityEngine;

public class PhysicsManager : MonoBehaviour
{
  [System.Serializable]
  public class ConnectBone {
    public GameObject joint;
    public GameObject parent;

    public ConnectBone(GameObject j=null, GameObject p=null) {
      joint = j; parent = p;
    }
  }

  public ConnectBone[] connect_bone_list;

  public void Start() {
    connect_bone_list = null;
  }
}
