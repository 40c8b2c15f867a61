/*
 * Runs a menu screen where Escape quits the app, and pressing the skinned button or touching the
 * screen shows a large handheld activity indicator and loads scene index 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Live_menu : MonoBehaviour
{
    // GUI skin, image and sound
    public GUISkin skin;
    public Texture2D background;
    public AudioClip sound1;

	// Update is called once per frame
	public virtual void Update () {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
			Application.Quit();
        }
	}

    /// <summary>
    /// Turns on the large handheld activity indicator; the zero-second wait only makes this an
    /// iterator usable with StartCoroutine.
    /// </summary>
    public virtual IEnumerator Load()
    {
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();

        yield return new WaitForSeconds(0);
    }
    public virtual void OnGUI()
    {
        // Menu buttons
        if (GUI.Button(new Rect(Screen.width * 0.80f, Screen.height * 0.75f, Screen.width * 0.15f, Screen.height * 0.19f), string.Empty, skin.customStyles[0]))
        {
            StartCoroutine(Load());
			Application.LoadLevel(1);

            audio.PlayOneShot(sound1);
        }

		// Any touch, not just one on the button, also loads scene 1.
		if (Input.touchCount > 0)
		{
			StartCoroutine(Load());
			Application.LoadLevel(1);
		}
    }
    public virtual void Main()
    {
    }
}
