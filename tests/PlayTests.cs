/*
 * Tests for picking and touching in both gameplay scenes. Play.Round loads a round, Play.Showing
 * finds the picture that shows a tag, and Play.Pick taps it and returns the shown output.
 * GameStatic keeps the round's state: score, coins, the five target tags and pDuration, the
 * seconds added to or taken from the clock.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayTests
{
	/// <summary>
	/// This is the output line shown while a wrong-pick marker's clone is on screen.
	/// </summary>
	const string Marker = "picture wrongSelect(Clone) texture/Effects/wrong";

	[Theory]
	[InlineData("GamePlay", 1)]
	[InlineData("SpriteGamePlay", 2)]
	public void RightPickScoresCoinsAndGivesANewPicture(string scene, int coins)
	{
		Play.Round(scene);
		// The middle slot is used because a found target stays in place as an empty string, so
		// tags keeps its five slots.
		string wanted = GameStatic.tags[2];
		GameObject picture = Play.Showing(wanted);
		string shown = Play.Pick(picture);
		Assert.Equal(20, GameStatic.score);
		// The coins argument is 1 for GamePlay and 2 for SpriteGamePlay; the click sound is heard
		// in SpriteGamePlay only.
		Assert.Equal(coins, GameStatic.coinCount);
		Assert.Contains("picture coinParticle(Clone) texture/Effects/coin", shown);
		Assert.DoesNotContain(wanted, GameStatic.tags);
		Assert.Equal(string.Empty, GameStatic.tags[2]);
		Assert.NotEqual(wanted, Play.Info(picture).tags[0]);
		SpriteRenderer sprite = picture.renderer as SpriteRenderer;
		Assert.Equal(Play.Info(picture).path[0], sprite != null ? sprite.sprite.name : picture.renderer.material.mainTexture.name);
		Assert.Equal(coins == 2, shown.Contains("sound click"));
	}

	[Fact]
	public void WrongTouchCostsTenPointsAndFiveSecondsAndMarksNearTheTouch()
	{
		Play.Round("GamePlay");
		Vector3 p = Play.OnScreen(Play.NotWanted());
		Play.Run("touch " + (int)p.x + " " + (int)p.y);
		Assert.Equal(-10, GameStatic.score);
		Assert.Equal(5, GameStatic.pDuration);
		Vector3 marker = Play.OnScreen(Play.Named("wrongSelect(Clone)"));
		// The marker appears about 64 pixels left of the touch and 63 to 70 pixels above it, since
		// screen y grows upward.
		Assert.InRange(marker.x, p.x - 65, p.x - 63);
		Assert.InRange(marker.y, p.y + 63, p.y + 70);
	}

	[Fact]
	public void WrongTapLeavesAMarkerThatRisesAndGoesAndCostsFiveSeconds()
	{
		Play.Round("SpriteGamePlay");
		string tapped = Play.Pick(Play.NotWanted());
		Assert.Contains(Marker, tapped);
		Assert.Equal(5, GameStatic.pDuration);
		// In SpriteGamePlay a wrong tap costs time but no score, unlike the GamePlay touch above,
		// which costs 10 points.
		Assert.Equal(0, GameStatic.score);
		float y = Play.Named("wrongSelect(Clone)").transform.position.y;
		Play.Run("wait 0.3");
		Assert.True(Play.Named("wrongSelect(Clone)").transform.position.y > y + 0.5f);
		Assert.DoesNotContain(Marker, Play.Run("wait 1", "show"));
	}

	[Theory]
	[InlineData("GamePlay")]
	[InlineData("SpriteGamePlay")]
	public void TheClockGivesFiveSecondsMore(string scene)
	{
		Play.Round(scene);
		GameObject picture = Play.NotWanted();
		Play.Give(picture, "texture/Objects/alarm_clock");
		Play.Pick(picture);
		// A pDuration of -5 means five seconds more, and no wrong marker is shown.
		Assert.Equal(-5, GameStatic.pDuration);
		Assert.DoesNotContain(Marker, Play.Run("show"));
	}

	[Theory]
	[InlineData("GamePlay", "swipe")]
	[InlineData("SpriteGamePlay", "drag")]
	public void ReleaseOffThePictureDoesNothing(string scene, string how)
	{
		Play.Round(scene);
		Vector3 p = Play.Bring(Play.Showing(GameStatic.tags[0]));
		// The press lands on the picture and the release comes at y 20, near the bottom edge, off
		// the picture.
		string shown = Play.Run(how + " " + (int)p.x + " " + (int)p.y + " " + (int)p.x + " 20", "show");
		Assert.Equal(0, GameStatic.score);
		Assert.Equal(0, GameStatic.pDuration);
		Assert.DoesNotContain("wrongSelect", shown);
		Assert.DoesNotContain("coinParticle", shown);
		Assert.DoesNotContain("sound", shown);
	}

	[Fact]
	public void DragsScrollTheViewWithinItsBounds()
	{
		Play.Round("GamePlay");
		Transform view = Camera.main.transform;
		Play.Run("drag 700 300 600 300");
		// A 100-pixel drag to the left moves the view from -3.1 to 4.1, 7.2 units, and the swipe
		// adds the same 7.2, giving 11.3.
		Assert.Equal(4.1f, view.position.x, 3);
		Play.Run("swipe 700 300 600 300");
		Assert.Equal(11.3f, view.position.x, 3);
		// 100 pixels a frame step 9 units: one step is taken, the next would cross -3.2 and is dropped.
		Play.Run("drag 200 300 1200 300", "swipe 200 300 1200 300");
		Assert.Equal(2.3f, view.position.x, 3);
	}

	[Fact]
	public void TapSendsTheRippleAndEachItemSettlesOnItsRestSpot()
	{
		Play.Round("SpriteGamePlay");
		List<GameObject> items = Play.Pictures();
		List<Vector3> rest = items.ConvertAll(g => g.transform.position);
		Play.Pick(items[5]);
		Play.Run("wait 0.4");
		// items[6] neighbours the tapped items[5]; 0.4 seconds after the tap it is more than 0.5
		// units from its rest spot.
		Assert.True(Vector3.Distance(rest[6], items[6].transform.position) > 0.5f);
		Play.Run("wait 3");
		Assert.Equal(rest, items.ConvertAll(g => g.transform.position));
	}
}
