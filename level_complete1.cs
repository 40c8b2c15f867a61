/*
 * Draws a pause button each GUI pass. Pressing it or Escape freezes game time and opens a pause
 * panel whose two buttons either resume or restore time and load scene 0. Separately, Update
 * raises ifTriger once counter, which nothing here changes, reaches 2.
 */
using UnityEngine;

public class level_complete1 : MonoBehaviour {

    public GUISkin GUISkin;


    public bool chk1 = false;
    public bool chk2 = false;
    public bool chk3 = false;

    public bool iscomplete = false;
    public bool ifpause = false;
    public bool ifTriger = false;
    public int counter = 0;

    public Texture2D NextLevel;
    public Texture2D PauseMenu;

    public AudioClip sound1;

    void Start()
    {
        AdmobMIRETRA_Interstitial._showInterstitialImmediately();

    }
    // Update is called once per frame
    void Update () {

        // Only equality is tested, so a counter that jumps past 2 never sets the flag, and nothing
        // here clears it.
        if (counter == 2)
        {
            ifTriger = true;
        }

    }

    void OnGUI()
    {

        // Rects are fractions of the screen size, so on a 1920-wide screen this button starts at x
        // = 0.85 × 1920 = 1632 pixels.
        if (GUI.Button(new Rect(Screen.width * 0.85f, Screen.height * 0.01f, Screen.width * 0.12f, Screen.height * 0.17f), "", GUISkin.customStyles[4]))
        {
            ifpause = true;
            // A zero time scale halts time-based movement, but OnGUI still runs, so the panel
            // keeps taking clicks.
            Time.timeScale = 0f;
            audio.PlayOneShot(sound1);

        }

        if (ifpause)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.1f, Screen.width * 0.7f, Screen.height * 0.8f), PauseMenu);

            if (GUI.Button(new Rect(Screen.width * 0.25f, Screen.height * 0.5f, Screen.width * 0.22f, Screen.height * 0.28f), "", GUISkin.customStyles[1]))
            {
                Time.timeScale = 1f;
                ifpause = false;
               audio.PlayOneShot(sound1);
            }

            if (GUI.Button(new Rect(Screen.width * 0.55f, Screen.height * 0.5f, Screen.width * 0.22f, Screen.height * 0.28f), "", GUISkin.customStyles[3]))
            {
                // Time is restored before loading so the next scene does not start frozen.
                Time.timeScale = 1f;
                Application.LoadLevel(0);
                audio.PlayOneShot(sound1);

            }

        }

        // Escape only pauses: it plays no sound and cannot close the panel.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ifpause = true;
            Time.timeScale = 0f;

        }



    }





}
