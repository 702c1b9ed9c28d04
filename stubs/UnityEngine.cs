//stand-in for the Unity engine, which is not rebuilt
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public record struct Vector2(float x, float y) {
	public static readonly Vector2 zero;
	public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}
public class Transform { public Vector2 position, localScale = new(1, 1); }
public class GameObject {
	public string tag;
	public bool destroyed;
	public Transform transform = new();
	public List<Component> components = new();
	public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
	/// <summary>
	/// Unlike Unity, this SendMessage reaches only non-public methods.
	/// </summary>
	public void SendMessage(string methodName, params object[] args) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => (T)(object)gameObject.components.Find(c => c is T);
	/// <summary>
	/// Unity removes the object after the frame, but this Destroy only sets the flag.
	/// </summary>
	public static void Destroy(GameObject g) => g.destroyed = true;
}
public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class SpriteRenderer : Component { public Sprite sprite; }
public record Sprite(Bounds bounds);
public record struct Bounds(Vector2 size);
public record Camera(float orthographicSize, float aspect) { public static Camera main; }
public static class PlayerPrefs {
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
	public static void SetInt(string key, int value) => ints[key] = value;
}
