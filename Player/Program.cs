// The start, not the engine: runs the frames in real time, reads one command a line and prints the screen.
// Commands: a KeyCode name or number; click NAME; tap X Y; wait SECONDS; look; quit.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Assets.GameData;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each Player builds a fresh scene with MainScene.Build, which resets the engine first, so a
/// second Player in one process replaces the world of the first.
/// </summary>
internal class Player
{
    /// <summary>
    /// These are the lines of the last PrintScreen; the next call prints only what differs from
    /// them.
    /// </summary>
    List<string> screen = new List<string>();

    internal Player(PLATFORM platform)
    {
        MainScene.Build(platform);
    }

    static int Main(string[] args)
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        PLATFORM platform = PLATFORM.TV;
        int at = Array.IndexOf(args, "--platform");
        // The value after --platform is matched ignoring case. A name missing from PLATFORM makes
        // Enum.Parse throw, and a flag with no value after it keeps TV.
        if (at >= 0 && at + 1 < args.Length) platform = (PLATFORM)Enum.Parse(typeof(PLATFORM), args[at + 1], true);
        Console.InputEncoding = new UTF8Encoding(false);
        BlockingCollection<string> lines = new BlockingCollection<string>();
        // Console.ReadLine blocks, so it runs on a background thread while the frame loop only
        // polls the queue. CompleteAdding at the end of input lets the loop stop once the queue is
        // empty.
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        Player player = new Player(platform);
        Stopwatch clock = Stopwatch.StartNew();
        long frames = 0;
        while (!Engine.quitRequested)
        {
            string command;
            // A queued command always runs before the next idle frame.
            if (lines.TryTake(out command)) player.Execute(command);
            else if (lines.IsCompleted) break;
            else
            {
                player.Frame();
                frames++;
                // Frame n is due at n*1000/60 ms, so after 120 frames at 1990 ms the loop sleeps
                // 10 ms. Frames run by commands are not counted here. A loop more than a second
                // behind resets the count to the clock rather than catching up in a burst.
                int ahead = (int)(frames * 1000 / 60 - clock.ElapsedMilliseconds);
                if (ahead > 0) Thread.Sleep(ahead);
                else if (ahead < -1000) frames = clock.ElapsedMilliseconds * 60 / 1000;
            }
        }
        Engine.Quit();
        return 0;
    }

    internal void Frame(Action beforeUpdate = null)
    {
        Engine.Frame(beforeUpdate);
        PrintScreen();
    }

    internal void Execute(string command)
    {
        string[] w = command.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        KeyCode key;
        int code;
        switch (w[0])
        {
            case "quit":
                Engine.quitRequested = true;
                return;
            case "wait":
                // Seconds become frames at 60 a second, rounded, so wait 0.5 runs 30 frames back
                // to back without Main's pacing. It stops early once a frame asks to quit.
                int n = (int)Math.Round(float.Parse(w[1], CultureInfo.InvariantCulture) * 60);
                for (int i = 0; i < n && !Engine.quitRequested; i++) Frame();
                return;
            case "look":
                foreach (GameObject root in Engine.roots.ToArray())
                    if (root != MainScene.Canvas)
                        foreach (GameObject go in root.Tree())
                            if (go.activeInHierarchy && (go.GetComponent<Collider>() != null || go.GetComponent<Renderer>() != null))
                                Engine.Output("look: " + go.name + " " + go.transform.position);
                return;
            case "tap":
                Input.mouseDown = true;
                Input.mousePosition = new Vector3(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture), 0);
                Frame();
                return;
            case "click":
                Button button = AllObjects().Where(go => go.activeInHierarchy && Named(go, w[1]))
                    .Select(go => go.GetComponent<Button>()).FirstOrDefault(b => b != null);
                if (button == null) { Engine.Output("no active button " + w[1]); return; }
                Input.mouseDown = true;
                // The press is marked as over UI, and onClick runs through beforeUpdate, after the
                // frame's fixed steps and before every Update. The scripts of that same frame
                // therefore see both the press and what the click changed.
                Input.overUI = true;
                Frame(() => button.onClick.Invoke());
                return;
        }
        // Commands are matched before key names. A number is cast to KeyCode unchecked, and names
        // match with case, so Space works but space is reported unknown.
        if (int.TryParse(w[0], out code)) key = (KeyCode)code;
        else if (!Enum.TryParse(w[0], out key)) { Engine.Output("unknown command " + w[0]); return; }
        Input.keysDown.Add(key);
        Frame();
    }

    static IEnumerable<GameObject> AllObjects()
    {
        return Engine.roots.ToArray().SelectMany(r => r.Tree());
    }

    // the object's path is NAME or ends in /NAME
    internal static bool Named(GameObject go, string name)
    {
        // For Canvas/Panel/Btn, the names Btn, Panel/Btn and the full path match, but tn does not.
        string path = Path(go);
        return path == name || path.EndsWith("/" + name);
    }

    static string Path(GameObject go)
    {
        string path = go.name;
        for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.gameObject.name + "/" + path;
        return path;
    }

    // the UI objects under the canvas, each with its path and text, buttons and images marked
    void PrintScreen()
    {
        List<string> now = new List<string>();
        foreach (GameObject go in MainScene.Canvas.Tree())
        {
            if (!go.activeInHierarchy || go == MainScene.Canvas) continue;
            Text text = go.GetComponent<Text>();
            Image image = go.GetComponent<Image>();
            string line = Path(go);
            // Every path here starts with Canvas/, which is seven characters, so Canvas/Logo
            // prints as Logo.
            line = line.Length > 7 ? line.Substring(7) : line;
            if (go.GetComponent<Button>() != null) line += " [button]";
            RectTransform rect = go.transform as RectTransform;
            if (image != null) line += rect != null && rect.sizeDelta.x > 0 ? " [image w=" + Math.Round(rect.sizeDelta.x) + "]" : " [image]";
            if (text != null) line += ": " + text.text;
            if (text != null || image != null || go.GetComponent<Button>() != null) now.Add(line);
        }
        List<string> gone = new List<string>(screen), added = new List<string>();
        // Each current line cancels one equal line of the last screen, so duplicates are matched
        // by count. Whatever is left over has appeared or gone.
        foreach (string line in now) if (!gone.Remove(line)) added.Add(line);
        foreach (string line in gone)
            if (!added.Any(a => Key(a) == Key(line))) Engine.Output("- " + line);
        foreach (string line in added) Engine.Output("+ " + line);
        screen = now;
    }

    static string Key(string line)
    {
        // The key is the path before the first : or [ with trailing spaces trimmed, so Logo [image
        // w=200] gives Logo.
        int cut = line.IndexOfAny(new[] { ':', '[' });
        return cut < 0 ? line : line.Substring(0, cut).TrimEnd();
    }
}
