// Stand-in for the AdMob plug-in, an ad service that can't be reached here: a shown interstitial
// is written to standard output.
using System;

/// <summary>
/// Interstitial ads: one is loaded, then shown once.
/// </summary>
public class AdmobAd
{
	static AdmobAd instance = new AdmobAd();
	bool interstitialReady;

	public static AdmobAd Instance()
	{
		return instance;
	}

	public void LoadInterstitialAd(bool hidden)
	{
		interstitialReady = true;
	}

	public void ShowInterstitialAd()
	{
		if (interstitialReady)
		{
			Console.WriteLine("AdmobAd.ShowInterstitialAd");
			interstitialReady = false;
		}
	}
}
