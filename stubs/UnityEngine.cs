// Stand-in for the Unity engine, which no registry serves: only the members that the game's
// scripts call, plus the click and the by-name calls through which the host does the engine's part.
// It draws nothing; buttons, scene loads, URLs and sounds are written to standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base of every script; the engine calls its Start and OnGUI by name, private as they are.
	/// </summary>
	public class MonoBehaviour
	{
		public AudioSource audio = new AudioSource();

		/// <summary>
		/// Calls the script's method of that name, if it has one.
		/// </summary>
		public void SendMessage(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(this, null);
			}
		}
	}

	/// <summary>
	/// The sound a script plays; here it writes a line instead.
	/// </summary>
	public class AudioSource
	{
		public void Play()
		{
			Console.WriteLine("AudioSource.Play");
		}
	}

	/// <summary>
	/// Immediate-mode GUI: an OnGUI call with a click handles it; one without is a repaint.
	/// </summary>
	public static class GUI
	{
		public static GUISkin skin;

		/// <summary>
		/// The click that the host hands in for the next OnGUI call; null for a repaint.
		/// </summary>
		public static Vector2? click;

		public static bool Button(Rect position, string text)
		{
			if (click == null)
			{
				Console.WriteLine("Button \"" + text.Replace('\n', ' ') + "\" " + position);
				return false;
			}
			return position.Contains(click.Value);
		}

		public static void Label(Rect position, Texture image)
		{
		}

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}

	/// <summary>
	/// A point in screen pixels from the top-left.
	/// </summary>
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// A rectangle in screen pixels from the top-left.
	/// </summary>
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return string.Format("(x:{0:0.#}, y:{1:0.#}, width:{2:0.#}, height:{3:0.#})", x, y, width, height);
		}
	}

	/// <summary>
	/// A fixed 800 × 480 screen.
	/// </summary>
	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	/// <summary>
	/// Skins and textures come from the scenes, which are not written: they stay null.
	/// </summary>
	public class GUISkin
	{
	}

	public class Texture
	{
	}

	public class Texture2D : Texture
	{
	}

	/// <summary>
	/// No scenes and no browser here: each request is written instead.
	/// </summary>
	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	/// <summary>
	/// Stored ints, kept in memory; a missing key reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			values.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}
}
