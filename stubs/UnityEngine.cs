// Stand-in for the Unity engine: the members the scripts call; records what they ask for.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour
{
    public AudioSource audio = new AudioSource();
    /// <summary>
    /// Runs the routine only up to its first yield, unlike Unity, which resumes it after each
    /// yielded instruction such as WaitForSeconds.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { routine.MoveNext(); }
}

public class AudioSource
{
    public static List<AudioClip> played = new();
    public void PlayOneShot(AudioClip clip) { played.Add(clip); }
}

public class GUISkin { public GUIStyle[] customStyles; }
public class GUIStyle { }
public class Texture2D { }
public class AudioClip { }
public record WaitForSeconds(float seconds);
public record struct Rect(float x, float y, float width, float height);

public static class GUI
{
    public static (float x, float y)? click;
    public static List<Texture2D> drawn = new();
    public static bool Button(Rect r, string text, GUIStyle style) =>
        click is { } c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
    public static void DrawTexture(Rect r, Texture2D texture) { drawn.Add(texture); }
}

public static class Screen { public static int width, height; }
public static class Time { public static float timeScale = 1f; }

public static class Application
{
    public static int? level;
    public static bool quit;
    public static void LoadLevel(int index) { level = index; }
    /// <summary>
    /// Only sets a flag, unlike Unity, where this closes the player.
    /// </summary>
    public static void Quit() { quit = true; }
}

public enum KeyCode { Escape }

public static class Input
{
    public static KeyCode? key;
    public static int touchCount;
    public static bool GetKeyDown(KeyCode k) => key == k;
}

public enum AndroidActivityIndicatorStyle { Large }

public static class Handheld
{
    public static AndroidActivityIndicatorStyle? style, spinner;
    public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle s) { style = s; }
    public static void StartActivityIndicator() { spinner = style; }
}
