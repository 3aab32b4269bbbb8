// The engine's part: builds the scene, sets the device and runs frames of 0.1 s.
using System;
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		// Arguments in order: ad load type, device rotation, device orientation, fly speed, top
		// fly speed, run time in seconds.
		var gamePlane = new GameObject("GamePlane");
		gamePlane.AddComponent<Rigidbody>();
		var airplane = gamePlane.AddComponent<plane>();
		airplane.flySpeed = float.Parse(args[3]);
		airplane.flySpeedMax = float.Parse(args[4]);
		var propeller = new GameObject("airscrew").AddComponent<airscrew>();
		new GameObject("advertisement").AddComponent<advertisement>().loadtype = int.Parse(args[0]);
		new GameObject("showad").AddComponent<showad>();
		AndroidJavaObject.rotation = int.Parse(args[1]);
		AndroidJavaObject.orientation = int.Parse(args[2]);
		// The run time becomes a rounded count of 0.1 s frames, so 8.3 gives 83 frames and 0.1
		// gives one.
		for (int frame = 0; frame < Math.Round(float.Parse(args[5]) * 10); frame++)
			Engine.Frame(0.1f);
		// The tests read this last line for the airscrew's summed z angle.
		Console.WriteLine("airscrew rotation z: " + propeller.transform.eulerAngles.z);
	}
}
