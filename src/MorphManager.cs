using UnityEngine;

public class MorphManager : MonoBehaviour
{
  // The model's morph panels that each morph belongs to.
  public enum PanelType {
  }
}
