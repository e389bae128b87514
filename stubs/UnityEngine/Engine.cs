// Stand-in for the Unity engine, so the scripts in src/ build and run here.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;

        /// <summary>
        /// The frame's length times timeScale, set by the frame loop.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Application
    {
        /// <summary>
        /// No browser here: the URL goes to standard output.
        /// </summary>
        public static void OpenURL(string url)
        {
            System.Console.WriteLine(url);
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>
        /// From min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public readonly record struct Color(float r, float g, float b, float a)
    {
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }
}
