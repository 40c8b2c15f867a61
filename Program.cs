/*
 * Runs scene scripts from console lines. Load builds the menu for level 0 or the level scene for
 * any other index, then calls its Start. Frame turns one line into this frame's input, clears the
 * recorded draws and sounds, calls Update and then OnGUI, and afterwards loads any level the scene
 * requested. Main repeats this until quit is set or input ends, printing the state after each
 * frame.
 */
using System;
using UnityEngine;
using static System.Reflection.BindingFlags;

public static class Program
{
    public static MonoBehaviour scene;

    static Program() { Screen.width = 1000; Screen.height = 600; }

    public static void Main()
    {
        Load(0);
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            Frame(line);
            Console.WriteLine($"{scene.GetType().Name} time {Time.timeScale} panel {GUI.drawn.Count} sounds {AudioSource.played.Count} spinner {Handheld.spinner} ads {AdmobMIRETRA_Interstitial.shown} quit {Application.quit}");
        }
    }

    public static void Load(int level)
    {
        var skin = new GUISkin { customStyles = new GUIStyle[5] };
        scene = level == 0
            ? new Live_menu { skin = skin, sound1 = new AudioClip() }
            : new level_complete1 { GUISkin = skin, PauseMenu = new Texture2D(), sound1 = new AudioClip() };
        Call("Start");
    }

    public static void Frame(string line)
    {
        var word = line.Split(' ');
        // A line such as "click 900 500" gives the point (900, 500). Any other first word clears
        // the click. A "click" line without two numbers throws.
        GUI.click = word[0] == "click" ? (float.Parse(word[1]), float.Parse(word[2])) : null;
        Input.touchCount = word[0] == "touch" ? 1 : 0;
        Input.key = word[0] == "escape" ? KeyCode.Escape : null;
        GUI.drawn.Clear();
        AudioSource.played.Clear();
        // Cleared first so that only a request made during this frame is loaded. The load waits
        // until OnGUI has finished, so the old scene completes its frame.
        Application.level = null;
        Call("Update");
        Call("OnGUI");
        if (Application.level is int level)
            Load(level);
    }

    /// <summary>
    /// Non-public methods are found as well. A scene without the method is skipped.
    /// </summary>
    static void Call(string name) =>
        scene.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(scene, null);
}
