// Plain stand-in for the Unity engine (a host program, not rebuilt here): its player loop and the
// static services that the game's scripts call. The host registers the scenes, sets the screen,
// the input and the contacts, and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        /// <summary>The objects of the scene that is loaded.</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>What OnGUI drew in the last frame: kind, text and rect.</summary>
        public static readonly List<(string kind, string text, Rect rect)> drawn = new List<(string, string, Rect)>();
        public static string openedUrl;
        public static bool quitCalled;
        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        static readonly List<(IEnumerator routine, double at)> routines = new List<(IEnumerator, double)>();
        static double now;
        internal static string pending;

        public static void AddScene(string name, Action build) { scenes.Add((name, build)); }

        internal static int SceneIndex(string name) { return scenes.FindIndex(s => s.name == name); }
        internal static string SceneName(int index) { return scenes[index].name; }

        /// <summary>Forgets the registered scenes and all that the run kept: a new run of the player.</summary>
        public static void Reset()
        {
            scenes.Clear();
            PlayerPrefs.values.Clear();
            openedUrl = null;
            quitCalled = false;
            pending = null;
        }

        /// <summary>Empties the scene and builds the named one in its place.</summary>
        public static void Load(string name)
        {
            objects.Clear();
            routines.Clear();
            drawn.Clear();
            Application.loadedLevelName = name;
            Application.loadedLevel = SceneIndex(name);
            scenes[Application.loadedLevel].build();
        }

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            now += deltaTime;
            foreach (var c in Live().Where(c => !c.awoken))
            {
                c.awoken = true;
                Send(c, "Awake");
            }
            foreach (var c in Live().Where(c => !c.started))
            {
                c.started = true;
                Send(c, "Start");
            }
            foreach (var c in Live())
                Send(c, "Update");
            foreach (var r in routines.Where(r => r.at <= now + 1e-6).ToList())
            {
                routines.Remove(r);
                Step(r.routine);
            }
            drawn.Clear();
            foreach (var c in Live())
                Send(c, "OnGUI");
            Input.keysDown.Clear();
            Input.mouseDown = false;
            if (pending != null)
            {
                var name = pending;
                pending = null;
                Load(name);
            }
        }

        /// <summary>Sends a contact message (OnCollisionEnter/Exit, OnTriggerEnter/Exit) to the components of both objects, each told the other.</summary>
        public static void Contact(GameObject a, GameObject b, string message)
        {
            foreach (var (self, other) in new[] { (a, b), (b, a) })
                foreach (var c in self.components.ToList())
                    Send(c, message, message.StartsWith("OnTrigger") ? (object)other.collider : new Collision { gameObject = other });
        }

        static List<MonoBehaviour> Live()
        {
            return objects.Where(o => o.active).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        static void Send(Component c, string message, params object[] args)
        {
            var m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null && m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine)
                Step(routine);
        }

        static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
                routines.Add((routine, now + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static int loadedLevel;

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void LoadLevel(string name) { PlayerLoop.pending = name; }
        public static void LoadLevel(int index) { PlayerLoop.pending = PlayerLoop.SceneName(index); }
        public static void Quit() { PlayerLoop.quitCalled = true; }
        public static void OpenURL(string url) { PlayerLoop.openedUrl = url; }
    }

    public static class Input
    {
        /// <summary>Set by the host: the keys held, those pressed this frame, the left button pressed this frame, and where the mouse is (y up from the bottom).</summary>
        public static readonly HashSet<string> keysHeld = new HashSet<string>(), keysDown = new HashSet<string>();
        public static bool mouseDown;
        public static Vector3 mousePosition;

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key.ToString()); }
        public static bool GetKey(string name) { return keysHeld.Contains(name); }
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
    }

    public static class GUI
    {
        public static bool Button(Rect position, string text, GUIStyle style = null)
        {
            PlayerLoop.drawn.Add(("button", text, position));
            float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
            return Input.mouseDown && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
        }

        public static void Box(Rect position, string text) { PlayerLoop.drawn.Add(("box", text, position)); }

        public static string TextField(Rect position, string text, GUIStyle style)
        {
            PlayerLoop.drawn.Add(("textfield", text, position));
            return text;
        }
    }

    public static class PlayerPrefs
    {
        public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        public static void SetInt(string key, int value) { values[key] = value; }
        public static int GetInt(string key) { return values.TryGetValue(key, out var v) ? v : 0; }
    }

    public static class Screen
    {
        public static int width, height;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine("log: " + message); }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int min, int max) { return random.Next(min, max); }
    }
}
