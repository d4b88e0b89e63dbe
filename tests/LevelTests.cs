/*
 * Plays level_01 and a few others through SceneTest's script commands and checks the rules of a
 * level. These are bomb placement and the bomb counter, blasts that knock out the enemy or the
 * friend, the fast and the timed loss, medals and saved progress, and the static counters that a
 * reload resets. Bombs are dragged from the _bomb HUD item to world x and z with At, and tapping
 * _tnt sets off what has been placed.
 */
using UnityEngine;
using Xunit;

/// <summary>Playing a level, and the rules it rests on.</summary>
public class LevelTests : SceneTest
{
	// The enemy stands at (2, 0), the friend at (-5, 3), the crate at (6, 3).
	const string besideEnemy = "3 0";

	/// <summary>
	/// Drags a new bomb from the HUD to world point (x, z); each call uses one of the level's
	/// bombs.
	/// </summary>
	void PlaceBomb(float x, float z) { Play("drag _bomb " + At(x, z)); }

	[Fact]
	public void BombBesideTheEnemyWinsTheLevelWithTheMedal()
	{
		Start("level_01");
		// Level 1 starts with 2 bombs, and each bomb dropped in the scene takes one off the
		// counter.
		Assert.Equal("2", Text("bombCounter"));
		Play("drag _bomb " + At(3, 0));
		Assert.Equal("1", Text("bombCounter"));
		Assert.True(Find("sceneBomb").GetComponent<bombScript>().finalPlacement);
		Play("tap _tnt", "wait 1");
		Assert.Null(Find("badguy"));
		Assert.Equal(1, gameManager.destroyedEnemy);
		// The win screen comes 5.5 s after the tap (1 + 4.5); one bomb used earns the medal, and
		// playerLevel moves on to 2.
		Play("wait 4.5");
		Assert.True(Find("winPlane").renderer.enabled);
		Assert.True(Find("medal").active);
		Assert.True(Find("nextLevelBtn").active);
		Assert.Equal(1, PlayerPrefs.GetInt("level_01_medal"));
		Assert.Equal(2, PlayerPrefs.GetInt("playerLevel"));
		Assert.Equal(1, GlobalAchievementManager.knockedEnemies);
	}

	[Fact]
	public void LostFriendShowsTheLoseTextAndReloadsTheLevel()
	{
		Start("level_01");
		// (-4, 3) sits beside the friend at (-5, 3), so the blast knocks out the friend instead of
		// the enemy.
		PlaceBomb(-4, 3);
		Play("tap _tnt", "wait 1");
		Assert.Null(Find("goodguy"));
		Assert.True(Find("loseText").active);
		Assert.Equal("Oh no! A brainless has slipped!", Text("loseText"));
		// Five seconds later the scene loads again: the friend is back, the lose text is hidden
		// and the knocked friend is saved.
		Play("wait 5");
		Assert.Contains("== scene level_01", log.ToString());
		Assert.NotNull(Find("goodguy"));
		Assert.False(Find("loseText").active);
		Assert.Equal(1, PlayerPrefs.GetInt("knockedFriends"));
	}

	[Fact]
	public void BombsThatHitNothingLoseAtOnce()
	{
		Start("level_01");
		// Both bombs land far from every target; with none left and nothing hit, the loss comes
		// within 0.1 s of the tap instead of after the countdown.
		PlaceBomb(3, 5);
		PlaceBomb(4, 6);
		Play("tap _tnt", "wait 0.1");
		Assert.Contains("(fast lose)", log.ToString());
		Assert.Equal("Oops, You ran out of bombs!", Text("loseText"));
	}

	[Fact]
	public void CountdownLosesWhenTheEnemyStaysAndNoBombIsLeft()
	{
		Start("level_01");
		PlaceBomb(3, 5);
		PlaceBomb(6, 4);
		// The lose text is still hidden 11 s after the tap and shows by 12.5 s, when the countdown
		// runs out.
		Play("tap _tnt", "wait 11");
		Assert.False(Find("loseText").active);
		Play("wait 1.5");
		Assert.Contains("You ran out of bomb. GAME OVER...", log.ToString());
		Assert.True(Find("loseText").active);
	}

