// The start: plays the engine's part, one frame a line of standard input.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static void Main() {
		Camera.main = new Camera();
		new GameObject("UICamera").camera = new Camera();
		// The stub's raycast hits these screen rectangles, so a click at 350,50 finds logo.
		new GameObject("logo").collider = new Rect(300, 0, 100, 100);
		new GameObject("Logo_btn").collider = new Rect(300, 200, 100, 100);
		MonoBehaviour[] scripts = { new branding(), new streaming() };
		string line;
		while ((line = Console.ReadLine()) != null) {
			// The fields are delta time, then an optional click x and y; a line with two numbers
			// has no click.
			float[] f = Array.ConvertAll(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), s => float.Parse(s, CultureInfo.InvariantCulture));
			Time.deltaTime = f[0];
			Input.leftDown = f.Length > 2;
			if (Input.leftDown) Input.mousePosition = new Vector3 { x = f[1], y = f[2] };
			// Every script's Update runs before any script's OnGUI, each found by reflection as a
			// private instance method.
			foreach (string method in new[] { "Update", "OnGUI" })
				foreach (MonoBehaviour s in scripts)
					s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(s, null);
		}
	}
}
