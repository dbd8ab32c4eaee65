// Stand-in for Unity's UnityEngine.UI: Image, Text, Button and Slider, each a Behaviour on its own GameObject.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
    }

    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Button : Behaviour
    {
    }

    public class Slider : Behaviour
    {
        /// <summary>
        /// Any float is kept here. Unity's Slider clamps value to its minValue..maxValue range.
        /// </summary>
        public float value { get; set; }
    }
}
