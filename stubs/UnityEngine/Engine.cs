// Stand-in for Unity's player loop: the scene's objects, their frames, the held input and what the engine prints.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float frameLength = 0.02f;
        public static Action<string> output = Console.WriteLine;
        public static string activeScene = "";
        public static bool quit;
        internal static List<GameObject> scene = new List<GameObject>();
        internal static string sceneToLoad;
        internal static HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static void Print(string line) => output(line);

        public static void Hold(KeyCode key, bool down)
        {
            if (down) keysHeld.Add(key); else keysHeld.Remove(key);
        }

        public static void SetAxis(string name, float value) => axes[name] = value;

        // One frame: Start for each behaviour not started yet, the player's input (a click, a touch), then Update
        // for all, then a requested scene load.
        public static void Frame(Action input = null)
        {
            // deltaTime is fixed at 0.02 s for every frame, unlike Unity, where it is the measured
            // time of the previous frame and varies.
            Time.deltaTime = frameLength;
            foreach (var behaviour in Running().Where(b => !b.started))
            {
                if (!Runs(behaviour)) continue;
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            input?.Invoke();
            foreach (var behaviour in Running().Where(b => b.started))
                if (Runs(behaviour)) Call(behaviour, "Update");
            EndOfFrame();
        }

        static void EndOfFrame()
        {
            if (sceneToLoad == null) return;
            scene.Clear();
            activeScene = sceneToLoad;
            sceneToLoad = null;
            Print("scene: " + activeScene);
        }

        // A message such as OnCollisionEnter, sent to every script of an active object whatever its access.
        public static void Send(GameObject target, string message, object argument)
        {
            if (!target.activeSelf) return;
            foreach (var behaviour in target.GetComponents<MonoBehaviour>())
                Call(behaviour, message, argument);
        }

        static List<MonoBehaviour> Running() =>
            scene.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(Runs).ToList();

        static bool Runs(MonoBehaviour behaviour) =>
            behaviour.enabled && behaviour.gameObject.activeSelf && scene.Contains(behaviour.gameObject);

        public static void Call(MonoBehaviour behaviour, string name, params object[] arguments)
        {
            var method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, arguments.Select(a => a.GetType()).ToArray(), null);
            try
            {
                method?.Invoke(behaviour, arguments);
            }
            catch (TargetInvocationException e)
            {
                Print($"error: {behaviour.GetType().Name}.{name}: {e.InnerException.Message}");
            }
        }
    }
}
