using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Does the engine's part for the scripts: loads scenes, runs frames of 1/60 s, feeds touches,
/// clicks and keys (each ends with a frame after the release, so that what follows from it
/// shows), and shows what a player would see and hear. Screen pixels have their origin at the
/// bottom left, as Input.mousePosition.
/// </summary>
public class Game
{
	const float FrameTime = 1f / 60;
	const int Steps = 10;
	/// <summary>
	/// Statics that the scenes' own buttons would set and no script here sets.
	/// </summary>
	static readonly string[] Settable = { "Textures.isPlay", "Textures.selectMode", "HelpPageCameraTarget.toAbout", "HelpPageCameraTarget.toHome" };
	static bool registered;

	public Game()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		if (!registered)
		{
			Scenes.Register();
			registered = true;
		}
	}

	/// <summary>
	/// Runs one command line and returns what it prints.
	/// </summary>
	public string Run(string line)
	{
		string[] a = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (a.Length == 0 ? "" : a[0])
			{
				case "":
					return "";
				case "load":
					int index;
					Engine.Load(int.TryParse(a[1], out index) ? (object)index : a[1]);
					Frames(1);
					return "";
				case "wait":
					Frames((int)Math.Round(float.Parse(a[1]) * 60));
					return "";
				case "key":
					Engine.keys.Add((KeyCode)Enum.Parse(typeof(KeyCode), a[1], true));
					Frames(1);
					Engine.keys.Clear();
					Frames(1);
					return "";
				case "click":
					Press(Point(a, 1), Point(a, 1), 0);
					return "";
				case "drag":
					Press(Point(a, 1), Point(a, 3), Steps);
					return "";
				case "touch":
					Swipe(Point(a, 1), Point(a, 1), 0);
					return "";
				case "swipe":
					Swipe(Point(a, 1), Point(a, 3), Steps);
					return "";
				case "set":
					return Set(a[1], a[2]);
				case "show":
					return Show();
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
		{
			return "cannot read: " + line + "\n";
		}
		return "unknown command: " + a[0] + " (load, wait, key, click, drag, touch, swipe, set, show)\n";
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count && !Engine.quit; i++)
		{
			Engine.Frame(FrameTime);
		}
	}

	static Vector3 Point(string[] a, int at)
	{
		return new Vector3(float.Parse(a[at]), float.Parse(a[at + 1]), 0);
	}

	/// <summary>
	/// The mouse pressed at from for a frame, moved to to over steps frames, then released.
	/// </summary>
	static void Press(Vector3 from, Vector3 to, int steps)
	{
		Engine.mousePosition = from;
		Engine.mouseHeld = true;
		Frames(1);
		for (int i = 1; i <= steps; i++)
		{
			Engine.mousePosition = from + (to - from) * ((float)i / steps);
			Frames(1);
		}
		Engine.mouseHeld = false;
		Frames(2);
	}

	/// <summary>
	/// One finger: began at from, moved to to over steps frames, ended there, then lifted.
	/// </summary>
	static void Swipe(Vector3 from, Vector3 to, int steps)
	{
		Finger(TouchPhase.Began, from, new Vector3());
		for (int i = 1; i <= steps; i++)
		{
			Finger(TouchPhase.Moved, from + (to - from) * ((float)i / steps), (to - from) / steps);
		}
		Finger(TouchPhase.Ended, to, new Vector3());
		Frames(1);
	}

	/// <summary>
	/// One finger for one frame.
	/// </summary>
	static void Finger(TouchPhase phase, Vector3 position, Vector3 delta)
	{
		Engine.touches.Add(new Touch { position = position, deltaPosition = delta, phase = phase });
		Frames(1);
		Engine.touches.Clear();
	}

	static string Set(string name, string value)
	{
		if (Array.IndexOf(Settable, name) < 0)
		{
			return "set takes " + string.Join(", ", Settable) + "\n";
		}
		string[] parts = name.Split('.');
		FieldInfo field = typeof(Textures).Assembly.GetType(parts[0]).GetField(parts[1]);
		field.SetValue(null, Convert.ChangeType(value, field.FieldType));
		return "";
	}

	/// <summary>
	/// A line for each thing a player sees or hears: the scene, each active picture, each text,
	/// each GUI control and each sound started since the last show.
	/// </summary>
	static string Show()
	{
		StringBuilder s = new StringBuilder();
		Camera camera = Camera.main;
		s.Append("scene ").Append(Engine.sceneName).Append(" camera ").Append(camera == null ? "-" : camera.transform.position.ToString()).Append('\n');
		foreach (GameObject g in Engine.scene)
		{
			if (!g.activeInHierarchy)
			{
				continue;
			}
			Renderer r = g.GetComponent<Renderer>();
			if (r != null && camera != null)
			{
				SpriteRenderer sprite = r as SpriteRenderer;
				UnityEngine.Object art = sprite != null ? (UnityEngine.Object)sprite.sprite : r.material.mainTexture;
				Vector3 p = camera.WorldToScreenPoint(g.transform.position);
				s.AppendFormat("picture {0} {1} at {2:0} {3:0} scale {4:0.##}", g.name, art == null ? "-" : art.name, p.x, p.y, g.transform.localScale.x);
				if (!r.material.color.Equals(Color.white))
				{
					s.Append(" colour ").Append(r.material.color);
				}
				if (r.material.textureOffset.HasValue)
				{
					s.Append(" frame ").Append(r.material.textureOffset.Value);
				}
				s.Append('\n');
			}
			TextMesh text = g.GetComponent<TextMesh>();
			if (text != null)
			{
				s.Append("text \"").Append(text.text.Replace("\n", " / ")).Append("\"\n");
			}
		}
		foreach (string control in Engine.gui)
		{
			s.Append(control).Append('\n');
		}
		foreach (string sound in Engine.sounds)
		{
			s.Append("sound ").Append(sound).Append('\n');
		}
		Engine.sounds.Clear();
		return s.ToString();
	}
}
