using UnityEngine;

public class SoundsGame : MonoBehaviour
{
	public AudioSource buttonClick;						// Button click sound
	public SettingsGame settingGame;
	
	void PlayButtonClickSound ()
	{
		if(settingGame.GetSoundOn() == 1)				// heard only while sound is on
			buttonClick.Play();
	}
}
