using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game through the example, as a player would, from a fresh start each time.
/// </summary>
public static class Play
{
	static readonly Game game = new Game();

	/// <summary>
	/// Statics as a new start of the game has them, with no saved progress.
	/// </summary>
	public static void Fresh()
	{
		Console.SetError(TextWriter.Null);
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		GameStatic.score = GameStatic.coinCount = 0;
		GameStatic.pDuration = 0;
		GameStatic.isPause = GameStatic.levelComplete = GameStatic.levelFail = false;
		GameTouch.objectSelected = false;
		GameTouch.touchPos = new Vector2();
		Textures.selectMode = 0;
		SpriteTouch.startindex = 0;
		ChangeText.request = string.Empty;
		Engine.quit = false;
		Engine.sounds.Clear();
		foreach (string name in new[] { "startedCounter", "objectCounter" })
		{
			typeof(Testing01_Wave).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
		}
	}

	public static string Run(params string[] lines)
	{
		string output = "";
		foreach (string line in lines)
		{
			output += game.Run(line);
		}
		return output;
	}

	/// <summary>
	/// A fresh start, the round's scene loaded and its spinner gone.
	/// </summary>
	public static void Round(string scene)
	{
		Fresh();
		Run("load " + scene, "wait 3");
	}

	public static List<GameObject> Pictures()
	{
		return Engine.scene.FindAll(g => g.GetComponent<GameTouch>() != null || g.GetComponent<SpriteTouch>() != null);
	}

	public static GameObject Named(string name)
	{
		return Engine.scene.Find(g => g.name == name && g.activeInHierarchy);
	}

	/// <summary>
	/// The picture's script and its catalogue entry field.
	/// </summary>
	static Component Script(GameObject g, out FieldInfo info)
	{
		Component script = g.GetComponent<GameTouch>() ?? (Component)g.GetComponent<SpriteTouch>();
		info = script.GetType().GetField("textures", BindingFlags.Instance | BindingFlags.NonPublic);
		return script;
	}

	public static TextureInfo Info(GameObject g)
	{
		FieldInfo info;
		Component script = Script(g, out info);
		return (TextureInfo)info.GetValue(script);
	}

	/// <summary>
	/// Gives a picture the catalogue entry whose picture is at path, as a draw could have.
	/// </summary>
	public static void Give(GameObject g, string path)
	{
		FieldInfo info;
		Component script = Script(g, out info);
		info.SetValue(script, Array.Find(Textures.sp.textures, t => t.path[0] == path));
	}

	/// <summary>
	/// Swaps two pictures' catalogue entries, as a draw could have placed them.
	/// </summary>
	public static void Swap(GameObject a, GameObject b)
	{
		string path = Info(a).path[0];
		Give(a, Info(b).path[0]);
		Give(b, path);
	}

	public static GameObject Showing(string tag)
	{
		return Pictures().Find(g => Info(g).tags[0] == tag);
	}

	/// <summary>
	/// A picture in the middle of the screen that is not the clock and has no name on the list.
	/// </summary>
	public static GameObject NotWanted()
	{
		return Pictures().Find(g => !Array.Exists(Info(g).tags, t => t == "clock" || Array.IndexOf(GameStatic.tags, t) >= 0) && Math.Abs(OnScreen(g).x - 640) < 500);
	}

	public static Vector3 OnScreen(GameObject g)
	{
		return Camera.main.WorldToScreenPoint(g.transform.position);
	}

	/// <summary>
	/// Scrolls the view by small mouse drags until the picture is on the screen (at the row's ends
	/// its centre may lie up to 30 pixels off), or the view stops at its bound; returns where.
	/// </summary>
	public static Vector3 Bring(GameObject g)
	{
		float x = OnScreen(g).x;
		for (float was = float.NaN; (x < -30 || x > 1250) && x != was; x = OnScreen(g).x)
		{
			was = x;
			Run(x > 640 ? "drag 700 100 600 100" : "drag 600 100 700 100");
		}
		return OnScreen(g);
	}

	/// <summary>
	/// Touches (GamePlay) or clicks (SpriteGamePlay) the picture's part on the screen.
	/// </summary>
	public static string Pick(GameObject g)
	{
		Vector3 p = Bring(g);
		string how = g.GetComponent<GameTouch>() != null ? "touch " : "click ";
		return Run(how + (int)Math.Min(Math.Max(p.x, 5), 1275) + " " + (int)p.y, "show");
	}

	/// <summary>
	/// Seconds left on the timer text.
	/// </summary>
	public static int Timer()
	{
		return int.Parse(Named("TimeText").GetComponent<TextMesh>().text);
	}
}
