/*
 * Plays levels through SceneTest's script commands and checks the HUD. It covers bonus creatures
 * that appear by chance and leave an effect when tapped, pausing and resuming, the sound toggle,
 * the level labels, and the buttons that write the achievement counters to PlayerPrefs before
 * loading a scene. Each test starts a scene with Start, drives it with Play strings such as "tap",
 * "wait", "key" and "drag", then reads objects back with Find and Text.
 */
using UnityEngine;
using Xunit;

/// <summary>Bonus creatures, the in-level HUD and the win-screen buttons.</summary>
public class HudTests : SceneTest
{
	[Theory]
	[InlineData("level_05", "Crow")]
	[InlineData("level_15", "Mosquito")]
	[InlineData("level_45", "Candy")]
	[InlineData("level_55", "Alien")]
	public void BonusCreatureOfTheLevelRangeLeavesItsExplosionWhenTapped(string level, string creature)
	{
		Start(level);
		// At 5.5 s no roll has happened yet, so the creature must still be missing; the loop then
		// waits up to 120 s in 1 s steps and stops as soon as it shows up.
		Play("wait 5.5");
		Assert.Null(Find(creature));
		// Each roll after the first 6 s spawns with a chance of 0.6.
		for (int i = 0; i < 120 && Find(creature) == null; i++)
			Play("wait 1");
		Assert.NotNull(Find(creature));
		Play("tap " + creature);
		Assert.Null(Find(creature));
		// Both sides are lower-cased, so the log match ignores case; the effect is named after the
		// lower-cased creature plus "Fx", so Crow leaves "crowFx".
		Assert.Contains("touch on " + creature.ToLowerInvariant(), log.ToString().ToLowerInvariant());
		Assert.NotNull(Find(creature.ToLowerInvariant() + "Fx"));
	}

	[Fact]
	public void PauseStopsTimeAndSlidesTheMenuInThenResumes()
	{
		Start("level_01");
		// The menu's x while hidden is the baseline; once paused it must have slid more than 2
		// units to the right.
		float hidden = Find("hudMenu").transform.position.x;
		Play("tap _pauseHUD", "wait 0.5");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Find("pausePlane").active);
		Assert.True(Find("hudMenu").transform.position.x > hidden + 2);
		Play("key P", "wait 0.5");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Find("pausePlane").active);
		// Unlike key P, which resumes a paused game, the "pause" command only pauses, so a second
		// one leaves time stopped and the plane shown.
		Play("pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Find("pausePlane").active);
		Play("pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Find("pausePlane").active);
	}

	[Fact]
	public void ResumeRestoresTheTimeScaleFromBeforeThePause()
	{
		Start("level_01");
		Time.timeScale = 0.5f;
		// Two presses pause and then resume; the resume must bring back the 0.5 set before the
		// pause, not a fixed 1.
		Play("key P", "key P");
		Assert.Equal(0.5f, Time.timeScale);
	}

	[Fact]
	public void SoundButtonTogglesThePrefVolumeAndTexture()
	{
		Start("level_01");
		// Sound starts off; the first tap turns it on in the pref, the listener volume and the
		// button texture, and the second tap turns the pref and volume back to 0.
		Assert.Equal("soundOff", Find("_sound").renderer.material.mainTexture.name);
		Play("tap _sound");
		Assert.Equal(1, PlayerPrefs.GetInt("soundEnabled"));
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal("soundOn", Find("_sound").renderer.material.mainTexture.name);
		Play("tap _sound");
		Assert.Equal(0, PlayerPrefs.GetInt("soundEnabled"));
		Assert.Equal(0f, AudioListener.volume);
	}

	[Fact]
	public void LabelsShowTheLevelNumberAndTheBombsForTheMedal()
	{
		Start("level_27");
		Assert.Equal("27", Text("levelNumber"));
		Assert.Equal("1", Text("medalBombs"));
	}

	[Theory]
	[InlineData("level_07", "_replay", "level_07")]
	[InlineData("level_07", "_menu", "level_Selection_ep1")]
	[InlineData("level_27", "_menu", "level_Selection_ep3")]
	public void ReplayAndMenuButtonsLoadTheirScene(string level, string button, string loaded)
	{
		Start(level);
		// The counter is set only in memory, so finding 7 in PlayerPrefs shows that the button
		// saved it before loading the scene.
		GlobalAchievementManager.knockedBoxes = 7;
		Play("tap " + button);
		Assert.Equal(loaded, Application.loadedLevelName);
		Assert.Equal(7, PlayerPrefs.GetInt("knockedBoxes"));
	}

	// Shows the win screen as a won level does, then taps one of its buttons.
	void TapOnWinScreen(string level, string button)
	{
		Start(level);
		winLevelPlane.canAnimateWinScreen = true;
		// The value 5 lets each win-screen test check that its button saved the counter.
		GlobalAchievementManager.knockedEnemies = 5;
		Play("wait 0.1", "tap " + button, "wait 0.2");
	}

	[Fact]
	public void WonLevelOffersTheNextLevel()
	{
		Start("level_01");
		// One bomb beside the enemy at (2, 0), then 5.5 s after the blast for the win screen to
		// come up.
		Play("drag _bomb " + At(3, 0), "tap _tnt", "wait 5.5", "tap nextLevelBtn", "wait 0.2");
		Assert.Equal("level_02", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("knockedEnemies"));
	}

	/// <summary>
	/// The next button leads past level 10 to world_Selection and past level 60 to introVid_final,
	/// not to the following level.
	/// </summary>
	[Theory]
	[InlineData("level_09", "nextLevelBtn", "level_10")]
	[InlineData("level_10", "nextLevelBtn", "world_Selection")]
	[InlineData("level_60", "nextLevelBtn", "introVid_final")]
	[InlineData("level_34", "chooseLevelBtn", "level_Selection_ep4")]
	[InlineData("level_34", "reloadBtn", "level_34")]
	public void WinScreenButtonsSaveTheCountersAndLoadTheirScene(string level, string button, string loaded)
	{
		TapOnWinScreen(level, button);
		Assert.Equal(loaded, Application.loadedLevelName);
		Assert.Equal(5, PlayerPrefs.GetInt("knockedEnemies"));
	}

	[Fact]
	public void WinScreenButtonsAreHiddenUntilTheWin()
	{
		Start("level_09");
		// Before any win, the next button is inactive and the win plane is not drawn.
		Assert.False(Find("nextLevelBtn").active);
		Assert.False(Find("winPlane").renderer.enabled);
	}
}
