// The start: plays the engine's part, builds a scene and sends the scripts their messages.
using System.Collections;
using System.Reflection;
using UnityEngine;

static class Example {
	/// <summary>
	/// Finds a parameterless method by name among the script's non-public instance methods only,
	/// invokes it, and returns its result, which is null for a void method such as Start here.
	/// </summary>
	static object Send(object script, string message) => script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

	static void Main(string[] args) {
		// The first two arguments set the screen size, and every argument after them is read as a
		// point.
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		GameObject gui = new();
		GUITexture texture = gui.AddComponent<GUITexture>();
		texture.pixelInset = new Rect(10, 20, 100, 100);
		GameObject child = new();
		gui.children.Add(child);
		GUIText text = child.AddComponent<GUIText>();
		text.pixelOffset = new Vector2(40, 30);
		text.fontSize = 20;
		Send(gui.AddComponent<GuiScale>(), "Start");
		Console.WriteLine($"{texture.pixelInset}\n{text.pixelOffset}\nfontSize {text.fontSize}");
		IEnumerator loading = (IEnumerator)Send(gui.AddComponent<LoadingScript>(), "Start");
		// Runs the coroutine to its end at once, with each yield just stepping straight on instead
		// of waiting.
		while (loading.MoveNext()) { }
		Path2 path = gui.AddComponent<Path2>();
		// Each point is written as "x,y,z": "1,2,3" puts a new GameObject's Transform at (1,2,3).
		path.pointA = args.Skip(2).Select(point => {
			float[] p = point.Split(',').Select(float.Parse).ToArray();
			Transform t = new GameObject().transform;
			t.position = new Vector3(p[0], p[1], p[2]);
			return t;
		}).ToArray();
		for (int i = 0; i < path.Length; i++) Console.WriteLine(path.GetPoint(i));
		Send(path, "OnDrawGizmos");
	}
}
