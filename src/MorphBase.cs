using UnityEngine;

public class MorphBase : MonoBehaviour
{
  // The morph's weight rides on its object's local position z, so an animation can drive it.
  protected float GetWeight(Transform t)
  {
    return t.localPosition.z;
  }
}
