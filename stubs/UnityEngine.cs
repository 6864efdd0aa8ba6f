// Plain stand-in for the Unity engine: only the members that src/ calls. There is no renderer.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z);
	public record struct Color(float r, float g, float b, float a) {
		public static Color white => new(1, 1, 1, 1);
	}
	public record struct Rect(float x, float y, float width, float height);

	public class Object {
		/// <summary>
		/// Removes a GameObject from the scene at once and ignores anything else; Unity waits until
		/// the frame ends and destroys components too.
		/// </summary>
		public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
	}

	public class Texture : Object {
	}

	public class GameObject : Object {
		public static readonly List<GameObject> scene = new();
		public readonly List<Component> components = new();
		public readonly Transform transform = new();
		public string tag;

		public GameObject() => scene.Add(this);

		public Camera camera => components.Find(c => c is Camera) as Camera;

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component {
	}

	public class Transform {
		public Vector3 position;
		public Vector3 eulerAngles;
		public Vector3 localPosition => position;

		public void Rotate(float x, float y, float z) => eulerAngles = new Vector3(Wrap(eulerAngles.x + x), Wrap(eulerAngles.y + y), Wrap(eulerAngles.z + z));

		/// <summary>
		/// Adds along world axes; Unity's default moves along the object's own rotated axes.
		/// </summary>
		public void Translate(float x, float y, float z) => position = new Vector3(position.x + x, position.y + y, position.z + z);

		static float Wrap(float angle) => (angle % 360 + 360) % 360;
	}

	public class Camera : Component {
		// 60 degree vertical field of view, looking along +Z.
		public Vector3 ScreenToWorldPoint(Vector3 point) {
			float halfHeight = point.z * MathF.Tan(MathF.PI / 6), halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (point.x / Screen.width * 2 - 1) * halfWidth, eye.y + (point.y / Screen.height * 2 - 1) * halfHeight, eye.z + point.z);
		}
	}

	public static class Time {
		public static float time, deltaTime;
	}

	public static class Screen {
		public static int width = 1920, height = 1080;
	}

	public static class Mathf {
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
	}

	public static class GUI {
		public static Color color;
		public static int depth;

		public static void DrawTexture(Rect position, Texture image) {
		}
	}
}
