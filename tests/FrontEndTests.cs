/*
 * Tests for the menu, help and about scenes. Each test drives the scenes through Play.Run command
 * strings such as load, click x y, wait seconds, key and show. The tests then check the returned
 * text dump of pictures, texts and sounds, or the scripts' static fields; Play.Fresh starts each
 * test from scratch.
 */
using UnityEngine;
using Xunit;

public class FrontEndTests
{
	[Fact]
	public void MenuStartsTheAdBridgeAndReplacesBothPanels()
	{
		Play.Fresh();
		string menu = Play.Run("load Menu", "show");
		// The IDs that the Menu scene sets on MainScript come back joined by a slash.
		Assert.Equal("10003/783", ChangeText.request);
		Assert.NotEqual(string.Empty, ChangeText.GoogleAdId);
		Assert.Contains("developer?id=Sample%20Games", MainScript.defaultURL);
		Assert.DoesNotContain("AdPanel", menu);
		// At 72 pixels a unit around the screen centre 640, 360, panel positions x -4 and 4 at y
		// 3.5 give 352 and 928 at 612.
		Assert.Contains("picture AdPlane1(Clone) texture/Ads/ad1 at 352 612 scale 6", menu);
		Assert.Contains("picture AdPlane2(Clone) texture/Ads/ad2 at 928 612 scale 6", menu);
		Assert.Same(Play.Named("Ads").transform, Play.Named("AdPlane1(Clone)").transform.parent);
	}

	[Fact]
	public void MenuButtonSoundsThenOpensItsSceneOrQuits()
	{
		Play.Fresh();
		string click = Play.Run("load Menu", "click 640 216", "show");
		Assert.Contains("sound hover\nsound beep\n", click);
		// Straight after the click the Menu scene is still loaded; the Help scene follows within
		// 0.35 seconds.
		Assert.StartsWith("scene Menu", click);
		Assert.StartsWith("scene Help", Play.Run("wait 0.35", "show"));
		Play.Run("load Menu", "click 1072 216", "wait 0.35");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void HelpShowsItsTextsAndSlidesToTheAboutPageAndBack()
	{
		Play.Fresh();
		string help = Play.Run("load Help", "show");
		Assert.Contains("text \"Try to find / the image of given", help);
		Assert.Contains("text \"Hidden Objects / Licence Version 1.0 / Powered by Sample Games / Email: info@samplegames.example\"", help);
		Play.Run("set HelpPageCameraTarget.toAbout true", "wait 2");
		Assert.InRange(Camera.main.transform.position.y, -28.8f, -28.5f);
		Play.Run("set HelpPageCameraTarget.toHome true", "wait 2");
		Assert.InRange(Camera.main.transform.position.y, -4.1f, -3.8f);
	}

	[Fact]
	public void AboutLabelAndItsBackButtonAndEscapeGoToTheMenu()
	{
		Play.Fresh();
		string about = Play.Run("load About", "show");
		Assert.Contains("label \"Hidden Objects / Licence Version 1.0 / Powered by Sample Games / Email: info@samplegames.example\"", about);
		Assert.Contains("button texture/UI/back at (x:1174, y:592, width:116, height:138)", about);
		Assert.StartsWith("scene Menu", Play.Run("click 1200 50", "show"));
		Assert.StartsWith("scene Menu", Play.Run("load About", "key Escape", "show"));
	}

	[Fact]
	public void SheetStepsThroughItsFramesAndPlatformGoesToMaxAmountAndBack()
	{
		Play.Fresh();
		Play.Run("load Menu", "wait 0.1");
		Material sheet = Play.Named("Sheet").renderer.material;
		Transform platform = Play.Named("Platform").transform;
		Vector2 first = sheet.textureOffset.Value;
		Play.Run("wait 0.1");
		Assert.NotEqual(first, sheet.textureOffset.Value);
		// A scale of 0.25 on each axis shows a quarter of the texture's width and height at a
		// time.
		Assert.Equal(new Vector2(0.25f, 0.25f), sheet.textureScale);
		float far = platform.position.x;
		for (int i = 0; i < 60; i++)
		{
			Play.Run("wait 0.1");
			far = System.Math.Max(far, platform.position.x);
		}
		// The platform starts at -6 with maxAmount 12, so its far point should be about 6; the
		// range leaves room for a step of 0.05 past it.
		Assert.InRange(far, 5.95f, 6.06f);
		Assert.True(platform.position.x < far);
	}
}
