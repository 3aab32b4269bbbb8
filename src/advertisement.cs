/*
 * A Unity component that, on Start, initializes the AdMob wrapper and then acts on loadtype: 0 or
 * 3 destroys the banner, 1 loads a centered smart banner matched to the device's natural
 * orientation, and any other value loads an interstitial. While loadtype is 0, Update schedules
 * the banner's removal after eight seconds when the natural orientation is portrait.
 */
using UnityEngine;
using System.Collections;

public class advertisement : MonoBehaviour {
	public int loadtype=0;

	private AndroidJavaObject mConfig;
	private AndroidJavaObject mWindowManager;

	public static int ORIENTATION_PORTRAIT = 1;
	public static int ORIENTATION_LANDSCAPE = 2;
	public static int ORIENTATION_UNDEFINED;
	
	public static int ROTATION_0;
	public static int ROTATION_180 = 2;
	public static int ROTATION_270 = 3;
	public static int ROTATION_90 = 1;
	
	public static int PORTRAIT_UPSIDEDOWN = 1;
	public static int LANDSCAPE = 2;
	public static int LANDSCAPE_LEFT = 3;
	/// <summary>
	/// Left at its default of 0, so PORTRAIT is 0 and any greater returned value counts as
	/// landscape.
	/// </summary>
	public static int PORTRAIT;
	
	public static int loadagain=-1;
		void Start () {
		print("ad counted");
		loadagain++; 
		print("ad loaded");
		AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		
		if (loadtype ==0) {
AdmobAd.Instance().DestroyBannerAd();
		} else if( loadtype==1)
			
		{
			// GetDeviceDefaultOrientation returns only 0 or 2, so the landscape banner is picked
			// exactly when the device is naturally landscape.
			if (GetDeviceDefaultOrientation() > PORTRAIT) {
AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBanner_Landscape,AdmobAd.AdLayout.Center,false);
			} else {
AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBanner_Portrait,AdmobAd.AdLayout.Center,false);
			}
}
else if (loadtype==3)
{
AdmobAd.Instance().DestroyBannerAd();
}
		else {
		AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
AdmobAd.Instance().LoadInterstitialAd();

		}
		loadagain=0;
}
void Update() {
	if(loadtype==0)
	{
		if (GetDeviceDefaultOrientation() == PORTRAIT)
		StartCoroutine(DestroyBannerAfter(8.0F)); 
	}
}
IEnumerator loadsecad(float delay)
{
		yield return new WaitForSeconds(delay);
		AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
AdmobAd.Instance().LoadInterstitialAd();

}

IEnumerator DestroyBannerAfter (float delay) {
		yield return new WaitForSeconds(delay);
AdmobAd.Instance().DestroyBannerAd();
	}
public int GetDeviceDefaultOrientation() {
		// The Android window manager and configuration are fetched once through JNI and reused on
		// later calls.
		if (mWindowManager == null || mConfig == null) {
			using (var currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity")) {
				mWindowManager = currentActivity.Call<AndroidJavaObject>("getSystemService", "window");
				mConfig = currentActivity.Call<AndroidJavaObject>("getResources").Call<AndroidJavaObject>("getConfiguration");
			}
		}
		int rotation = mWindowManager.Call<AndroidJavaObject>("getDefaultDisplay").Call<int>("getRotation");
		int orientation = mConfig.Get<int>("orientation");

		// A mismatch between rotation and reported orientation means the natural orientation is
		// landscape, e.g. rotation 0 with orientation 2 returns LANDSCAPE.
		if ((rotation == ROTATION_0 || rotation == ROTATION_180) && (orientation == ORIENTATION_LANDSCAPE) ||
			(rotation == ROTATION_90 || rotation == ROTATION_270) && (orientation == ORIENTATION_PORTRAIT) ) {
			return LANDSCAPE;
		} else {
			return PORTRAIT;
		}

}
}
