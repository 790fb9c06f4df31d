/*
 * Tests for a round's life: loading and the spinner, target draws, the find list, the countdown,
 * pausing, time up, level completion and saved progress. Play.Round loads GamePlay or
 * SpriteGamePlay and waits until it is ready. The tests then change GameStatic or Textures fields
 * directly, advance time with wait commands and read the shown text. GameStatic's fields are
 * static, so a test that sets level or totalCoins leaves them set for later calls within the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RoundTests
{
	[Fact]
	public void RoundStartsWithDistinctPicturesFiveTargetsAndTheSpinnerUntilLoaded()
	{
		Play.Fresh();
		Assert.Contains("picture Spinner", Play.Run("load GamePlay", "wait 2", "show"));
		List<string> shown = Play.Pictures().ConvertAll(g => Play.Info(g).tags[0]);
		// All 26 pictures carry different first tags, and each of the five distinct targets is one
		// of them.
		Assert.Equal(26, new HashSet<string>(shown).Count);
		Assert.Equal(5, new HashSet<string>(GameStatic.tags).Count);
		Assert.All(GameStatic.tags, t => Assert.Contains(t, shown));
		Assert.DoesNotContain("clock", GameStatic.tags);
		Assert.DoesNotContain("picture Spinner", Play.Run("wait 1", "show"));
		Assert.False(GameStatic.isPause);
		// A level-1 round lasts 120 seconds, and the timer shows 119 just after loading, as the
		// countdown test also sees.
		Assert.Equal(119, Play.Timer());

		// A picture that awakes before Textures draws its picture at Start.
		Textures sp = Textures.sp;
		Textures.sp = null;
		GameObject early = new GameObject("Early");
		early.AddComponent<Renderer>();
		early.AddComponent<GameTouch>();
		Textures.sp = sp;
		Play.Run("wait 0.1");
		Assert.True(GameStatic.taglistLoades.Contains(Play.Info(early).tags[0]));
	}

	[Fact]
	public void DurationFollowsTheLevel()
	{
		int[] levels = { 1, 4, 5, 10, 36, 40 };
		// These durations drop one second a level from 120 to 117, fall to 61 at level 5, then
		// drop by one again down to a floor of 30.
		int[] durations = { 120, 117, 61, 56, 30, 30 };
		for (int i = 0; i < levels.Length; i++)
		{
			GameStatic.level = levels[i];
			GameStatic.setDuration();
			Assert.Equal(durations[i], GameStatic.duration);
		}
	}

	[Fact]
	public void NextLevelDrawsFiveDistinctTargetsAndNeverTheClock()
	{
		Play.Round("GamePlay");
		// The list is refilled with every picture's first tag so that each nextLevel draws from
		// the full set.
		GameStatic.taglistLoades.Clear();
		foreach (TextureInfo info in Textures.sp.textures)
		{
			if (!GameStatic.taglistLoades.Contains(info.tags[0]))
			{
				GameStatic.taglistLoades.Add(info.tags[0]);
			}
		}
		string clock = Array.Find(Textures.sp.textures, t => t.path[0] == "texture/Objects/alarm_clock").tags[0];
		for (int i = 0; i < 200; i++)
		{
			GameStatic.nextLevel();
			Assert.Equal(5, new HashSet<string>(GameStatic.tags).Count);
			Assert.DoesNotContain(clock, GameStatic.tags);
		}
	}

	[Fact]
	public void FindListShowsTheNamesStillToFind()
	{
		Play.Round("GamePlay");
		string[] names = (string[])GameStatic.tags.Clone();
		Assert.Contains("text \"Find:" + string.Join(",", names) + "\"", Play.Run("show"));
		// Clearing a slot by hand is enough: within a frame the find text drops that name and
		// tagRemaining counts 4.
		GameStatic.tags[1] = string.Empty;
		string list = Play.Run("wait 0.1", "show");
		Assert.Contains("text \"Find:" + string.Join(",", names[0], names[2], names[3], names[4]) + "\"", list);
		Assert.Equal(4, GameStatic.tagRemaining);
	}

	[Fact]
	public void TimerCountsDownTheSecondsLeft()
	{
		Play.Round("GamePlay");
		Assert.Equal(119, Play.Timer());
		Play.Run("wait 10");
		Assert.Equal(109, Play.Timer());
	}

	[Fact]
	public void BothPictureSetsLoadAndAnIndexPastTheEndGivesTheFirst()
	{
		foreach (int mode in new[] { 0, 1 })
		{
			Play.Fresh();
			Play.Run("set Textures.selectMode " + mode, "load SpriteGamePlay", "wait 3");
			// Both sets end with infoIndex at 117, and index 117 gives the same object as index 0.
			Assert.Equal(117, Textures.sp.infoIndex);
			Assert.Same(Textures.sp.getTextureInfo(0), Textures.sp.getTextureInfo(117));
			string set = mode == 0 ? "texture/Objects/" : "texture/Logos/";
			Assert.All(Play.Pictures(), g => Assert.StartsWith(set, Play.Info(g).path[0]));
			Assert.Contains("picture Item(Clone) " + set, Play.Run("show"));
		}
	}

	[Fact]
	public void EscapeOpensThePauseOverlayAndIsPlayClosesIt()
	{
		Play.Round("GamePlay");
		string paused = Play.Run("key Escape", "show");
		Assert.Contains("picture Pause", paused);
		Assert.True(GameStatic.isPause);
		string playing = Play.Run("set Textures.isPlay true", "wait 0.1", "show");
		Assert.DoesNotContain("picture Pause", playing);
		Assert.False(GameStatic.isPause);
	}

	[Fact]
	public void LastFiveSecondsTickAndBlinkThenTimeUpSavesAndShowsTheScore()
	{
		Play.Round("GamePlay");
		GameStatic.score = 40;
		// After 115.3 seconds the ticking loop has started. Half a second later the wall turns
		// magenta, and four seconds after that time is up.
		Play.Run("show", "wait 115.3");
		string ticking = Play.Run("show");
		Assert.Contains("sound timer (loop)", ticking);
		Assert.DoesNotContain("colour", ticking);
		Assert.Contains("picture Textures texture/Background/wall at 1497 360 scale 42 colour RGBA(1.000, 0.000, 1.000, 1.000)", Play.Run("wait 0.5", "show"));
		string up = Play.Run("wait 4", "show");
		Assert.Contains("sound levelFail", up);
		Assert.Contains("text \"Score: 40\"", up);
		Assert.Contains("text \"0\"", up);
		Assert.True(GameStatic.isPause);
	}

	[Fact]
	public void LevelCompleteRaisesTheLevelAndReloadsWithTheNextDuration()
	{
		Play.Round("GamePlay");
		string[] names = (string[])GameStatic.tags.Clone();
		// The last name is picked on the first view, where the next round has a picture again.
		Play.Swap(Play.Showing(names[4]), Play.Pictures()[0]);
		foreach (string tag in names)
		{
			Play.Pick(Play.Showing(tag));
		}
		string done = Play.Run("wait 0.1", "show");
		Assert.Contains("sound levelComplete", done);
		Assert.Contains("picture starParticle(Clone)", done);
		Assert.Contains("picture levelUp(Clone)", done);
		Assert.Equal(2, GameStatic.level);
		Assert.Equal(5, new HashSet<string>(GameStatic.tags).Count);
		// Six seconds after completion the GamePlay scene has been reloaded at level 2. That level
		// lasts 119 seconds, so the timer shows 118, one less, as at level 1.
		Play.Run("wait 3", "wait 3");
		Assert.Equal("GamePlay", Engine.sceneName);
		Assert.DoesNotContain("picture levelUp(Clone)", Play.Run("show"));
		Assert.Equal(2, GameStatic.level);
		Assert.Equal(118, Play.Timer());
		// The next round's first tap, elsewhere on the first view, counts.
		string next = GameStatic.tags[0];
		Play.Swap(Play.Showing(next), Play.Pictures()[1]);
		Play.Pick(Play.Pictures()[1]);
		Assert.DoesNotContain(next, GameStatic.tags);
	}

	[Fact]
	public void ProgressIsSavedAndReadBackAtTheNextStart()
	{
		Play.Round("GamePlay");
		GameStatic.level = 4;
		GameStatic.totalCoins = 9;
		// Waiting the whole 120 seconds runs the round out, and that is when the level and coins
		// get saved.
		Play.Run("wait 120");
		// The next start: statics anew, the preferences read again from their file.
		GameStatic.level = 1;
		GameStatic.totalCoins = 0;
		PlayerPrefs.path = PlayerPrefs.path;
		Play.Run("load GamePlay", "wait 3");
		Assert.Equal(4, GameStatic.level);
		Assert.Equal(9, GameStatic.totalCoins);
		// Level 4 lasts 117 seconds, so after loading the timer shows 116.
		Assert.Equal(116, Play.Timer());
	}
}
