/*
 * Shows a screen that promotes other games. When the scene starts, it requests an interstitial ad
 * and plays a sound. Each GUI pass then draws four promo textures in columns, with a "Get it!"
 * button under each one that opens an external store page. A HOME button shows the preloaded ad
 * and loads the home scene. Two more buttons open a rating page and a Facebook profile.
 */
using UnityEngine;

public class freegames : MonoBehaviour
{
	

	public GUISkin SnoopGUI;
	public Texture backgroundTexture;
	public Texture2D controlTexture;
	public Texture2D controlTexture1;
	public Texture2D controlTexture2;
	public Texture2D controlTexture3;
	public Texture2D controlTexture4;
	public Texture2D controlTexture5;
	public Texture2D controlTexture6;


	void Start ()
	{
		// Loads the ad ahead of time, so it can be ready when the HOME button calls
		// ShowInterstitialAd.
		AdmobAd.Instance().LoadInterstitialAd(true);
		audio.Play();
	}
	void OnGUI ()
	{
		GUI.skin = SnoopGUI;
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), backgroundTexture);
		// The promo textures form columns starting at 0.035, 0.265, 0.5 and 0.735 of the width,
		// each 0.25 wide. The buttons at y 0.6 sit inside them.
		GUI.Label (new Rect(Screen.width*0.5f,(Screen.height*0.07f), Screen.width*0.25f, Screen.height*0.675f), controlTexture);
		GUI.Label (new Rect(Screen.width*0.735f,(Screen.height*0.07f), Screen.width*0.25f, Screen.height*0.675f), controlTexture1);
		GUI.Label (new Rect(Screen.width*0.035f,(Screen.height*0.07f), Screen.width*0.25f, Screen.height*0.675f), controlTexture2);
		GUI.Label (new Rect(Screen.width*0.265f,(Screen.height*0.07f), Screen.width*0.25f, Screen.height*0.675f), controlTexture3);
		GUI.Label (new Rect(Screen.width*0.66f,(Screen.height*0.23f), Screen.width*0.25f, Screen.height*0.675f), controlTexture4);

		// Application.OpenURL hands the address to the system, which opens the browser or store
		// app. The game keeps running.
		if (GUI.Button(new Rect(Screen.width*0.07f, Screen.height*0.6f, Screen.width*0.15f, Screen.height*0.08f), "Get it!")){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talmeno.flappydogg&hl=en");
			audio.Play();
		}
		if (GUI.Button(new Rect(Screen.width*0.3f, Screen.height*0.6f, Screen.width*0.15f, Screen.height*0.08f), "Get it!")){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.vowelPlease&hl=en");
			audio.Play();
		}
		if (GUI.Button(new Rect(Screen.width*0.535f, Screen.height*0.6f, Screen.width*0.15f, Screen.height*0.08f), "Get it!")){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talmeno.helipixel&hl=en");
			audio.Play();
		}
		if (GUI.Button(new Rect(Screen.width*0.77f, Screen.height*0.6f, Screen.width*0.15f, Screen.height*0.08f), "Get it!")){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.talmeno.imhappy&hl=en");
			audio.Play();
		}

		if (GUI.Button(new Rect(Screen.width*0.375f, Screen.height*0.74f, Screen.width*0.25f, Screen.height*0.13f), "HOME")){
			// The ad is shown before the scene change is requested, and both happen on the same
			// click.
			AdmobAd.Instance().ShowInterstitialAd();
			Application.LoadLevel ("heli_homepage");
			audio.Play();
		}

		// The \n in the caption splits the label over two lines inside the button.
		if (GUI.Button(new Rect(Screen.width*0.04f, Screen.height*0.74f, Screen.width*0.3f, Screen.height*0.13f), "IF YOU ENJOY OUR GAMEs\nPLEASE RATE HERE!")){
			Application.OpenURL("http://goo.gl/AsLX9D");
			audio.Play();
		}
		if (GUI.Button(new Rect(Screen.width*0.66f, Screen.height*0.74f, Screen.width*0.3f, Screen.height*0.13f), "JOIN US ON FACEBOOK!!")){
			Application.OpenURL("fb://profile/1000000000000000");
			audio.Play();
		}

	}


}
