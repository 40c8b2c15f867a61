/*
 * Tests both scenes by feeding input lines through Program.Frame and then checking the static
 * fields the stubs record. The constructor resets that shared static state and loads the menu
 * before each test. AudioSource.played and GUI.drawn are cleared at the start of every frame, so
 * their counts describe only the last frame.
 */
using UnityEngine;
using Xunit;

public class Jobs
{
    public Jobs()
    {
        // These statics persist from one test to the next, so a pause or quit left by an earlier
        // test would leak into later ones without this reset.
        Time.timeScale = 1;
        Application.quit = false;
        Handheld.style = Handheld.spinner = null;
        AdmobMIRETRA_Interstitial.shown = 0;
        Program.Load(0);
    }

    /// <summary>
    /// The cast throws while the menu is the current scene. Use it only after Load(1) and before
    /// any frame that returns to the menu.
    /// </summary>
    static level_complete1 Level => (level_complete1)Program.scene;

    [Fact]
    public void PlayButtonLoadsLevelWithSpinnerSoundAndAd()
    {
        // The point lies near the bottom-right of the 1000 by 600 screen.
        Program.Frame("click 900 500");
        Assert.Equal(AndroidActivityIndicatorStyle.Large, Handheld.spinner);
        Assert.Single(AudioSource.played);
        Assert.Equal(1, AdmobMIRETRA_Interstitial.shown);
    }

    [Fact]
    public void TouchLoadsLevelWithSpinner()
    {
        Program.Frame("touch");
        Assert.NotNull(Handheld.spinner);
        Assert.IsType<level_complete1>(Program.scene);
    }

    [Fact]
    public void BackKeyQuitsMenu()
    {
        Program.Frame("escape");
        Assert.True(Application.quit);
    }

    [Fact]
    public void PauseResumeAndBackToMenu()
    {
        Program.Load(1);
        Program.Frame("click 900 50");
        Assert.Equal(0, Time.timeScale);
        Assert.Single(GUI.drawn);
        Assert.Single(AudioSource.played);
        // This asserts one sound in the resuming frame alone, because Frame cleared the pause
        // frame's sound.
        Program.Frame("click 300 400");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Level.ifpause);
        Assert.Single(AudioSource.played);
        Program.Frame("click 900 50");
        // A second pause, then a different point, is expected to switch back to the menu with time
        // running again.
        Program.Frame("click 600 400");
        Assert.Equal(1, Time.timeScale);
        Assert.Single(AudioSource.played);
        Assert.IsType<Live_menu>(Program.scene);
    }

    [Fact]
    public void BackKeyPausesLevel()
    {
        Program.Load(1);
        Program.Frame("escape");
        Assert.True(Level.ifpause);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void CounterTwoRaisesTrigger()
    {
        Program.Load(1);
        Level.counter = 2;
        // An empty line sets no click, touch or key, so Update and OnGUI run with no input.
        Program.Frame("");
        Assert.True(Level.ifTriger);
    }

    [Fact]
    public void MissedClickChangesNothing()
    {
        Program.Load(1);
        // This point is expected to hit no button, so the frame should neither pause nor play a
        // sound.
        Program.Frame("click 500 200");
        Assert.False(Level.ifpause);
        Assert.Empty(AudioSource.played);
    }
}
