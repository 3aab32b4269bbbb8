using UnityEngine;
using UnityEngine.UI;

public class showad : MonoBehaviour {

	// Use this for initialization
	void Start () {
        AdmobAd.Instance().Init("ca-app-pub-0000000000000000/0000000000");
		// Loaded at scene start so the advert is ready later.
		AdmobAd.Instance().LoadInterstitialAd();
 	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
