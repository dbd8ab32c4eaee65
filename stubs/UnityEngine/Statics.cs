// Stand-in for Unity's static services the scripts call: Time, Input, Random, Mathf, Application, Debug.
namespace UnityEngine
{
    public enum KeyCode
    {
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 s in this stub, whereas in Unity it is the measured length of the last
        /// frame.
        /// </summary>
        public static float deltaTime { get; internal set; } = Engine.frameLength;
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Engine.keysHeld.Contains(key);

        public static float GetAxis(string axisName) => Engine.axes.TryGetValue(axisName, out var value) ? value : 0;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) => generator = new System.Random(seed);

        // As Unity's int Range: the maximum is excluded.
        public static int Range(int minInclusive, int maxExclusive) => generator.Next(minInclusive, maxExclusive);
    }

    public static class Mathf
    {
        public static float Abs(float f) => System.Math.Abs(f);
    }

    public static class Application
    {
        public static void OpenURL(string url) => Engine.Print("url: " + url);

        public static void Quit()
        {
            Engine.Print("quit");
            Engine.quit = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Print(message?.ToString());
    }
}
