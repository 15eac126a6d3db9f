// Stand-in for the Unity engine: the texts and sliders of a screen.
namespace UnityEngine
{
    public class GUIText : Component
    {
        string content = "";

        /// <summary>Like Unity's, null is taken as "".</summary>
        public string text { get => content; set => content = value ?? ""; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string content = "";

        /// <summary>Like Unity's, null is taken as "".</summary>
        public string text { get => content; set => content = value ?? ""; }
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
