/*
 * Plays background music that survives scene loads, with the clip chosen from the saved
 * CurrentPlayer value. Awake applies the saved sound setting, marks the object persistent, picks
 * and plays a clip, then removes itself if another copy exists. Update destroys it whenever
 * MainMenu is active.
 */
using UnityEngine;
using System. Collections;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;


public class dontDestroyMusic : MonoBehaviour {
    void Awake() 
	{
		// A missing CheckSound key counts as 1, so sound is unpaused by default.
		if (PlayerPrefs.GetInt ("CheckSound", 1) == 1)
		{ 
			AudioListener.pause = false;
		}
		else
		{
			AudioListener.pause = true;
		}

		DontDestroyOnLoad(this);
		// Player values 0 to 15 map to five clips, and a missing key gives Day1. Any other value
		// keeps the AudioSource's existing clip.
		if (PlayerPrefs.GetInt ("CurrentPlayer", 0) == 0 || PlayerPrefs.GetInt ("CurrentPlayer") == 4 || PlayerPrefs.GetInt ("CurrentPlayer") == 8 || PlayerPrefs.GetInt("CurrentPlayer") == 11)
		{
			gameObject. GetComponent<AudioSource> ().clip = Resources.Load ("Day1") as AudioClip;	
		} else
			if (PlayerPrefs.GetInt ("CurrentPlayer") == 2 || PlayerPrefs.GetInt ("CurrentPlayer") == 9 || PlayerPrefs.GetInt ("CurrentPlayer") == 13 || PlayerPrefs.GetInt ("CurrentPlayer") == 15) 
		{
			gameObject. GetComponent<AudioSource> ().clip = Resources.Load ("Battle") as AudioClip;	
		} else
			if (PlayerPrefs.GetInt ("CurrentPlayer") == 3 || PlayerPrefs.GetInt ("CurrentPlayer") == 6) 
		{
			gameObject. GetComponent<AudioSource> ().clip = Resources.Load ("Babi") as AudioClip;	
		} else
			if (PlayerPrefs.GetInt ("CurrentPlayer") == 5 || PlayerPrefs.GetInt ("CurrentPlayer") == 10 || PlayerPrefs.GetInt ("CurrentPlayer") == 12) 
		{
			gameObject. GetComponent<AudioSource> ().clip = Resources.Load ("Night") as AudioClip;	
		} else
		if (PlayerPrefs.GetInt ("CurrentPlayer", 0) == 1 || PlayerPrefs.GetInt("CurrentPlayer") == 7 || PlayerPrefs.GetInt("CurrentPlayer") == 14)
		{
			gameObject. GetComponent<AudioSource>().clip = Resources.Load ("Day2") as AudioClip;	
		}
		gameObject.GetComponent <AudioSource>().Play();

		// If an earlier copy survived a scene load, the count is 2 and this new copy destroys
		// itself, even though it has already started playing.
		if (FindObjectsOfType(GetType()).Length > 1) { 
			Destroy(gameObject);
		}
    }

    // Use this for initialization
    void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {


        if (SceneManager.GetActiveScene().name == "MainMenu")
            Destroy(gameObject);
    }
}
