/*
 * Adds this morph's UV offsets, scaled by its current weight, into a shared composite array at the
 * positions in indices, rescaling only when the weight changes.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class UvMorph : MorphBase
{
  public MorphManager.PanelType panel;

  public int[] indices;
  public Vector2[] values;

  float prev_weight_ = 0.0f;
  Vector2[] values_cache_;

  public bool Compute(Vector2[] composite)
  {
    var flag = false;

    var weight = GetWeight(transform);
    // Rebuilds the cache on the first call or on a weight change, and only then returns true; for
    // example, weight 0.5 turns (2,4) into (1,2).
    if(prev_weight_ != weight || values_cache_ == null) {
      values_cache_ = values.Select(x => x * weight).ToArray();
      prev_weight_ = weight;
      flag = true;
    }

    for(int i=0, len=values_cache_.Length; i<len; ++i) {
      composite[indices[i]] += values_cache_[i];
    }

    return flag;
  }
}
