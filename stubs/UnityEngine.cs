// A plain stand-in for the Unity engine, with the members this project calls: it prints what it would play or load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
	
	public class GUIStyle
	{
	}
	
	public struct Quaternion
	{
		public static Quaternion identity;
	}
	
	public record struct Vector3 (float x, float y, float z);
	
	public record struct Rect (float x, float y, float width, float height);
	
	public record struct Matrix4x4 (Vector3 scale)					// the menu only scales
	{
		/// <summary>
		/// Only the scale is kept, unlike Unity, which also builds in position and rotation.
		/// </summary>
		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4(scale);
		}
	}
	
	public static class Screen
	{
		public static int width, height;					// set by the start
	}
	
	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static Vector3 click;						// the click, in screen pixels from the top left
		
		public static void Label (Rect r, string text, GUIStyle style)
		{
		}
		
		/// <summary>
		/// Unlike Unity, which reacts to a mouse event, this returns true on every call whose
		/// stored click, divided by the matrix scale, lies inside r. Text and style are ignored.
		/// </summary>
		public static bool Button (Rect r, string text, GUIStyle style)
		{
			float x = click.x / matrix.scale.x, y = click.y / matrix.scale.y;
			return x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
		}
		
		public static bool Toggle (Rect r, bool value, string text, GUIStyle style)
		{
			return Button(r, text, style) != value;
		}
	}
	
	public class GameObject
	{
		static readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
		readonly List<object> components = new List<object>();
		
		public GameObject (string name)
		{
			scene[name] = this;
		}
		
		public static GameObject Find (string name)
		{
			return scene.GetValueOrDefault(name);
		}
		
		public T AddComponent<T> () where T : new()
		{
			var component = new T();
			components.Add(component);
			return component;
		}
		
		public void SendMessage (string methodName, object value = null)
		{
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value == null ? null : new[] { value });
		}
	}
	
	public class AudioSource
	{
		readonly string name;
		
		public AudioSource (string name)
		{
			this.name = name;
		}
		
		public void Play ()
		{
			Console.WriteLine("play " + name);
		}
		
		public void Stop ()
		{
			Console.WriteLine("stop " + name);
		}
	}
	
	public static class Application
	{
		public static void LoadLevel (string name)
		{
			Console.WriteLine("load level " + name);
		}
	}
	
	public static class PlayerPrefs
	{
		public static int GetInt (string key, int defaultValue)
		{
			return File.Exists("PlayerPrefs." + key) ? int.Parse(File.ReadAllText("PlayerPrefs." + key)) : defaultValue;
		}
		
		public static void SetInt (string key, int value)
		{
			File.WriteAllText("PlayerPrefs." + key, value.ToString());
		}
	}
}
