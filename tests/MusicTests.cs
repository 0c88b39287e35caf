/*
 * Runs the music scenes through Program against the stub engine and checks object counts, tracks,
 * playback and the listener pause. Engine state is static, so each test begins by destroying every
 * GameObject and clearing the prefs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class MusicTests
{
    public MusicTests()
    {
        foreach (var gameObject in Object.FindObjectsOfType(typeof(GameObject))) Object.Destroy(gameObject);
        PlayerPrefs.DeleteAll();
    }

    static AudioSource Music() => ((dontDestroyMusic)Object.FindObjectsOfType(typeof(dontDestroyMusic))[0]).gameObject.GetComponent<AudioSource>();

    [Fact]
    public void StartPlaysThePlayersTrackUntilTheMainMenu()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // This runs player 3 with CheckSound 0. The final empty string is what Split leaves after
        // the last WriteLine.
        Program.Main(new[] { "3", "0" });
        Assert.Equal(new[] {
            "Level1: 1 music object(s), track Babi, playing True, listener paused True",
            "Level2: 1 music object(s), track Babi, playing True, listener paused True",
            "MainMenu: 0 music object(s), track none, playing False, listener paused True", ""
        }, output.ToString().Split(Environment.NewLine));
    }

    [Theory]
    [InlineData(0, "Day1")]
    [InlineData(9, "Battle")]
    [InlineData(6, "Babi")]
    [InlineData(12, "Night")]
    [InlineData(14, "Day2")]
    [InlineData(16, null)]
    public void EachPlayerGetsTheTrackOfItsList(int player, string track)
    {
        PlayerPrefs.SetInt("CurrentPlayer", player);
        Program.Scene("Level1");
        Assert.Equal(track, Music().clip?.name);
        Assert.True(Music().isPlaying);
    }

    [Theory]
    [InlineData(null, false)]
    [InlineData(0, true)]
    public void CheckSoundPausesTheListenerOnlyWhenOff(int? checkSound, bool paused)
    {
        if (checkSound.HasValue) PlayerPrefs.SetInt("CheckSound", checkSound.Value);
        // Start from the opposite value so the assertion proves that Scene set it.
        AudioListener.pause = !paused;
        Program.Scene("Level1");
        Assert.Equal(paused, AudioListener.pause);
    }

    [Fact]
    public void TheKeptObjectKeepsItsTrackWhileTheNewCopyRemovesItself()
    {
        PlayerPrefs.SetInt("CurrentPlayer", 3);
        Program.Scene("Level1");
        var kept = Music();
        // Switching the player before Level2 would give a new copy another track, yet the output
        // must still show the first object's Babi track.
        PlayerPrefs.SetInt("CurrentPlayer", 5);
        Assert.StartsWith("Level2: 1 music object(s), track Babi", Program.Scene("Level2"));
        Assert.Same(kept, Music());
    }
}
