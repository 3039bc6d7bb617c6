/*
 * Plays the game music when told on, and stops it when told off.
 */
using UnityEngine;

public class MusicGame : MonoBehaviour
{
	public AudioSource music;							// Game music
	
	void ToggleMusic (bool on)
	{
		if(on)
			music.Play();
		else
			music.Stop();
	}
}
