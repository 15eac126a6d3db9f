// Stand-in for the Unity engine: scripts and the frame loop that runs them.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Runs the coroutine at once up to its first yield; the frames run the rest.</summary>
        public void StartCoroutine(string methodName)
        {
            if (Engine.Call(this, methodName) is IEnumerator routine)
            {
                var coroutine = (this, methodName, routine);
                if (Engine.Step(coroutine))
                {
                    Engine.Coroutines.Add(coroutine);
                }
            }
        }
    }

    /// <summary>The frame loop, as the Unity player runs it.</summary>
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new();
        internal static readonly List<MonoBehaviour> Behaviours = new();
        internal static readonly List<(MonoBehaviour script, string method, IEnumerator routine)> Coroutines = new();
        internal static string levelToLoad;

        /// <summary>
        /// Start for each script not yet started, in the order added; Update for all; each coroutine one
        /// step; then a pending LoadLevel destroys the scene's objects (static fields stay).
        /// </summary>
        public static void Frame()
        {
            foreach (MonoBehaviour script in Behaviours.ToArray())
            {
                if (!script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            }
            foreach (MonoBehaviour script in Behaviours.ToArray())
            {
                Call(script, "Update");
            }
            foreach (var coroutine in Coroutines.ToArray())
            {
                if (!Step(coroutine))
                {
                    Coroutines.Remove(coroutine);
                }
            }
            if (levelToLoad != null)
            {
                Objects.Clear();
                Behaviours.Clear();
                Coroutines.Clear();
                Console.WriteLine("scene " + levelToLoad);
                levelToLoad = null;
            }
        }

        /// <summary>Calls the script's method by name, private or not; an exception is printed and the loop goes on.</summary>
        public static object Call(MonoBehaviour script, string method)
        {
            MethodInfo found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return found?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Report(script, method, e.InnerException);
                return null;
            }
        }

        internal static bool Step((MonoBehaviour script, string method, IEnumerator routine) coroutine)
        {
            try
            {
                return coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Report(coroutine.script, coroutine.method, e);
                return false;
            }
        }

        static void Report(MonoBehaviour script, string method, Exception e)
        {
            Console.WriteLine($"error {script.GetType().Name}.{method}: {e.GetType().Name}: {e.Message}");
        }
    }
}
