using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The stand-ins hold static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each screen's jobs, driven through the host as a user would: arguments, then typed clicks.
/// </summary>
public class ScreenTests
{
	static string Run(string clicks, params string[] args)
	{
		// Stored ints are static, so values from an earlier test would otherwise leak in.
		PlayerPrefs.DeleteAll();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(clicks));
		Program.Main(args);
		// Dropping carriage returns lets the "\n" patterns match whatever newline WriteLine uses.
		return output.ToString().Replace("\r", "");
	}

	static int Count(string output, string line)
	{
		// With multiline anchors, only whole lines equal to the text are counted.
		return Regex.Matches(output, "^" + Regex.Escape(line) + "$", RegexOptions.Multiline).Count;
	}

	[Fact]
	public void LanguageFlagLoadsItsMainMenuAndAClickOnNoButtonLoadsNothing()
	{
		string output = Run("150 160\n20 450\n", "StartLanguageSelect");
		Assert.Contains("LoadLevel mainmenuDE\nAudioSource.Play\n", output);
		// Exactly one load shows the second click, at (20, 450), hit no button.
		Assert.Single(Regex.Matches(output, "LoadLevel"));
		Assert.Equal(1, Count(output, "AudioSource.Play"));
	}

	[Fact]
	public void HomePlayAndMoreFreeGamesLoadTheirScenes()
	{
		string output = Run("100 350\n100 70\n", "homemenu");
		Assert.Contains("LoadLevel scene_space\nAudioSource.Play\n", output);
		Assert.Contains("LoadLevel scene_freegames\nAudioSource.Play\n", output);
	}

	[Theory]
	[InlineData("highScore=49", false, false)]
	[InlineData("highScore=50", true, false)]
	[InlineData("highScore=99", true, false)]
	[InlineData("highScore=100", true, true)]
	[InlineData("score=120", false, false)]
	public void LevelsUnlockAtTheirHighScore(string stored, bool levelTwo, bool levelThree)
	{
		string output = Run("380 350\n600 350\n", "homemenu", stored);
		// For example, highScore=99 gives 1: only the level-two click loads and plays a sound.
		// "score=120" sets another key, so highScore reads 0 and both levels stay locked.
		int unlocked = (levelTwo ? 1 : 0) + (levelThree ? 1 : 0);
		Assert.Equal(levelTwo ? 1 : 0, Count(output, "LoadLevel vol1"));
		Assert.Equal(levelThree ? 1 : 0, Count(output, "LoadLevel vol3"));
		Assert.Equal(unlocked, Regex.Matches(output, "LoadLevel").Count);
		// The lock message is a button label, written on repaints only while level two is locked.
		Assert.Equal(!levelTwo, output.Contains("\"SCORE 50+ to unlock!\""));
		Assert.Equal(unlocked, Count(output, "AudioSource.Play"));
	}

	[Fact]
	public void FacebookLogsInPausingTheGameThenShares()
	{
		string output = Run("700 70\n700 70\n", "homemenu");
		Assert.Contains("OnHideUnity\nFB.Login publish_actions\nOnHideUnity\nLogged in successfully\n", output);
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains("\"SHARE\"", output);
		Assert.Contains("FB.Feed http://games.example/ | VOLCANO 974 | Volcano 974 and other free games for phones & tablets | http://games.example/volcano/web_volcano.png\n", output);
	}

	[Fact]
	public void GetItOpensItsStorePage()
	{
		string output = Run("480 300\n", "freegames");
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.talmeno.helipixel&hl=en\nAudioSource.Play\n", output);
	}

	[Fact]
	public void HomeShowsTheInterstitialLoadedAtStartThenGoesHome()
	{
		string output = Run("400 380\n", "freegames");
		// The stub prints only a loaded interstitial, so one was loaded before this click.
		Assert.Contains("AdmobAd.ShowInterstitialAd\nLoadLevel heli_homepage\nAudioSource.Play\n", output);
	}
}
