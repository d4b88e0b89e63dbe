/*
 * Checks the main menu's figures, achievement flags and key count, the language setup of labels,
 * world unlocking on the world selection screen, and the level selection buttons. Each test seeds
 * PlayerPrefs, starts a scene through SceneTest, and then asserts on prefs that scripts write back
 * and on text, materials and positions. The base constructor clears prefs, so a test sees only the
 * state it seeds, plus whatever its own earlier Start calls wrote.
 */
using UnityEngine;
using Xunit;

/// <summary>The main menu's figures, languages, world and level selection.</summary>
public class MenuTests : SceneTest
{
	[Fact]
	public void MainMenuShowsTheSavedFigures()
	{
		PlayerPrefs.SetInt("level_01_medal", 1);
		PlayerPrefs.SetInt("level_02_medal", 0);
		// Three medal keys exist, and two of them hold 1. So the medal counter reads 2, but three
		// levels count as beaten, because a key holding 0 still counts.
		PlayerPrefs.SetInt("level_03_medal", 1);
		PlayerPrefs.SetInt("knockedEnemies", 30);
		// 3725 seconds is 1 hour, 2 minutes and 5 seconds, which the menu shows as "01 : 02 : 05".
		PlayerPrefs.SetFloat("totalGameTimePassed", 3725);
		Start("__start");
		Assert.Equal("2", Text("medalCounter"));
		Assert.Equal(2, PlayerPrefs.GetInt("playerMedal"));
		Assert.Equal("Medals:  2", Text("medalsOnMenu"));
		Assert.Equal(3, PlayerPrefs.GetInt("totalBeatedLevels"));
		// Thirty knocked enemies pass the 25 threshold for the first enemy achievement, so the
		// menu shows one key.
		Assert.Equal("1", Text("keysOnMenu"));
		Assert.StartsWith("01 : 02 : 05", Text("gameTimePassed"));
		Assert.Equal("playButton%1%creditsButton%1%achievementsButton%1%", PlayerPrefs.GetString("levelState"));
		Play("tap BrirevoLogo", "tap AlroliaButton");
		Assert.Equal(new[] { "http://www.developer.example", "http://www.publisher.example/game" }, Application.openedURLs);
	}

	[Theory]
	[InlineData(59, 0)]
	[InlineData(60, 1)]
	public void GameIsCompletedWhenAllSixtyLevelsAreBeaten(int beaten, int completed)
	{
		for (int i = 1; i <= beaten; i++)
			PlayerPrefs.SetInt("level_" + i.ToString("00") + "_medal", i % 2);
		Start("__start");
		Assert.Equal(beaten, PlayerPrefs.GetInt("totalBeatedLevels"));
		Assert.Equal(completed, PlayerPrefs.GetInt("isGameCompleted"));
		// The display flag is only checked after a short wait, following the completed flag
		// itself.
		Play("wait 0.1");
		Assert.Equal(completed, PlayerPrefs.GetInt("isGameCompletedDisplayFlag"));
	}

	[Theory]
	[InlineData("knockedEnemies", new[] { 24, 25, 99, 100, 499, 500 }, "knockedEnemiesDisplayFlag_lvl_")]
	[InlineData("knockedFriends", new[] { 0, 1, 24, 25, 99, 100 }, "knockedFriendsDisplayFlag_lvl_")]
	[InlineData("knockedBoxes", new[] { 99, 100, 999, 1000, 4999, 5000 }, "knockedBoxesDisplayFlag_lvl_")]
	public void AchievementFlagsAreSetAtTheirThresholds(string counter, int[] counts, string flag)
	{
		// Each step tests one pair: the count just below a threshold, then the count at it. For
		// example, knockedEnemies 24 leaves flag 1 at 0, and 25 sets it to 1.
		for (int step = 0; step < 3; step++)
		{
			// Clearing the prefs first stops a flag from an earlier step carrying over.
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt(counter, counts[2 * step]);
			Start("__start");
			Assert.Equal(0, PlayerPrefs.GetInt(flag + (step + 1)));
			PlayerPrefs.SetInt(counter, counts[2 * step + 1]);
			Start("__start");
			Assert.Equal(1, PlayerPrefs.GetInt(flag + (step + 1)));
		}
	}

