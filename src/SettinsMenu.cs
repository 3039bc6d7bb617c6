using UnityEngine;

[System.Serializable]
public class SettinsMenu : MonoBehaviour
{
	float native_width = 1280;
	float native_height = 800;
	
	public Rect soundR;									// place of sound text	
	public Rect musicR;									// place of music text
	
	public GUIStyle backBtn;							// Back button sprite sheet
	public Rect backBtnR;								// Back button Recet
	
	public GUIStyle bg;									// Background sprite sheet
	public Rect bgR;									// Background Rect
	
	public GUIStyle btnMusic;							// Music sprite sheet
	public GUIStyle btnSound;							// Sound sprite sheet
	
	public bool isMusicOn = true;						// Determine if music is on or off, it is use to set music and sound button
	public bool isSoundOn = true;						// Determine if sound is on or off, it is use to set music and sound button
	
	public SettingsGame settingGame;
	
	void Start () 
	{
		// Only a stored 1 means on; any other value reads as off.
		isMusicOn  = (settingGame.GetMusicOn() == 1) ? true: false;
		isSoundOn  = (settingGame.GetSoundOn() == 1) ? true: false;
	}
	
	
	void Update () 
	{
	
	}
	
	void OnGUI ()
	{
		/// Adjust GUI elements to fit all screen resolutions using the GUI Matrix
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;

		// Rects are laid out in 1280x800 units and this matrix scales them to the screen, e.g.
		// 1920x1200 gives rx = ry = 1.5; other aspect ratios stretch unevenly.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		
		GUI.Label(bgR, "", bg);
		if(GUI.Button(backBtnR, "", backBtn))
		{
			// A GameObject named __SoundsGame must exist in this scene.
			GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
			Application.LoadLevel("Mainmenu");
		}
				
		bool musicToggle = GUI.Toggle(musicR, isMusicOn, "", btnMusic); //  TOGGLE SWITCH
        // GUI.Toggle returns its state every frame, so only a change from the cached value saves
        // the setting and plays the click.
        if (musicToggle != isMusicOn)
        {
            if (musicToggle)
            {
				settingGame.SetMusicOn(1);
				// Turn on music
				GameObject.Find("__MusicGame").SendMessage("ToggleMusic", true);
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
            }
            else
            {
				settingGame.SetMusicOn(0);
				// Turn off music 
				GameObject.Find("__MusicGame").SendMessage("ToggleMusic", false);
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
            }

            // Caching the new state stops the same change from firing again next frame.
            isMusicOn = musicToggle;
        }
		
		bool soundToggle = GUI.Toggle(soundR, isSoundOn, "", btnSound); //  TOGGLE SWITCH
        if (soundToggle != isSoundOn)
        {
            if (soundToggle)
            {
				settingGame.SetSoundOn(1);
				// Turn on sound
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
            }
            else
            {
				settingGame.SetSoundOn(0);
				// Turn off sound 
				GameObject.Find("__SoundsGame").SendMessage("PlayButtonClickSound");
            }
            isSoundOn = soundToggle;
			
        }
	}
	
}
