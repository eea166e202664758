// A plain stand-in for the Unity engine: only what the scripts and Example.cs call.
namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public record struct Rect(float x, float y, float width, float height);
public enum Color { red }

public static class Mathf {
	public static int FloorToInt(float f) => (int)Math.Floor(f);
}

public static class Screen {
	/// <summary>
	/// These are plain settable fields in this stub, while Unity's screen size is read-only.
	/// </summary>
	public static int width, height;
}

public static class Application {
	/// <summary>
	/// This stub only prints the level name, while Unity loads the named scene.
	/// </summary>
	public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
}

public static class Debug {
	public static void DrawLine(Vector3 start, Vector3 end, Color color) => Console.WriteLine($"DrawLine {start} {end} {color}");
}

public class GameObject {
	public List<Component> components = new();
	public List<GameObject> children = new();
	public Transform transform;

	public GameObject() => transform = AddComponent<Transform>();

	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T[] GetComponentsInChildren<T>() => components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class Transform : Component {
	public Vector3 position;
}

public class MonoBehaviour : Component { }

public class GUITexture : Component {
	public Rect pixelInset;
}

public class GUIText : Component {
	public Vector2 pixelOffset;
	public int fontSize;
}
