// The example host: plays the Unity player's part for the game's scripts on the stand-in engine of
// stubs/UnityEngine. It builds the scenes main_menu, level_select and TheCity in code, with blank
// placeholders for art, loads main_menu, then runs the commands typed on standard input frame by
// frame and prints what the screen shows.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Seconds per frame; every command moves time on in whole frames of this length, so one second
    /// is 50 frames.
    /// </summary>
    const float FrameTime = 0.02f;
    /// <summary>
    /// Forty placeholder level assets, lvl1 to lvl40, made anew by each Begin and handed to
    /// level_secimi when TheCity is built.
    /// </summary>
    static GameObject[] prefabs;

    /// <summary>
    /// Begin registers the scenes and loads main_menu before the first command is read; the loop
    /// ends when standard input ends.
    /// </summary>
    public static void Main()
    {
        Begin();
        string line;
        while ((line = Console.ReadLine()) != null)
            Do(line);
    }

    /// <summary>A new run: a 1280x720 screen, the scenes in build order, main_menu loaded.</summary>
    public static void Begin()
    {
        // Clears the registered scenes, PlayerPrefs, the opened URL and the quit flag, so a second
        // Begin, as the tests make, neither adds each scene again nor keeps unlocked levels.
        PlayerLoop.Reset();
        Screen.width = 1280;
        Screen.height = 720;
        PlayerLoop.AddScene("main_menu", MainMenu);
        PlayerLoop.AddScene("level_select", LevelSelect);
        PlayerLoop.AddScene("TheCity", TheCity);
        // The level prefabs are assets, in no scene: loading main_menu empties the scene they were made in.
        prefabs = Enumerable.Range(1, 40).Select(i => new GameObject("lvl" + i)).ToArray();
        PlayerLoop.Load("main_menu");
    }

    /// <summary>
    /// Makes a named object at the given position in the scene being built; Load runs each builder
    /// only after emptying PlayerLoop.objects.
    /// </summary>
    static GameObject Obj(string name, float x = 0, float y = 0, float z = 0)
    {
        var o = new GameObject(name);
        o.transform.position = new Vector3(x, y, z);
        return o;
    }

    static void MainMenu()
    {
        Obj("camera", 0, 0, -10).AddComponent<Camera>();
        var menu = Obj("menu");
        menu.AddComponent<play_ui>().play = new GUIStyle();
        menu.AddComponent<backPress>();
        // At the bottom left of the camera's view: around pixel (136, 612).
        var icon = Obj("facebook", -7, -3.5f, 0);
        // The default unit box reaches 36 pixels either side of that point, since the view is 10
        // world units over 720 pixels: a click at (200, 612) is 64 pixels off and misses.
        icon.AddComponent<Collider>();
        icon.AddComponent<facebook>();
    }

    static void LevelSelect()
    {
        var menu = Obj("menu");
        menu.AddComponent<level_select>();
        menu.AddComponent<backPress>();
    }

    static void TheCity()
    {
        GameObject forklift = Obj("forklift", -17, 0, 0), catal = Obj("catal", -15, 0.2f, 0), palet = Obj("palet1", 0, 0, 10);
        // Every body gets a Collider because the touch, part, enter and leave commands refuse
        // objects without one.
        foreach (var body in new[] { forklift, catal, palet, Obj("finish", 20, 0, 10), Obj("sol_dis", -15, 2, 0), Obj("boden", 0, -1, 0), Obj("kamyon", 10, 0, -10), Obj("polySurface1", -30, 0, 20), Obj("araba", 30, 0, -20) })
            body.AddComponent<Collider>();
        forklift.AddComponent<Rigidbody>();
        forklift.AddComponent<collision_detect>();
        catal.AddComponent<froklift_kaldirma>();
        catal.AddComponent<fork_ust>();
        catal.AddComponent<forklift_colliders>();
        palet.AddComponent<Rigidbody>();
        var okMesh = Obj("ok_mesh", -17, 3, 0);
        okMesh.AddComponent<Renderer>();
        Obj("ok", -17, 3, 0).AddComponent<yonScript>().ok_mesh = okMesh;
        var timerText = Obj("timer");
        timerText.AddComponent<GUIText>();
        timerText.AddComponent<timer>();
        var game = Obj("game");
        var secim = game.AddComponent<level_secimi>();
        secim.car = forklift;
        // Fills the public fields lvl1 to lvl40 by name through reflection; prefabs is zero-based,
        // so level i takes prefabs[i - 1].
        for (int i = 1; i <= 40; i++)
            typeof(level_secimi).GetField("lvl" + i).SetValue(secim, prefabs[i - 1]);
        game.AddComponent<EndStateControl>();
        game.AddComponent<levelFinished>();
        var panel = game.AddComponent<gameOver>();
        panel.main = new GUIStyle();
        panel.level = new GUIStyle();
        panel.restart = new GUIStyle();
        panel.nextLevel = new GUIStyle();
        panel.yazi = new GUIStyle();
        panel.startapp = Obj("startapp");
        // Hidden: GameObject.Find and the frame loop skip it until SetActive(true) is called on
        // it.
        panel.startapp.SetActive(false);
        game.AddComponent<backPress>();
        Obj("camera", -17, 5, -10).AddComponent<kamera_kod>();
    }

    /// <summary>Runs one command; blank lines and # comments are skipped.</summary>
    public static void Do(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#"))
            return;
        // Echoing the command lets the printed output pair each result with what caused it.
        Console.WriteLine("> " + line);
        // RemoveEmptyEntries lets words be parted by several spaces; w[0] always exists because
        // the trimmed line is not empty.
        var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (w[0])
            {
                case "wait": Run(Number(w[1])); break;
                case "click":
                    // Commands give y from the top of the screen, as GUI rects do, while Input
                    // counts up from the bottom: click 1032 231 sets y to 720 - 231 = 489, and
                    // GUI.Button turns it back.
                    Input.mousePosition = new Vector3(Number(w[1]), Screen.height - Number(w[2]), 0);
                    Input.mouseDown = true;
                    // One frame is enough: the frame clears mouseDown at its end, so that frame's
                    // Update and OnGUI both see the click and later frames do not.
                    Run(FrameTime);
                    break;
                case "key": Press(w[1], FrameTime); break;
                case "hold": Press(w[1], Number(w[2])); break;
                case "touch": Contact(w, "OnCollisionEnter"); break;
                case "part": Contact(w, "OnCollisionExit"); break;
                case "enter": Contact(w, "OnTriggerEnter"); break;
                case "leave": Contact(w, "OnTriggerExit"); break;
                case "move": Find(w[1]).transform.position = new Vector3(Number(w[2]), Number(w[3]), Number(w[4])); break;
                case "speed":
                    // Only objects with a Rigidbody take a velocity; in TheCity these are forklift
                    // and palet1.
                    var body = Find(w[1]).rigidbody ?? throw new ArgumentException(w[1] + " has no Rigidbody");
                    body.velocity = new Vector3(Number(w[2]), Number(w[3]), Number(w[4]));
                    break;
                case "show": Show(); break;
                case "look": Look(Find(w[1])); break;
                default: throw new ArgumentException("unknown command " + w[0]);
            }
        }
        catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
        {
            // Missing words give IndexOutOfRangeException, bad numbers FormatException, unknown
            // names or commands ArgumentException; these are printed and the run goes on, while
            // any other exception ends it.
            Console.WriteLine("error: " + e.Message);
        }
    }

    static float Number(string s)
    {
        // Invariant culture, so 0.5 parses the same under every system locale.
        return float.Parse(s, CultureInfo.InvariantCulture);
    }

    static GameObject Find(string name)
    {
        // Only active objects are found, so an inactive one such as startapp gives this error.
        return GameObject.Find(name) ?? throw new ArgumentException("no object " + name);
    }

    static void Contact(string[] w, string message)
    {
        GameObject a = Find(w[1]), b = Find(w[2]);
        // Contact sends OnTrigger messages the other object's Collider, so both must have one.
        if (a.collider == null || b.collider == null)
            throw new ArgumentException("a contact needs a Collider on both objects");
        PlayerLoop.Contact(a, b, message);
    }

    static void Run(float seconds)
    {
        // Rounds to whole frames: wait 1 runs 50 frames, wait 0.4 runs 20, and a wait under 0.01 s
        // runs none.
        for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
            PlayerLoop.Frame(FrameTime);
    }

    static void Press(string key, float seconds)
    {
        // The first frame clears keysDown, so GetKeyDown sees the press once, while keysHeld lasts
        // through every frame of the hold; the name must match a KeyCode name such as Escape, or
        // the string a script passes to GetKey.
        Input.keysDown.Add(key);
        Input.keysHeld.Add(key);
        Run(seconds);
        Input.keysHeld.Remove(key);
    }

    static void Show()
    {
        Console.WriteLine("scene: " + Application.loadedLevelName);
        // drawn holds only the last frame's OnGUI calls, since each frame clears it before OnGUI.
        foreach (var (kind, text, rect) in PlayerLoop.drawn)
            Console.WriteLine($"  {kind} \"{text}\" {rect}");
        // Lists the GUIText of every object in the scene, inactive ones too, since
        // PlayerLoop.objects is not filtered here.
        foreach (var text in PlayerLoop.objects.Select(o => o.GetComponent<GUIText>()).Where(t => t != null))
            Console.WriteLine($"  guitext {text.gameObject.name}: {text.text}");
        Console.WriteLine("url: " + PlayerLoop.openedUrl + "; quit: " + PlayerLoop.quitCalled);
        Console.WriteLine("prefs: " + string.Join(" ", PlayerPrefs.values.Select(p => p.Key + "=" + p.Value)));
    }

    static void Look(GameObject o)
    {
        var renderer = o.renderer;
        // The colour is printed only for objects with a Renderer, such as ok_mesh.
        Console.WriteLine($"{o.name}: position {o.transform.position} facing {o.transform.forward}" + (renderer != null ? " colour " + renderer.material.color : ""));
    }
}