	[Fact]
	public void MoreBombsThanTheMedalAllowsWinWithoutTheMedal()
	{
		Start("level_01");
		PlaceBomb(3, 5);
		// A missed blast with one bomb still in hand gives the try-again message and no loss; the
		// win that follows uses two bombs, so the medal pref is written as 0 rather than left
		// unset.
		Play("tap _tnt", "wait 12.5");
		Assert.Contains("1 bomb left. Try AGAIN...", log.ToString());
		Assert.False(Find("loseText").active);
		PlaceBomb(3, 0);
		Play("tap _tnt", "wait 5");
		Assert.True(Find("winPlane").renderer.enabled);
		Assert.False(Find("medal").active);
		Assert.Equal(0, PlayerPrefs.GetInt("level_01_medal"));
		Assert.True(PlayerPrefs.HasKey("level_01_medal"));
	}

	[Fact]
	public void LastLevelWonAgainWithoutTheMedalKeepsTheMedal()
	{
		// The level was already won with the medal, so a later win without it must not overwrite
		// the stored 1.
		PlayerPrefs.SetInt("playerLevel", 60);
		PlayerPrefs.SetInt("level_60_medal", 1);
		Start("level_60");
		PlaceBomb(3, 5);
		Play("tap _tnt", "wait 12.5");
		PlaceBomb(3, 0);
		Play("tap _tnt", "wait 5");
		Assert.True(Find("winPlane").renderer.enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("level_60_medal"));
	}

	[Fact]
	public void BombPlacedAfterABlastWaitsForTheNextTap()
	{
		Start("level_01");
		PlaceBomb(3, 5);
		// The first blast removes the first bomb; a bomb placed afterwards stays put through 1 s
		// and goes off only on the next tap.
		Play("tap _tnt", "wait 0.5");
		Assert.Null(Find("sceneBomb"));
		PlaceBomb(-1, 6);
		Play("wait 1");
		Assert.NotNull(Find("sceneBomb"));
		Play("tap _tnt", "wait 0.1");
		Assert.Null(Find("sceneBomb"));
	}

	[Fact]
	public void PlacedBombCanBeDraggedAgain()
	{
		Start("level_01");
		PlaceBomb(3, 5);
		// Dragging the bomb already in the scene moves it to (3, 0), checked to one decimal place,
		// and does not use up another bomb.
		Play("drag sceneBomb " + At(3, 0));
		Assert.Equal(3f, Find("sceneBomb").transform.position.x, 1);
		Assert.Equal(0f, Find("sceneBomb").transform.position.z, 1);
		Assert.Equal("1", Text("bombCounter"));
	}

	[Fact]
	public void NoHitCounterStartsAtZeroOnAReload()
	{
		Start("level_01");
		PlaceBomb(3, 5);
		Play("tap _tnt", "wait 0.5");
		// The counter is static, so after one missed blast the test checks that loading the scene
		// again sets it back to 0.
		Assert.Equal(1, bombScript.noHitCounter);
		Play("tap _replay");
		Assert.Equal(0, bombScript.noHitCounter);
	}

	[Fact]
	public void EnemyInTheWaterCountsOnce()
	{
		Start("level_01");
		// At -10 per second on z, the enemy moves 10 units within the second and falls into the
		// water; it must be counted once in both counters.
		Find("badguy").rigidbody.velocity = new Vector3(0, 0, -10);
		Play("wait 1");
		Assert.Null(Find("badguy"));
		Assert.Equal(1, gameManager.destroyedEnemy);
		Assert.Equal(1, GlobalAchievementManager.knockedEnemies);
		Assert.Contains("enemy dropped in water", log.ToString());
	}

	[Theory]
	[InlineData(0, "level_15", 16, 2)]
	[InlineData(0, "level_30", 31, 3)]
	[InlineData(0, "level_45", 46, 4)]
	[InlineData(40, "level_15", 40, 0)]
	public void ProgressNeverGoesBack(int playerLevel, string level, int expectedLevel, int expectedEpisode)
	{
		PlayerPrefs.SetInt("playerLevel", playerLevel);
		Start("level_01");
		// setMedal is called directly. playerLevel becomes the won level plus one unless the
		// stored value is already higher: 40 stays 40 after winning 15, and the episode then reads
		// 0.
		Find("gameManager").GetComponent<gameManager>().setMedal(level, 1);
		Assert.Equal(expectedLevel, PlayerPrefs.GetInt("playerLevel"));
		Assert.Equal(expectedEpisode, PlayerPrefs.GetInt("episode"));
	}
}
