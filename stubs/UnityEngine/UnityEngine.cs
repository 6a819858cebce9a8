// A plain stand-in for Unity's engine, which can't be had here: only the members that src/ calls,
// plus what the host (example/) needs to build the scene and set what Input answers in a frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components) {
				if (component is T found)
					return found;
			}
			return default (T);
		}
	}

	public class Canvas : Component
	{
		public bool enabled = true;
	}

	public class RectTransform : Component
	{
		public Vector3 localPosition;
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		static public float Distance (Vector2 a, Vector2 b)
		{
			return (float)Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		}

		static public implicit operator Vector3 (Vector2 v)
		{
			return new Vector3 (v.x, v.y);
		}
	}

	public struct Vector3
	{
		/// <summary>
		/// There is no z here, unlike Unity's Vector3, which has x, y and z.
		/// </summary>
		public float x, y;

		public Vector3 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	static public class Mathf
	{
		static public int FloorToInt (float f)
		{
			return (int)Math.Floor (f);
		}
	}

	public class GUIStyleState
	{
		public object background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState ();
		public int fontSize;
	}

	public enum KeyCode
	{
		Escape
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	static public class Input
	{
		// Set by the host for each frame.
		static public Touch[] touches = new Touch[0];
		static public List<KeyCode> keysUp = new List<KeyCode> ();

		static public int touchCount => touches.Length;

		/// <summary>
		/// This is true only when the host has put the key in keysUp for this frame, with no real
		/// keyboard read, unlike Unity.
		/// </summary>
		static public bool GetKeyUp (KeyCode key)
		{
			return keysUp.Contains (key);
		}
	}

	static public class Screen
	{
		static public int width, height;
		static public bool fullScreen;

		static public void SetResolution (int width, int height, bool fullScreen)
		{
			Screen.width = width;
			Screen.height = height;
			Screen.fullScreen = fullScreen;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}
