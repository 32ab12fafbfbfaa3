// Stand-in for the engine's parts that src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion {
	public Vector3 forward;
	public static Quaternion LookRotation(Vector3 v) => new() { forward = v };
}

public struct Ray {
	public Vector3 origin;
}

public struct RaycastHit {
	public Vector3 point;
}

public class Transform {
	public Vector3 position;
}

public class Rigidbody {
	public Quaternion rotation;
	public void MoveRotation(Quaternion q) => rotation = q;
}

public class MonoBehaviour {
	public Transform transform = new();
	public Rigidbody rigidbody = new();
	/// <summary>
	/// A missing method is skipped silently here, unlike Unity, which logs an error by default.
	/// </summary>
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(this, null);
}

public class Camera : MonoBehaviour {
	public static Camera main = new();
	public Ray ScreenPointToRay(Vector3 pos) => new() { origin = new(transform.position.x + pos.x, transform.position.y, transform.position.z + pos.y) };
}

public static class Physics {
	/// <summary>
	/// Hits when the origin's height is within 0 to maxDistance, at the point below it, unlike
	/// Unity, which tests colliders.
	/// </summary>
	public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
		hit = new() { point = new(ray.origin.x, 0, ray.origin.z) };
		return ray.origin.y >= 0 && ray.origin.y <= maxDistance;
	}
}

public static class PlayerPrefs {
	static Dictionary<string, float> floats = new();
	public static float GetFloat(string key) => floats.GetValueOrDefault(key);
	public static void SetFloat(string key, float value) => floats[key] = value;
}

public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel(string name) => loadedLevelName = name;
}

public class LocalUser {
	public bool authenticated;
	public void Authenticate(Action<bool> callback) {
		authenticated = true;
		callback(true);
	}
}

public static class Social {
	public static LocalUser localUser = new();
}

public static class Input {
	public static Vector3 mousePosition;
}
