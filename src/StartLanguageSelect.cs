/*
 * Draws a language selection screen with Unity's immediate-mode GUI. It shows a full-screen
 * background, then eight buttons that each load a different main menu scene and play this object's
 * sound, then eight texture labels over the buttons. OnGUI runs on every GUI event, so the layout
 * is rebuilt each time from Screen.width and Screen.height, and no state is kept between calls.
 */
using UnityEngine;
using Facebook;

public class StartLanguageSelect : MonoBehaviour {
	
	/// <summary>
	/// Applied before any control is drawn, so every button and label takes its styles.
	/// </summary>
	public GUISkin MyGUI;
	/// <summary>
	/// Stretched to the full screen and drawn first, so every later control appears on top of it.
	/// </summary>
	public Texture backgroundTexture;
	public Texture2D controlTexture;
	public Texture2D controlTexture1;
	public Texture2D controlTexture2;
	public Texture2D controlTexture3;
	public Texture2D controlTexture4;
	public Texture2D controlTexture5;
	public Texture2D controlTexture6;
	public Texture2D controlTexture7;

	void OnGUI ()
	{	
		GUI.skin = MyGUI;
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), backgroundTexture);

		// Rects are fractions of the current screen, so the layout scales. On 1280x720 this button
		// sits at (704, 396) and is about 141 by 137 pixels.
		if (GUI.Button(new Rect(Screen.width*0.55f, Screen.height*0.55f, Screen.width*0.11f, Screen.height*0.19f), "QUIT"))
		{
			Application.LoadLevel ("mainmenuW");
			// Execution continues past LoadLevel, so the click sound is still started on the same
			// click.
			audio.Play();
		}

		// This empty-caption button lies under the controlTexture1 label drawn later, which spans
		// 0.1–0.4 of the width and 0.15–0.45 of the height.
		if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.28f, Screen.width*0.14f, Screen.height*0.1f), ""))
		{
			Application.LoadLevel ("mainmenuDE");
			audio.Play();
		}
		if(GUI.Button(new Rect(Screen.width*0.52f,Screen.height*0.24f, Screen.width*0.14f, Screen.height*0.1f), ""))
		{
			Application.LoadLevel ("mainmenuJP");
			audio.Play();
		}
		if (GUI.Button(new Rect(Screen.width*0.15f, Screen.height*0.55f, Screen.width*0.11f, Screen.height*0.19f), "QUIT"))
		{
			Application.LoadLevel ("mainmenuIT");
			audio.Play();
		}
		if(GUI.Button(new Rect(Screen.width*0.35f,Screen.height*0.55f, Screen.width*0.11f, Screen.height*0.19f), "QUIT"))
		{
			Application.LoadLevel ("MainMenu");
			audio.Play();
		}
		if(GUI.Button(new Rect(Screen.width*0.32f,Screen.height*0.28f, Screen.width*0.14f, Screen.height*0.1f), ""))
		{
			Application.LoadLevel ("mainmenuBR");
			audio.Play();
		}
		if(GUI.Button(new Rect(Screen.width*0.75f,Screen.height*0.6f, Screen.width*0.11f, Screen.height*0.16f), "QUIT"))
		{
			Application.LoadLevel ("mainmenuES");
			audio.Play();
		}
		if(GUI.Button(new Rect(Screen.width*0.75f,Screen.height*0.18f, Screen.width*0.1f, Screen.height*0.15f), "HELP"))
		{
			Application.LoadLevel ("mainmenuFR");
			audio.Play();
		}

		// Labels are drawn after the buttons, so they render on top. GUI.Label takes no input, so
		// clicks on the covered areas still reach the buttons beneath.
		GUI.Label (new Rect((Screen.width*0.675f),(Screen.height*0.1f), Screen.width*0.38f, Screen.height*0.38f), controlTexture);

		GUI.Label (new Rect((Screen.width*0.075f),(Screen.height*0.45f), Screen.width*0.38f, Screen.height*0.38f), controlTexture2);

		GUI.Label (new Rect((Screen.width*0.1f),(Screen.height*0.15f), Screen.width*0.3f, Screen.height*0.3f), controlTexture1);

		GUI.Label (new Rect((Screen.width*0.3f),(Screen.height*0.15f), Screen.width*0.3f, Screen.height*0.3f), controlTexture4);

		GUI.Label (new Rect((Screen.width*0.275f),(Screen.height*0.45f), Screen.width*0.38f, Screen.height*0.38f), controlTexture5);

		GUI.Label (new Rect((Screen.width*0.675f),(Screen.height*0.45f), Screen.width*0.38f, Screen.height*0.38f), controlTexture6);

		GUI.Label (new Rect((Screen.width*0.5f),(Screen.height*0.15f), Screen.width*0.3f, Screen.height*0.3f), controlTexture7);

		GUI.Label (new Rect((Screen.width*0.5f),(Screen.height*0.5f), Screen.width*0.3f, Screen.height*0.3f), controlTexture3);

	}
}
