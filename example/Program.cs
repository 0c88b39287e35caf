// The start: does the Unity player's part for the music script, one scene after another.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

public static class Program
{
    /// <summary>
    /// Optional arguments set the player and sound prefs, and a non-numeric one makes int.Parse
    /// throw.
    /// </summary>
    public static void Main(string[] args)
    {
        if (args.Length > 0) PlayerPrefs.SetInt("CurrentPlayer", int.Parse(args[0]));
        if (args.Length > 1) PlayerPrefs.SetInt("CheckSound", int.Parse(args[1]));
        foreach (var scene in new[] { "Level1", "Level2", "MainMenu" })
            Console.WriteLine(Scene(scene));
    }

    /// <summary>
    /// The load first destroys every object not marked kept. A fresh music object is then added,
    /// one update runs on each music object, and the survivors are reported.
    /// </summary>
    public static string Scene(string name)
    {
        SceneManager.LoadScene(name);
        if (name != "MainMenu")
            new GameObject().AddComponent<AudioSource>().gameObject.AddComponent<dontDestroyMusic>();
        // This update may destroy music objects, so they are looked up again below.
        foreach (dontDestroyMusic music in Object.FindObjectsOfType(typeof(dontDestroyMusic)))
            music.gameObject.SendMessage("Update");
        var alive = Object.FindObjectsOfType(typeof(dontDestroyMusic)).Cast<dontDestroyMusic>().ToArray();
        var source = alive.FirstOrDefault()?.gameObject.GetComponent<AudioSource>();
        // With no survivor, the track reads none and playing reads false.
        return $"{name}: {alive.Length} music object(s), track {source?.clip?.name ?? "none"}, playing {source?.isPlaying ?? false}, listener paused {AudioListener.pause}";
    }
}
