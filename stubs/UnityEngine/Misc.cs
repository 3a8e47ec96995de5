// Stand-in for the Unity engine: time, input, screen, application, saved preferences, logging,
// downloads and the plain components that the scripts touch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace UnityEngine
{
    public static class Time
    {
        // the fixed step inside FixedUpdate, the frame's time elsewhere
        public static float deltaTime { get { return Engine.deltaTime; } }
        // the stand-in's clock, so a fast-forward runs the same code
        public static float realtimeSinceStartup { get { return Engine.time; } }
    }

    public enum KeyCode
    {
        None = 0, Return = 13, Escape = 27, KeypadEnter = 271,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        JoystickButton0 = 330, Joystick1Button0 = 350
    }

    public struct Touch
    {
        public int fingerId;
    }

    // fed by the Player for exactly one frame
    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static bool mouseDown, overUI;
        public static Vector3 mousePosition;
        /// <summary>
        /// Always 0 in this stub, so code for touches never runs; Unity gives the number of fingers
        /// touching the screen.
        /// </summary>
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { return new Touch { fingerId = index }; }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        /// <summary>
        /// Only button 0 ever reports a press here; Unity also reports the right (1) and middle (2)
        /// buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
        internal static void EndFrame() { keysDown.Clear(); mouseDown = false; overUI = false; }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 in this stub, unlike Unity, which gives the current screen or window width
        /// in pixels.
        /// </summary>
        public static int width { get { return 1280; } }
    }

    public static class Application
    {
        public static bool runInBackground;
        // a folder beside the running assembly
        public static string persistentDataPath
        {
            get
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        public static void Quit() { Engine.quitRequested = true; }
    }

    // kept in a file under Application.persistentDataPath, written on each change
    public static class PlayerPrefs
    {
        internal static Dictionary<string, int> values;
        internal static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, int> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, int>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int eq = line.LastIndexOf('=');
                        if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
                    }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static int GetInt(string key) { int v; return Values.TryGetValue(key, out v) ? v : 0; }
        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> kv in values) lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(FilePath, lines);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Output("[Debug] " + message); }
    }

    public class HideInInspector : Attribute { }

    // fetches http:// with a real request and file:// from disk
    public class WWW
    {
        volatile bool done;
        volatile float prog;
        public string error;
        byte[] data = new byte[0];

        public WWW(string url)
        {
            if (url.StartsWith("file://"))
            {
                try { data = File.ReadAllBytes("/" + url.Substring(7).TrimStart('/')); }
                catch (Exception e) { error = e.Message; }
                prog = 1;
                done = true;
                return;
            }
            Thread t = new Thread(() => Fetch(url)) { IsBackground = true };
            t.Start();
        }

        void Fetch(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Proxy = null;
                req.Timeout = 10000;
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                using (Stream s = resp.GetResponseStream())
                {
                    MemoryStream ms = new MemoryStream();
                    byte[] buf = new byte[8192];
                    int n;
                    while ((n = s.Read(buf, 0, buf.Length)) > 0)
                    {
                        ms.Write(buf, 0, n);
                        if (resp.ContentLength > 0) prog = (float)ms.Length / resp.ContentLength;
                    }
                    data = ms.ToArray();
                }
            }
            catch (Exception e) { error = e.Message; }
            prog = 1;
            done = true;
        }

        public bool isDone { get { return done; } }
        public float progress { get { return prog; } }
        public byte[] bytes { get { return data; } }
    }

    public class Collider : Component
    {
        /// <summary>
        /// Unity's Collider has no radius; in Unity only SphereCollider and CapsuleCollider carry
        /// one.
        /// </summary>
        public float radius = 0.5f;
    }

    public class Material
    {
        public Color color;
    }

    public class Renderer : Component
    {
        internal bool visible;
        public Material material = new Material();
    }

    public class TrailRenderer : Renderer
    {
        public float time;
    }

    public class ParticleSystem : Component
    {
        internal int plays;
        public void Play() { plays++; }
    }

    public class Animator : Behaviour
    {
        internal readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
    }

    // the screen says what plays
    public class AudioSource : Behaviour
    {
        internal bool isPlaying;
        public void Play() { isPlaying = true; Engine.Output("[Audio] " + name); }
        public void Stop() { isPlaying = false; }
    }
}
