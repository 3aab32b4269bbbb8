/*
 * Each test runs Program.Main with six arguments and checks the console text written by the AdMob
 * stub and by the final airscrew line. The constructor empties the shared static scene first, so
 * objects from an earlier run get no frames.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests {
	public SceneTests() { Engine.scene.Clear(); }

	static string Run(params object[] args) {
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(Array.ConvertAll(args, a => a.ToString()));
		return output.ToString();
	}

	/// <summary>
	/// Split gives one more piece than there are matches, so "a AdMob Init b AdMob Init" splits
	/// into three and counts two.
	/// </summary>
	static int Count(string output, string request) { return output.Split("AdMob " + request).Length - 1; }

	[Fact]
	public void ShowadInitsAndPreloadsAnInterstitial() {
		Assert.Contains("Init ca-app-pub-0000000000000000/0000000000\nAdMob LoadInterstitialAd", Run(1, 0, 2, 0, 100, 0.1));
	}

	[Theory]
	[InlineData(2, 2, "Landscape")]
	[InlineData(3, 1, "Landscape")]
	[InlineData(0, 1, "Portrait")]
	[InlineData(1, 2, "Portrait")]
	public void Loadtype1ShowsABannerForTheNaturalOrientation(int rotation, int orientation, string banner) {
		Assert.Contains("LoadBannerAd SmartBanner_" + banner + " Center", Run(1, rotation, orientation, 0, 100, 0.1));
	}

	[Theory]
	[InlineData(0, "DestroyBannerAd", 1)]
	[InlineData(3, "DestroyBannerAd", 1)]
	[InlineData(2, "LoadInterstitialAd", 2)]
	public void OtherLoadtypesRemoveTheBannerOrLoadAnInterstitial(int loadtype, string request, int count) {
		Assert.Equal(count, Count(Run(loadtype, 0, 2, 0, 100, 0.1), request));
	}

	[Theory]
	[InlineData(1, 7.9, false)]
	[InlineData(1, 8.3, true)]
	[InlineData(2, 8.3, false)]
	public void Loadtype0RemovesTheBannerAgain8sLaterOnPortraitNaturalDevices(int orientation, double seconds, bool again) {
		// With 0.1 s frames, 7.9 s runs 79 frames and 8.3 s runs 83, and a count above one means
		// the banner was removed again.
		Assert.Equal(again, Count(Run(0, 0, orientation, 0, 100, seconds), "DestroyBannerAd") > 1);
	}

	[Fact]
	public void AirscrewTurnsMinus1500DegreesASecondAtHalfTopSpeed() {
		Assert.EndsWith("airscrew rotation z: -1500\n", Run(1, 0, 2, 50, 100, 1));
	}
}
