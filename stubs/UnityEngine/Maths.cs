// A plain stand-in for Unity, not Unity itself: vectors, quaternions, colours, random numbers, time
// and the settings that the scripts in src/ read or write.
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2 (0, 0);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion (0, 0, 0, 1);

		// Turns z degrees about the z axis, then x about the x axis, then y about the y axis.
		public static Quaternion Euler (float x, float y, float z) => About (0, 1, 0, y) * About (1, 0, 0, x) * About (0, 0, 1, z);

		static Quaternion About (float ax, float ay, float az, float degrees) {
			var half = degrees * Math.PI / 360;
			var s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) => new Quaternion (
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		internal Quaternion Inverse () => new Quaternion (-x, -y, -z, w);
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public override string ToString () => FormattableString.Invariant ($"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})");
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();

		// The upper bound is excluded.
		public static int Range (int min, int max) => random.Next (min, max);
	}

	public static class Time {
		// One frame at the target frame rate; unset, Unity runs a phone at 30.
		public static float deltaTime => 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
	}

	public static class Application {
		public static bool isShowingSplashScreen => false;
		public static int targetFrameRate = -1;
	}

	public static class QualitySettings {
		public static int vSyncCount = 1;
	}
}
