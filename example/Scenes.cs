/*
 * Registers the five scenes with Engine by name, each as a builder that creates GameObjects, adds
 * the scripts' components and fills their inspector fields. Make is the common step: it places a
 * named object on z 0, with a Renderer holding a texture from Resources when a path is given.
 * Prefab builds such an object, passes it to Engine.Prefab and returns the added component, so a
 * builder can store it in a script's field. GamePlay and SpriteGamePlay share Round, which lays
 * out the same background, effects, camera and overlays and differs only in how the pictures are
 * made.
 */
using UnityEngine;

/// <summary>
/// The scenes, built in code with the objects and inspector values the scripts need, as Unity's
/// scene files would hold them. Build list: Help, Menu (index 1, where AboutScript goes back),
/// About, GamePlay, SpriteGamePlay.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Both about scripts get these values: Help's AboutText and About's label, where the front-end
	/// tests look for them.
	/// </summary>
	const string AppName = "Hidden Objects";
	const string Version = "1.0";

	public static void Register()
	{
		Engine.AddScene("Help", Help);
		Engine.AddScene("Menu", Menu);
		Engine.AddScene("About", About);
		Engine.AddScene("GamePlay", () => Round(false));
		Engine.AddScene("SpriteGamePlay", () => Round(true));
	}

	static GameObject Make(string name, float x, float y, string texture)
	{
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		if (texture != null)
		{
			g.AddComponent<Renderer>().material.mainTexture = Art(texture);
		}
		return g;
	}

	static Texture Art(string path)
	{
		return (Texture)Resources.Load(path, typeof(Texture2D));
	}

	static AudioClip Clip(string name)
	{
		// A clip carries only its name, and that name is what the sound log records, as in "sound
		// hover".
		return new AudioClip { name = name };
	}

	static Camera MainCamera(float x, float y)
	{
		GameObject g = Make("Main Camera", x, y, null);
		g.tag = "MainCamera";
		return g.AddComponent<Camera>();
	}

	static TextMesh Text(string name, float x, float y)
	{
		return Make(name, x, y, null).AddComponent<TextMesh>();
	}

	static T Prefab<T>(string name, string texture) where T : Component
	{
		GameObject g = Make(name, 0, 0, texture);
		// The component is added before the object goes to Engine.Prefab, and it is returned so
		// the caller can wire it into a field.
		T component = g.AddComponent<T>();
		Engine.Prefab(g);
		return component;
	}

	static void Menu()
	{
		MainCamera(0, 0);
		MainScript ads = Make("Ads", 0, 3.5f, null).AddComponent<MainScript>();
		// The front-end test reads these two values back joined as "10003/783" in
		// ChangeText.request.
		ads.CompanyID = 10003;
		ads.ProductID = 783;
		FetchAd panel1 = Make("AdPanel1", -4, 3.5f, "texture/Ads/panel").AddComponent<FetchAd>();
		FetchAdB panel2 = Make("AdPanel2", 4, 3.5f, "texture/Ads/panel").AddComponent<FetchAdB>();
		panel1.transform.parent = panel2.transform.parent = ads.transform;
		panel1.transform.localScale = panel2.transform.localScale = new Vector3(6, 1.5f, 1);
		ads.AdPlane1 = Prefab<FetchAd>("AdPlane1", "texture/Ads/ad1").gameObject;
		ads.AdPlane2 = Prefab<FetchAdB>("AdPlane2", "texture/Ads/ad2").gameObject;
		string[] buttons = { "GamePlay", "SpriteGamePlay", "Help", "About", "Quit" };
		for (int i = 0; i < buttons.Length; i++)
		{
			// The buttons' x runs -6, -3, 0, 3, 6 at y -2. On a 1280 by 720 screen with
			// orthographicSize 5, one unit is 72 pixels. A click at 640, 216 therefore lands on
			// (0, -2), the Help button, and a click at 1072 lands on Quit at x 6.
			GameObject b = Make(buttons[i] + "Button", -6 + 3 * i, -2, "texture/Menu/" + buttons[i]);
			// Each collider is 2.5 wide and the buttons are 3 apart, which leaves a 0.5 gap, so no
			// click hits two buttons.
			b.AddComponent<BoxCollider>().size = new Vector3(2.5f, 1, 1);
			MenuButton button = b.AddComponent<MenuButton>();
			button.levelToLoad = buttons[i];
			button.QuitButton = buttons[i] == "Quit";
			button.soundhover = Clip("hover");
			button.beep = Clip("beep");
		}
		Make("Sheet", 0, 1, "texture/Menu/sheet").AddComponent<AnimateTexture>();
		PlatformMover mover = Make("Platform", -6, -4, "texture/Menu/platform").AddComponent<PlatformMover>();
		mover.maxAmount = 12;
		mover.step = 0.05f;
	}

	static void Help()
	{
		MainCamera(0, -4.3f).gameObject.AddComponent<HelpPageCameraTarget>();
		Text("HelpText", 0, -4.3f).gameObject.AddComponent<HelpScript>();
		AboutScript1 about = Text("AboutText", 0, -28.5f).gameObject.AddComponent<AboutScript1>();
		about.appName = AppName;
		about.version = Version;
	}

	static void About()
	{
		MainCamera(0, 0);
		AboutScript about = Make("About", 0, 0, null).AddComponent<AboutScript>();
		about.appName = AppName;
		about.version = Version;
		about.fontsize = 30;
		about.myfont = new Font { name = "Arial" };
		about.backbutton = (Texture2D)Art("texture/UI/back");
	}

	/// <summary>
	/// GamePlay and SpriteGamePlay, in Unity's scene order: Textures, GameStatic, the camera, the
	/// overlays and texts, then the pictures.
	/// </summary>
	static void Round(bool sprites)
	{
		GameObject background = Make("Textures", 8.8f, 0, "texture/Background/wall");
		// The background is moved to z 1 so the wall lies behind the pictures on z 0. At scale 42
		// about x 8.8 it spans -12.2 to 29.8, which covers the pictures from -11 to 29.
		background.transform.position = new Vector3(8.8f, 0, 1);
		background.transform.localScale = new Vector3(42, 10, 1);
		background.AddComponent<AudioSource>().clip = Clip("click");
		Textures textures = background.AddComponent<Textures>();
		textures.starParticle = Prefab<ParticleSystem>("starParticle", "texture/Effects/star");
		textures.coinParticle = Prefab<ParticleSystem>("coinParticle", "texture/Effects/coin");
		textures.wrongSelect = Prefab<WrongSelect1>("wrongSelect", "texture/Effects/wrong").transform;
		textures.levelUp = Prefab<Animation>("levelUp", "texture/Effects/levelup");
		textures.timer = Clip("timer");
		textures.LevelCompClip = Clip("levelComplete");
		textures.LevelFailClip = Clip("levelFail");
		Make("GameStatic", 0, 0, null).AddComponent<GameStatic>();

		// The camera stands on the pictures' plane, z 0, where the scripts take their world points;
		// its collider sits behind the pictures, so a press elsewhere reaches TestTouch.
		Camera camera = MainCamera(-3.1f, 0);
		camera.gameObject.AddComponent<TestTouch>();
		BoxCollider box = camera.gameObject.AddComponent<BoxCollider>();
		box.center = new Vector3(0, 0, 20);
		// At orthographicSize 5 on a 16:9 screen, 17.8 by 10 is the whole view, so a press that
		// misses every picture meets this box. With the camera at x -3.1, the view's left edge is
		// -12, inside the wall's end.
		box.size = new Vector3(17.8f, 10, 1);

		GameObject score = Make("Score", 0, 0, "texture/UI/score");
		// The round's overlays are looked up by tag, not by name, and the two can differ, as with
		// TransScreen tagged trans_screen.
		score.tag = "score";
		score.AddComponent<TextMesh>();
		score.AddComponent<ScoreMain>();
		Make("Pause", 0, 0, "texture/UI/pause").tag = "pause";
		Make("Spinner", 0, 0, "texture/UI/spinner").tag = "spinner";
		Make("TransScreen", 0, 0, "texture/UI/trans_screen").tag = "trans_screen";
		Text("FindText", -8, 4.5f).gameObject.AddComponent<GuiTextElement>();
		Text("TimeText", 8, 4.5f).gameObject.AddComponent<GuiTextTime>();

		if (sprites)
		{
			// The item is built directly rather than through Make, so it gets no Renderer here.
			// The return below skips the fixed pictures.
			GameObject item = new GameObject("Item");
			item.AddComponent<SpriteTouch>();
			item.AddComponent<Testing01_Wave>();
			item.AddComponent<Rigidbody2D>();
			Make("SpriteLoader", 0, 4, null).AddComponent<SpriteLoader>().item = Engine.Prefab(item);
			return;
		}
		// Two rows over the scroll range; a picture's hit box is 0.8 units wide, so none overlap.
		for (int i = 0; i < 26; i++)
		{
			// Picture0 sits at (-11, 1.5), Picture1 at (-9.4, -1.5) and Picture25 at (29, -1.5).
			// Pictures in the same row are 3.2 apart.
			GameObject picture = Make("Picture" + i, -11 + 1.6f * i, i % 2 == 0 ? 1.5f : -1.5f, null);
			picture.transform.localScale = new Vector3(2, 2, 1);
			// The Renderer has no texture here; the round test finds all 26 showing different
			// pictures once the round has loaded.
			picture.AddComponent<Renderer>();
			picture.AddComponent<GameTouch>();
		}
	}
}
