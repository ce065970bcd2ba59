/*
 * Runs the home menu. Start initializes the Facebook SDK. Each GUI pass re-reads the saved high
 * score and uses it to lock or unlock two of the three play buttons. The top-right button switches
 * from Facebook login to a feed share once FB.IsLoggedIn turns true. While the SDK hides the game,
 * time is paused through OnHideUnity.
 */
using UnityEngine;
using Facebook;

public class homemenu : MonoBehaviour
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
	/// <summary>
	/// Reloaded from PlayerPrefs on every OnGUI call, so a score saved by another scene applies as
	/// soon as this menu draws. A missing key reads as 0, which leaves both extra levels locked.
	/// </summary>
	private int score, highScore;

	void Start()
	{
		// FB.Init has to complete before FB.IsLoggedIn, FB.Login or FB.Feed can be relied on.
		// OnHideUnity is passed as the SDK's hide callback.
		FB.Init(OnInitComplete, OnHideUnity);
	}

	private void OnInitComplete()
	{
		Debug.Log("FB Initialized");
	}
	
	/// <summary>
	/// Sets timeScale to 0 while the SDK covers the game and back to 1 when it returns. OnGUI still
	/// runs at timeScale 0.
	/// </summary>
	private void OnHideUnity(bool isGameShown)
	{
		Debug.Log("OnHideUnity");
		if (!isGameShown)
		{
			Time.timeScale = 0;
		}
		else
		{
			Time.timeScale = 1;
		}
	}

	void OnGUI ()

	{
		score = PlayerPrefs.GetInt ("score");
		highScore = PlayerPrefs.GetInt ("highScore");

		GUI.skin = SnoopGUI;
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), backgroundTexture);
		GUI.Label (new Rect(Screen.width*0.7f,(Screen.height*0.65f), Screen.width*0.25f, Screen.height*0.1f), controlTexture);
		GUI.Label (new Rect(Screen.width*0.7f,(Screen.height*0.8f), Screen.width*0.25f, Screen.height*0.1f), controlTexture5);
		GUI.Label (new Rect(Screen.width*0.05f,(Screen.height*0.23f), Screen.width*0.45f, Screen.height*0.45f), controlTexture2);
		GUI.Label (new Rect(Screen.width*0.355f,(Screen.height*0.23f), Screen.width*0.45f, Screen.height*0.45f), controlTexture3);
		GUI.Label (new Rect(Screen.width*0.66f,(Screen.height*0.23f), Screen.width*0.45f, Screen.height*0.45f), controlTexture4);
		
		if (GUI.Button(new Rect(Screen.width*0.043f, Screen.height*0.675f, Screen.width*0.28f, Screen.height*0.15f), "PLAY!")){
			Application.LoadLevel ("scene_space");
			audio.Play();
		}
		
		// With a high score of 49 the locked caption shows. At 50 the else branch runs, where the
		// integer test highScore > 49 always holds.
		if (highScore < 50)
		{
			if (GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.675f, Screen.width*0.28f, Screen.height*0.15f), "SCORE 50+\nto unlock!")) 
			{
				// Locked: the click does nothing.
				
			}
		}
		else
		{
			if (highScore > 49)  
			{
				if (GUI.Button(new Rect(Screen.width*0.34f,Screen.height*0.675f, Screen.width*0.28f, Screen.height*0.15f), "PLAY!")) 
				{
					Application.LoadLevel ("vol1");
					audio.Play();
					
				}
			}
		}
		
		// This is the second threshold. For example, a high score of 75 unlocks vol1 but still
		// shows this lock.
		if (highScore < 100)
		{
			if (GUI.Button(new Rect(Screen.width*0.65f,Screen.height*0.675f, Screen.width*0.28f, Screen.height*0.15f), "score 100+\nto unlock")) 
			{
				// Locked: the click does nothing.
			}
		}
		else
		{
			if (highScore > 99)  
			{
				if (GUI.Button(new Rect(Screen.width*0.65f,Screen.height*0.675f, Screen.width*0.28f, Screen.height*0.15f), "PLAY!")) 
				{
					Application.LoadLevel ("vol3");
					audio.Play();
				}
			}
		}
		
		if (GUI.Button(new Rect(Screen.width*0.05f, (Screen.height*0.067f), Screen.width*0.16f, Screen.height*0.17f), "MORE FREE GAMES!")){
			Application.LoadLevel ("scene_freegames");
			audio.Play();
		}
		
		// These icons are fixed 100-pixel squares placed from the screen centre, so they do not
		// scale. The width/2 division is done on integers. On 1280x720 this one starts at (540,
		// 510).
		GUI.DrawTexture(new Rect((Screen.width/2-100), Screen.height/2+150, 100f, 100f), controlTexture5);
		
		// Checked on each GUI pass, so after a login succeeds the same spot shows SHARE on the
		// next redraw.
		if (!FB.IsLoggedIn)
		{
			if (GUI.Button(new Rect(Screen.width*0.82f,(Screen.height*0.067f), Screen.width*0.15f, Screen.height*0.17f), "FACEBOOK"))
			{
				FBLogin();
			}
		}
		else
		{
			if (GUI.Button(new Rect(Screen.width*0.82f,(Screen.height*0.067f), Screen.width*0.15f, Screen.height*0.17f), "SHARE"))
			{
				Brag();
			}
		}
				
		GUI.DrawTexture(new Rect((Screen.width/2 +10), Screen.height/2+150, 100f, 100f), controlTexture6);
		
	}
	
	/// <summary>
	/// Posts a feed story with a fixed link, title, caption and picture. No callback is given, so
	/// the outcome is not observed here.
	/// </summary>
	void Brag()
	{	
		FB.Feed		
		( 
			link: "http://games.example/", 	
			linkName: "VOLCANO 974",
		 	linkCaption: "Volcano 974 and other free games for phones & tablets",	
		 	picture: "http://games.example/volcano/web_volcano.png"
		);
	}
	
	private void FBLogin()
	{
		// Requests the publish_actions permission. OnLoggedIn runs when the attempt ends, whether
		// it succeeded or not.
		FB.Login("publish_actions", OnLoggedIn);
	}
	
	/// <summary>
	/// Only logs the result. The menu picks up the login through FB.IsLoggedIn on its next draw.
	/// </summary>
	private void OnLoggedIn(FBResult result)
	{
		if (FB.IsLoggedIn)
		{
			Debug.Log("Logged in successfully");
		}
	}
	
}