	[Fact]
	public void AllAchievementsFlagFollowsTheOtherTen()
	{
		PlayerPrefs.SetInt("knockedEnemies", 500);
		PlayerPrefs.SetInt("knockedFriends", 100);
		PlayerPrefs.SetInt("knockedBoxes", 4999);
		PlayerPrefs.SetInt("isGameCompleted", 1);
		// Here 500 enemies and 100 friends give three flags each, 4999 boxes gives two, and the
		// completed game gives one, for nine keys.
		Start("__start");
		Assert.Equal(0, PlayerPrefs.GetInt("totalAchievementWonDisplayFlag"));
		Assert.Equal("9", Text("keysOnMenu"));
		// Reaching 5000 boxes adds the tenth flag, which raises the all-achievements flag and
		// brings the count to 11.
		PlayerPrefs.SetInt("knockedBoxes", 5000);
		Start("__start");
		Assert.Equal(1, PlayerPrefs.GetInt("totalAchievementWonDisplayFlag"));
		Assert.Equal("11", Text("keysOnMenu"));
	}

	[Fact]
	public void KnockedCountersAreReadBackWhenASceneStarts()
	{
		Start("level_01");
		GlobalAchievementManager.knockedBoxes = 3;
		Play("tap _replay");
		// Zeroing the static means the 3 read after the restart can come only from what the replay
		// stored.
		GlobalAchievementManager.knockedBoxes = 0;
		Start("level_01");
		Assert.Equal(3, GlobalAchievementManager.knockedBoxes);
	}

	[Fact]
	public void LabelsAreInEnglishWhenNoLanguageIsSaved()
	{
		Start("__start");
		Assert.Equal("Medals:", Text("medalsTitle"));
		Assert.Equal("Fonts/special/BigBottom_1", Find("medalsTitle").GetComponent<TextMesh>().font.name);
	}

	[Fact]
	public void LabelsTakeTheSavedLanguageWithItsFontAndLayout()
	{
		PlayerPrefs.SetString("GAME_LANGUAGE", "RU");
		Start("level_01");
		var label = Find("levelTitle").GetComponent<TextMesh>();
		// The label text, the font and the renderer's material must all follow the saved language.
		Assert.Equal((string)stringTable_RU.hashtable_RU["LANG_INGAME_LEVEL"], label.text);
		Assert.Equal("Fonts/russian/russian_copy", label.font.name);
		Assert.Equal("Fonts/russian/russian_copy", Find("levelTitle").renderer.material.name);
		Assert.Equal((string)stringTable_RU.hashtable_RU["LANG_INGAME_BOMB_OUT"], LanguageManager.Translate("LANG_INGAME_BOMB_OUT"));
	}

	[Fact]
	public void RightToLeftLanguageTakesTheLayoutOffset()
	{
		PlayerPrefs.SetString("GAME_LANGUAGE", "TH");
		Start("__start");
		var title = Find("medalsTitle").GetComponent<changeLanguage>();
		// The expected x is built from the component's own offset fields, so this test follows
		// their values. It is compared to three decimal places.
		Assert.Equal(-6 + title.requiredOffsetAndSizeChange[7].x + title.rtlHorizontalOffset, title.transform.position.x, 3);
		Assert.Equal("Fonts/Farsi/FarsiBig_copy", title.GetComponent<TextMesh>().font.name);
	}

