// Stand-in for Unity's engine (UnityEngine): time, input, screen, GUI, resources, levels, saved
// preferences and the log, with the members the scripts call. The example feeds input through
// Engine.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		internal static double levelStart;
		public static float timeScale = 1f;

		public static float time
		{
			get { return (float)now; }
		}

		public static float timeSinceLevelLoad
		{
			get { return (float)(now - levelStart); }
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Ended
	}

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Engine.keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.keys.Contains(key) && !Engine.lastKeys.Contains(key);
		}

		public static int touchCount
		{
			get { return Engine.touches.Count; }
		}

		public static Touch GetTouch(int index)
		{
			return Engine.touches[index];
		}

		public static Vector3 mousePosition
		{
			get { return Engine.mousePosition; }
		}
	}

	/// <summary>
	/// A 16:9 phone screen in landscape.
	/// </summary>
	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static float dpi = 320;
	}

	public class GUIStyle
	{
		public Font font;
		public int fontSize;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			font = other.font;
			fontSize = other.fontSize;
		}
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
	}

	/// <summary>
	/// Notes each control drawn this frame for the example; a button is pressed when a click is
	/// released inside it.
	/// </summary>
	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Color backgroundColor = Color.white;

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			Engine.gui.Add("button " + (image == null ? "-" : image.name) + " at " + position);
			return Engine.click.HasValue && position.Contains(Engine.click.Value);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Engine.gui.Add("label \"" + text.Replace("\n", " / ") + "\"");
		}
	}

	public static class Resources
	{
		/// <summary>
		/// There is no art here: each path gives a blank placeholder Texture or Sprite named by it.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object asset = systemTypeInstance == typeof(Sprite) ? new Sprite() : (Object)new Texture2D();
			asset.name = path;
			return asset;
		}
	}

	public static class Application
	{
		/// <summary>
		/// Loads the level at the end of the frame.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		public static void Quit()
		{
			Engine.quit = true;
		}
	}

	/// <summary>
	/// Whole numbers kept by key; Save writes them to a file, read back at the next start.
	/// </summary>
	public static class PlayerPrefs
	{
		static string file = "playerprefs.txt";
		static Dictionary<string, int> values;

		/// <summary>
		/// The stand-in's own setting: where the preferences are kept. Setting it reads them anew.
		/// </summary>
		public static string path
		{
			get { return file; }
			set
			{
				file = value;
				values = null;
			}
		}

		static Dictionary<string, int> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, int>();
				if (File.Exists(file))
				{
					foreach (string line in File.ReadAllLines(file))
					{
						string[] pair = line.Split('=');
						values[pair[0]] = int.Parse(pair[1]);
					}
				}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in Values())
			{
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(file, lines);
		}
	}

	/// <summary>
	/// Writes to standard error, leaving standard output to what the player sees.
	/// </summary>
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine("Error: " + message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
