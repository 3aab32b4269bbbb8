// Stand-in for Unity's Java bridge to one Android device, whose rotation and orientation the caller sets.
using System;

namespace UnityEngine {
	public class AndroidJavaObject : IDisposable {
		public static int rotation, orientation;
		public T Call<T>(string method, params object[] args) {
			return (T)(method == "getRotation" ? rotation : (object)new AndroidJavaObject());
		}
		public T Get<T>(string field) { return (T)(object)orientation; }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) { }
		public T GetStatic<T>(string field) { return (T)(object)new AndroidJavaObject(); }
	}
}