	[Fact]
	public void WorldUnlocksWithMedalsAndAReleasedEpisode()
	{
		// Only a test sets releaseEpisode: nothing in the program does.
		PlayerPrefs.SetInt("releaseEpisode", 2);
		PlayerPrefs.SetInt("playerMedal", 6);
		PlayerPrefs.SetInt("level_11_medal", 1);
		// Six medals together with the released episode unlock world 2. The single level 11 medal
		// shows up as "1/10".
		Start("world_Selection");
		Play("wait 0.1");
		Assert.False(Find("lock_2").active);
		Assert.Equal(1f, Find("ep_2_button").renderer.material.color.a);
		Assert.Equal("1/10", Text("medals_2"));
		Assert.True(Find("lock_3").active);
		// World 3 stays locked and shows the number of medals it needs.
		Assert.Equal(" x  14", Text("medals_3"));
		Assert.Null(Find("buyBadge2"));
		Assert.NotNull(Find("buyBadge3"));
		Assert.Equal("Coming Soon!", Text("medals_7"));
	}

	[Fact]
	public void NewInstallKeepsWorldsLockedAndBadged()
	{
		// Even 44 medals leave every world locked when no episode is released.
		PlayerPrefs.SetInt("playerMedal", 44);
		Start("world_Selection");
		Play("wait 0.1");
		for (int world = 2; world <= 6; world++)
		{
			Assert.True(Find("lock_" + world).active);
			Assert.NotNull(Find("buyBadge" + world));
		}
		Assert.Equal("0/10", Text("medals_6"));
		Assert.Equal(1, PlayerPrefs.GetInt("episode"));
		// Tapping a locked world leaves the player on the world selection screen.
		Play("wait 1", "tap ep_2_button", "wait 1");
		Assert.Equal("world_Selection", Application.loadedLevelName);
	}

	[Fact]
	public void WorldButtonOpensTheIntroFirstAndTheLevelSelectionAfter()
	{
		Start("world_Selection");
		Play("wait 1", "tap ep_1_button", "wait 1");
		Assert.Equal("introVid_ep1", Application.loadedLevelName);
		Start("world_Selection");
		// Prefs persist between the Start calls, so the second tap skips the intro that the first
		// tap showed.
		Play("wait 1", "tap ep_1_button", "wait 1");
		Assert.Equal("level_Selection_ep1", Application.loadedLevelName);
		Start("world_Selection");
		Play("wait 1", "tap startingVideo", "wait 1");
		Assert.Equal("introVid_ep0", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(-200, -9, "Level 2")]
	[InlineData(-500, -18, "Level 3")]
	[InlineData(-680, -27, "Level 4")]
	public void SwipeGlidesToTheNextWorldAndSnaps(float pixels, float stop, string title)
	{
		Start("world_Selection");
		// The drag ends at the screen centre of 480 plus the offset. The world row snaps to a
		// multiple of -9, and the bulb follows at -stop/9 - 3, so a stop of -9 puts the bulb at
		// -2.
		Play("wait 1", "drag ep_1_button " + (480 + pixels) + " 320", "wait 1");
		Assert.Equal(stop, Find("mother").transform.position.x);
		Assert.Equal(title, Text("worldTitle"));
		Assert.Equal(-stop / 9 - 3, Find("bulb").transform.position.x);
		Assert.False(motherMover.sliding);
	}

	[Fact]
	public void LevelButtonLoadsItsLevel()
	{
		Start("level_Selection_ep3");
		Assert.Equal("page_3", Find("pageIndicator").renderer.material.mainTexture.name);
		Play("tap level_24_tap");
		Assert.Equal("level_24", Application.loadedLevelName);
	}

	[Fact]
	public void LevelButtonShowsItsMedalOnOffOrHidden()
	{
		// A medal key of 1 shows the on medal and 0 shows the off medal. Level 3 has no key, so
		// both its medal and its lock are hidden.
		PlayerPrefs.SetInt("level_01_medal", 1);
		PlayerPrefs.SetInt("level_02_medal", 0);
		Start("level_Selection_ep1");
		Assert.Equal("medalOn", Find("level_01_medal").renderer.material.name);
		Assert.Equal("medalOff", Find("level_02_medal").renderer.material.name);
		Assert.True(Find("level_02_medal").renderer.enabled);
		Assert.False(Find("level_03_medal").renderer.enabled);
		Assert.False(Find("level_03_lock").renderer.enabled);
	}
}
