/*
 * Checks the tutorial's steps, the logo sequence and its fader, the intro images, the artist
 * animation, the credits, and the achievements list's snapping. The tutorial step is read from the
 * bubble's material name, and each step is advanced by tapping the next button. Timing checks rely
 * on "wait" commands that advance scene time.
 */
using UnityEngine;
using Xunit;

/// <summary>The tutorial, the logo and intros, the credits and the achievements list.</summary>
public class StoryTests : SceneTest
{
	/// <summary>
	/// Reads the tutorial step from the name of the bubble's material, such as "bubble_7".
	/// </summary>
	static string Step() { return Find("bubble").renderer.material.name; }

	static void NextSteps(int count)
	{
		for (int i = 0; i < count; i++)
			Play("tap nextTutBtn");
	}

	[Fact]
	public void TutorialWalksThroughAPlacedBombAndTheBlastToTheLevelSelection()
	{
		Start("tutorial");
		Assert.Equal("bubble_0", Step());
		NextSteps(7);
		Assert.Equal("bubble_7", Step());
		// At step 7 the next button is hidden, so only placing the bomb moves the tutorial on.
		Assert.False(Find("nextTutBtn").active);
		// At turns the world point at x 3, z 0 into screen coordinates, so the drag ends at that
		// spot.
		Play("drag _bomb " + At(3, 0), "wait 0.1");
		Assert.Equal("bubble_8", Step());
		NextSteps(1);
		Play("tap _tnt", "wait 4.5");
		// The base class redirects Console output into log, which lets this line check the blast
		// message.
		Assert.Contains("blast succesful", log.ToString());
		Assert.Equal("bubble_11", Step());
		NextSteps(1);
		Assert.True(Find("goodguy").active);
		Play("wait 2");
		NextSteps(2);
		Assert.Equal("bubble_14", Step());
		NextSteps(1);
		Assert.Equal("level_Selection_ep1", Application.loadedLevelName);
	}

	[Fact]
	public void TutorialTargetThatLivesSendsThePlayerBackToThePlacement()
	{
		Start("tutorial");
		NextSteps(7);
		// With the bomb placed at z 5, the target survives the blast. Step 10 follows, and the
		// next tap returns to the placement at step 7.
		Play("drag _bomb " + At(3, 5));
		NextSteps(1);
		Play("tap _tnt", "wait 4.5");
		Assert.Equal("bubble_10", Step());
		Assert.NotNull(Find("badguy"));
		NextSteps(1);
		Assert.Equal("bubble_7", Step());
	}

	[Fact]
	public void LogosShowOneAfterAnotherThenTheMainMenu()
	{
		Start("logo");
		Assert.Equal("publisherLogo", Find("logo").renderer.material.name);
		// The publisher logo holds for about 2.6 seconds, then the developer logo follows, and
		// after 2.5 seconds more the main menu loads.
		Play("wait 2.6");
		Assert.Equal("developerLogo", Find("logo").renderer.material.name);
		Assert.Equal(3f, Find("logo").transform.localScale.z);
		Play("wait 2.5");
		Assert.Equal("__start", Application.loadedLevelName);
	}

	[Fact]
	public void FaderPlaneGoesOnceItsAlphaIsSpent()
	{
		Start("logo");
		Play("wait 1");
		// After one second the fader's alpha is nearly spent, and by 1.2 seconds the plane is
		// gone.
		Assert.InRange(Find("faderPlane").renderer.material.color.a, 0.01f, 0.2f);
		Play("wait 0.2");
		Assert.Null(Find("faderPlane"));
	}

	[Fact]
	public void IntroImagesComeInFlyOutAndTheSecondSetArrives()
	{
		Start("introVid_ep1");
		Assert.Equal(0f, Find("image_4").renderer.material.color.a);
		Play("wait 9");
		// After 9 seconds the first set sits at plus and minus 3.5. Four seconds later it has
		// flown out, and the second set arrives at z 0.
		Assert.Equal(-3.5f, Find("image_1").transform.position.x);
		Assert.Equal(3.5f, Find("image_4").transform.position.x);
		Assert.True(Find("image_4").renderer.material.color.a > 0.95f);
		Play("wait 4");
		Assert.Equal(12f, Find("image_1").transform.position.z);
		Assert.Equal(20f, Find("image_2").transform.position.x);
		Assert.Equal(0f, Find("image_5").transform.position.z);
		Assert.Equal(0f, Find("image_6").transform.position.z);
	}

	[Fact]
	public void ArtistAnimationStopsAfterTheFadeAndTheArtistMovesOut()
	{
		Start("introVid_final");
		Play("wait 6.5");
		var animation = Find("artist").GetComponent<AnimatedTextureUV>();
		Assert.True(animation.enabled);
		// A texture scale of 0.25 shows one quarter of the texture, and the changing offset shows
		// that the animation is running.
		Assert.Equal(0.25f, Find("artist").renderer.material.mainTextureScale.x);
		Vector2 offset = Find("artist").renderer.material.mainTextureOffset;
		Play("wait 0.15");
		Assert.NotEqual(offset, Find("artist").renderer.material.mainTextureOffset);
		Play("wait 1");
		// About 7.65 seconds after the start the animation is disabled, the offset stays fixed,
		// and the artist has moved below x 2.5.
		Assert.False(animation.enabled);
		offset = Find("artist").renderer.material.mainTextureOffset;
		Play("wait 0.5");
		Assert.Equal(offset, Find("artist").renderer.material.mainTextureOffset);
		Assert.True(Find("artist").transform.position.x < 2.5f);
	}

	[Fact]
	public void CreditsScrollBackToTheMainMenu()
	{
		Start("credits");
		Assert.Equal("Developed By:", Text("credit_2"));
		Play("wait 42");
		// The credits are still showing at 42 seconds, and the main menu has loaded by 44.
		Assert.Equal("credits", Application.loadedLevelName);
		Play("wait 2");
		Assert.Equal("__start", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("key Escape")]
	[InlineData("tap backButton")]
	public void CreditsGoBackOnEscapeOrTheBackTexture(string command)
	{
		Start("credits");
		Play(command);
		Assert.Equal("__start", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(300, 9)]
	[InlineData(-300, -2)]
	[InlineData(2000, 28)]
	public void AchievementsListSnapsToAWholeStepWithinItsRange(float pixels, float z)
	{
		Start("achievements");
		// The drag moves vertically from y 228. The holder snaps to a whole step, and even a 2000
		// pixel drag stops at 28.
		Play("drag achievement_1 480 " + (228 + pixels), "wait 0.5");
		Assert.Equal(z, Find("achievementHolder").transform.position.z);
	}
}
