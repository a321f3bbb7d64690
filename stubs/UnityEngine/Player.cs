// Stand-in for the Unity player loop and scene management: Player runs the frames that the host
// asks for and sends the MonoBehaviour messages; SceneManager, Time, Application and Debug hold
// only the members that the game's scripts and the example host call.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>The host's handle on the engine: one call runs one frame.</summary>
    public static class Player
    {
        public const float fixedDeltaTime = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static double fixedTime;

        /// <summary>
        /// Awake and Start where due, FixedUpdate and a physics step for each 0.02 s that passed,
        /// then Update; the frame's input is then dropped and a scene load takes effect.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Wake();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
            }
            for (fixedTime += deltaTime; fixedTime >= fixedDeltaTime - 1e-5; fixedTime -= fixedDeltaTime)
            {
                Time.deltaTime = fixedDeltaTime;
                SendToRunning("FixedUpdate");
                Physics2D.Step(fixedDeltaTime);
            }
            Time.deltaTime = deltaTime;
            SendToRunning("Update");
            Input.EndFrame();
            SceneManager.EndFrame();
        }

        /// <summary>Destroys every object, kept ones too, so that the host can start again.</summary>
        public static void Reset()
        {
            Destroy(objects.ToList());
            fixedTime = 0;
            Input.EndFrame();
            Application.hasQuit = false;
        }

        internal static void Destroy(List<GameObject> gone)
        {
            foreach (GameObject o in gone)
                foreach (MonoBehaviour behaviour in o.components.OfType<MonoBehaviour>().Where(b => b.awoken))
                    behaviour.Send("OnDestroy");
            objects.RemoveAll(gone.Contains);
        }

        internal static void Wake()
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.awoken && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.awoken = true;
                    behaviour.Send("Awake");
                }
            }
        }

        static void SendToRunning(string message)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
                if (behaviour.started && behaviour.gameObject.activeInHierarchy)
                    behaviour.Send(message);
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        internal static IEnumerable<T> Active<T>() where T : class
        {
            return Visible().SelectMany(o => o.components.OfType<T>());
        }

        /// <summary>The active objects of the scene and the kept ones, for the host to show.</summary>
        public static IEnumerable<GameObject> Visible()
        {
            return objects.Where(o => o.activeInHierarchy);
        }
    }

    public static class Time
    {
        /// <summary>The frame's time; inside FixedUpdate, the fixed step.</summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Application
    {
        /// <summary>False, as on a device; a test may set it.</summary>
        public static bool isEditor { get; set; }

        /// <summary>Set by Quit, for the host to stop.</summary>
        public static bool hasQuit { get; internal set; }

        public static void Quit()
        {
            hasQuit = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message ?? "Null");
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        /// <summary>From min up to, and without, max.</summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string pending;
        static Scene active;

        /// <summary>The host registers each scene by name with the code that builds it.</summary>
        public static void Register(string sceneName, Action build)
        {
            builders[sceneName] = build;
        }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return active;
        }

        internal static void EndFrame()
        {
            if (pending == null)
                return;
            active = new Scene { name = pending };
            pending = null;
            Player.Destroy(Player.objects.Where(o => !o.transform.root.gameObject.kept).ToList());
            builders[active.name]();
            Player.Wake();
        }
    }
}
