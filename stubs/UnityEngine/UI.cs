// Stand-in for the Unity engine's UI, so the scripts in src/ build and run here.
using System;

namespace UnityEngine.UI
{
    /// <summary>
    /// A value kept within [0, maxValue], also when maxValue changes.
    /// </summary>
    public class Slider : Component
    {
        float max = 1;
        float current;

        public float maxValue
        {
            get { return max; }
            set { max = value; this.value = current; }
        }

        public float value
        {
            get { return current; }
            set { current = Math.Clamp(value, 0, Math.Max(0, max)); }
        }
    }

    public class Text : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class InputField : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Holds the object that the last click selected.
    /// </summary>
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }

        public GameObject currentSelectedGameObject { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
    }
}
