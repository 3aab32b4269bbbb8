// Stand-in for the AdMob ads plug-in: reaches no network, writes each request to the console.
using System;

public class AdmobAd {
	public enum BannerAdType { SmartBanner_Portrait, SmartBanner_Landscape }
	public enum AdLayout { Center }

	static AdmobAd instance = new AdmobAd();
	public static AdmobAd Instance() { return instance; }

	public void Init(string adUnitId) { Console.WriteLine("AdMob Init " + adUnitId); }
	public void LoadBannerAd(BannerAdType type, AdLayout layout, bool option) { Console.WriteLine("AdMob LoadBannerAd " + type + " " + layout); }
	public void DestroyBannerAd() { Console.WriteLine("AdMob DestroyBannerAd"); }
	public void LoadInterstitialAd() { Console.WriteLine("AdMob LoadInterstitialAd"); }
}
