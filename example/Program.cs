/*
 * Runs the game from the console. It resets the host, loads prefs from the file named by the first
 * argument (zombie.prefs when there is none), registers the scenes and opens MainMenu. Each typed
 * line then becomes a queued key or touch, a GUI click or slider move, or a run of N frames. Prefs
 * are saved when the loop ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// The start: loads MainMenu, prints what the GUI drew whenever it changes, and takes typed
// commands until "quit" or the end of input.
public static class Program
{
    const string Help = "commands: N (click item N) | TEXT (click the button with that text) | esc | tap X Y (y from the bottom) | slide N VALUE | wait N | dots | quit (the start's own commands are lowercase; \"Quit\" clicks the button)";
    /// <summary>
    /// The screen text printed last; Run compares each new screen with it, so a screen that has not
    /// changed is not printed again.
    /// </summary>
    static string shown = "";

    public static int Main(string[] args)
    {
        Host.Reset();
        PlayerPrefs.file = args.Length > 0 ? args[0] : "zombie.prefs";
        PlayerPrefs.Load();
        Scenes.Register();
        Host.LoadNow("MainMenu");
        Console.WriteLine(Help);
        Run(2);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            int n;
            float x, y;
            string command = words[0];
            if (command == "quit") break;
            if (command == "esc") Input.QueueKey(KeyCode.Escape);
            else if (command == "wait" && words.Length == 2 && int.TryParse(words[1], out n)) { Run(n); continue; }
            else if (command == "tap" && words.Length == 3 && Number(words[1], out x) && Number(words[2], out y)) Input.QueueTouch(x, y, 1);
            else if (command == "slide" && words.Length == 3 && int.TryParse(words[1], out n) && Number(words[2], out x)) Report(GUI.Slide(n, x), line);
            else if (command == "dots") { Dots(); continue; }
            else if (words.Length == 1 && int.TryParse(command, out n)) Report(GUI.Click(n), line);
            else Report(GUI.Click(line.Trim()), line);
            // Two frames give the queued input time to be read and the GUI time to redraw before
            // the screen is compared. The wait and dots commands skip this step through continue.
            Run(2);
        }
        PlayerPrefs.Save();
        return 0;
    }

    static bool Number(string word, out float value) { return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value); }

    static void Report(bool found, string what) { if (!found) Console.WriteLine("nothing to use for: " + what); }

    /// <summary>
    /// For each tag in Scenes.Dots, projects that object's position through the MainCamera-tagged
    /// camera and prints it as a ready tap command, with the coordinates cut to whole pixels. A tag
    /// with no object prints nothing, and no camera at all prints nothing.
    /// </summary>
    static void Dots()
    {
        GameObject camera = GameObject.FindWithTag("MainCamera");
        foreach (string dot in Scenes.Dots)
        {
            GameObject go = GameObject.FindWithTag(dot);
            if (go == null || camera == null) continue;
            Vector3 p = camera.camera.WorldToScreenPoint(go.transform.position);
            Console.WriteLine(dot + ": tap " + (int)p.x + " " + (int)p.y);
        }
    }

    static void Run(int frames)
    {
        Host.Frames(frames);
        List<string> lines = new List<string>();
        // Each drawn item is listed under its index, which is the number the N command takes.
        for (int i = 0; i < GUI.drawn.Count; i++) lines.Add("  [" + i + "] " + GUI.drawn[i]);
        string now = "== " + Application.loadedLevelName + " ==\n" + string.Join("\n", lines);
        if (now != shown) Console.WriteLine(now);
        shown = now;
    }
}
