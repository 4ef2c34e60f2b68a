// Stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public static readonly Vector3 zero = new (), forward = new (0, 0, 1);
	public Vector3 (float x, float y, float z) {
		this.x = x; this.y = y; this.z = z;
	}
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator - (Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
	public static Vector3 operator / (Vector3 a, float d) => a * (1 / d);
	public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp (t, 0, 1);
}

// The scripts turn about y alone, so this keeps only that.
public struct Quaternion {
	float y;
	public static Quaternion Euler (float x, float y, float z) => new () { y = y * MathF.PI / 180 };
	public static Vector3 operator * (Quaternion q, Vector3 v) => new (v.x * MathF.Cos (q.y) + v.z * MathF.Sin (q.y), v.y, v.z * MathF.Cos (q.y) - v.x * MathF.Sin (q.y));
}

public static class Mathf {
	public static float Lerp (float a, float b, float t) => a + (b - a) * Math.Clamp (t, 0, 1);
}

public static class Time {
	/// <summary>
	/// Settable here; Unity's is read-only and set by the engine each frame.
	/// </summary>
	public static float deltaTime;
}

public static class Random {
	public static float Range (float min, float max) => min + (max - min) * System.Random.Shared.NextSingle ();
}

public class MonoBehaviour {
	public Transform transform = new ();
	public Renderer renderer = new ();
}

public class Transform {
	public Vector3 position, eulerAngles;
	public void Rotate (Vector3 eulers) {
		// Angles just add and are never wrapped, unlike Unity, which keeps eulerAngles between 0
		// and 360.
		eulerAngles += eulers;
	}
	public void LookAt (Vector3 point) {
		eulerAngles.y = MathF.Atan2 (point.x - position.x, point.z - position.z) * 180 / MathF.PI;
	}
	// The engine's test for a missing object.
	public static implicit operator bool (Transform t) => t is not null;
}

public class Renderer {
	public Material material = new ();
}

public class Material {
	public Dictionary<string, float> floats = new ();
	public void SetFloat (string name, float value) {
		floats [name] = value;
	}
}
