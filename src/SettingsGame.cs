using UnityEngine;

[System.Serializable]
public class SettingsGame
{
	public int GetMusicOn ()
	{
		return PlayerPrefs.GetInt("MusicOn", 1);			// on until something is stored
	}
	
	public int GetSoundOn ()
	{
		return PlayerPrefs.GetInt("SoundOn", 1);			// on until something is stored
	}
	
	public void SetMusicOn (int value)
	{
		PlayerPrefs.SetInt("MusicOn", value);
	}
	
	public void SetSoundOn (int value)
	{
		PlayerPrefs.SetInt("SoundOn", value);
	}
}
