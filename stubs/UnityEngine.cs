// A plain stand-in for the Unity engine: only the members that the scripts
// call and the few that the host needs. No scenes, no physics engine, no rendering.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;
		/// <summary>
		/// Destroy takes effect at once here; Unity defers it to the end of the frame.
		/// </summary>
		public static void Destroy (Object target) => target.destroyed = true;
		public static implicit operator bool (Object target) => target is not null && !target.destroyed;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new();
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject () => transform = AddComponent<Transform>();
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T> () where T : Component => gameObject.components.Find(component => component is T) as T;
	}

	public class MonoBehaviour : Component
	{
		public static void print (object message) => Console.WriteLine(message);
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 up = new(0, 1, 0), forward = new(0, 0, 1), back = new(0, 0, -1), left = new(-1, 0, 0), right = new(1, 0, 0);
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString () => $"({x}, {y}, {z})";
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		/// <summary>
		/// Unity scales the force by mass and applies it in the physics step; this stub adds force
		/// times Time.deltaTime to velocity at once.
		/// </summary>
		public void AddForce (Vector3 force) => velocity += force * Time.deltaTime;
	}

	public class Collision
	{
		public Transform transform;
	}

	public class Collider : Component { }

	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode { Space, UpArrow, DownArrow, LeftArrow, RightArrow }

	public static class Input
	{
		public static HashSet<KeyCode> held = new(), pressed = new();
		public static bool GetKey (KeyCode key) => held.Contains(key);
		public static bool GetKeyDown (KeyCode key) => pressed.Contains(key);
	}

	public static class Application
	{
		public static int loadedLevel;
		/// <summary>
		/// Only records the index; Unity would load the scene.
		/// </summary>
		public static void LoadLevel (int index) => loadedLevel = index;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
