// Stands in for the Unity engine: only what src/ and Program.cs call; prints what it would draw, open or load.
using System;
using System.Collections.Generic;

namespace UnityEngine {
public class MonoBehaviour {}
public class Texture {}
public class Texture2D : Texture {}
public enum ScaleMode { StretchToFill }
public struct Vector3 { public float x, y, z; }
public struct Ray { public Vector3 origin; }
public class Transform { public string name; }
public struct RaycastHit { public Transform transform; }

public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	public bool Contains(Vector3 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
}

public class Camera {
	public static Camera main;
	/// <summary>
	/// The ray starts at the screen point itself, unlike Unity, which projects it into the world.
	/// </summary>
	public Ray ScreenPointToRay(Vector3 point) => new Ray { origin = point };
}

public class GameObject {
	internal static List<GameObject> scene = new List<GameObject>();
	public Transform transform = new Transform();
	public Camera camera;
	public Rect collider;
	public GameObject(string name) { transform.name = name; scene.Add(this); }
	public static GameObject Find(string name) => scene.Find(o => o.transform.name == name);
}

public static class Physics {
	public static bool Raycast(Ray r, out RaycastHit hit) {
		hit = new RaycastHit { transform = GameObject.scene.Find(o => o.collider.Contains(r.origin))?.transform };
		return hit.transform != null;
	}
}

public static class Input {
	public static Vector3 mousePosition;
	public static bool leftDown;
	public static bool GetMouseButtonDown(int button) => button == 0 && leftDown;
}

public static class Time { public static float deltaTime; }

public static class Application {
	public static Dictionary<int, float> streamProgress = new Dictionary<int, float>();
	public static float GetStreamProgressForLevel(int level) => streamProgress.GetValueOrDefault(level, 1);
	public static void LoadLevel(int level) => Console.WriteLine("LoadLevel " + level);
	public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
}

public static class GUI {
	/// <summary>
	/// Draws nothing and ignores the image, unlike Unity's button; it is true when the left button
	/// goes down inside the rectangle.
	/// </summary>
	public static bool Button(Rect position, Texture image) => Input.GetMouseButtonDown(0) && position.Contains(Input.mousePosition);
	public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) => Console.WriteLine("DrawTexture " + position.width);
}
}
