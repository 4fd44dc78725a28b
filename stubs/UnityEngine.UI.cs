// Stand-in for Unity's UI components: only the members that src/ and example/ call. Nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = string.Empty;
    }

    public class Image : Component
    {
        float fillAmount_ = 1;

        /// <summary>Kept within 0..1, as Unity does.</summary>
        public float fillAmount
        {
            get { return fillAmount_; }
            set { fillAmount_ = Math.Max(0, Math.Min(1, value)); }
        }
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
