// Stand-in for the Unity engine: the texts and sliders of a screen.
namespace UnityEngine
{
    public class GUIText : Component
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
    }

    public class Slider : Component
    {
        float current;

        public float maxValue { get; set; } = 1;

        /// <summary>A value above maxValue is clamped to it.</summary>
        public float value
        {
            get => current;
            set => current = Math.Min(value, maxValue);
        }
    }
}
