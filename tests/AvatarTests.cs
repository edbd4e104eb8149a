/*
 * Runs Awake and ChangeOutfit through Program's helpers and checks the results. It covers the mock
 * trackers' parents and offsets, which head meshes show, each part's material and which hand
 * racket is active. Awake follows the player keys, and ChangeOutfit follows the Opponent keys.
 * Every case first resets all ten keys, because PlayerPrefs keeps values across tests.
 */
using System;
using Xunit;

// PlayerPrefs and SteamVR_Input are shared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AvatarTests
{
	/// <summary>
	/// Resetting every key to 0 means any key a test leaves out reads 0 instead of a value left by
	/// an earlier test.
	/// </summary>
	private static readonly string[] NoPrefs = { "Choosehand=0", "Vivetracker=0", "testaMulti=0", "bodyMulti=0", "racchettaMulti=0", "ChoosehandOpponent=0", "VivetrackerOpponent=0", "testaOpponent=0", "bodyOpponent=0", "racchettaOpponent=0" };

	private static Instaplayervrmulti Awake(params string[] prefs)
	{
		Program.SavePrefs(NoPrefs);
		// This runs after the reset, so the test's own values overwrite the zeros.
		Program.SavePrefs(prefs);
		Instaplayervrmulti avatar = Program.BuildAvatar();
		Program.Awake(avatar);
		return avatar;
	}

	[Fact]
	public void AwakeDressesThePlayer()
	{
		Instaplayervrmulti avatar = Awake("Choosehand=1", "Vivetracker=1", "testaMulti=3", "bodyMulti=1", "racchettaMulti=2");

		Assert.Equal("controllertracker", avatar.trackermocksx.parent.gameObject.name);
		Assert.Equal(-2.78f, avatar.trackermocksx.localPosition.y);
		Assert.Equal(-125.94f, avatar.trackermocksx.localEulerAngles.z);
		Assert.Equal("controllersx", avatar.trackermockdx.parent.gameObject.name);
		Assert.Equal("testa31", Program.ShownHeadMeshes(avatar));
		Assert.Equal("pelle3", Program.MaterialName(avatar.pelle1));
		Assert.Equal("body1", Program.MaterialName(avatar.body1));
		Assert.Equal("racchetta2", Program.MaterialName(avatar.racchetta));
		Assert.Equal("racchetta2", Program.MaterialName(avatar.racchettasx));
		Assert.Equal("racchetta2", Program.MaterialName(avatar.racchettadx));
		// The strings take racchetta11 and racchetta10 whatever racchettaMulti is;
		// ChangeOutfitDressesTheOpponent sees racchetta11 again with a different racket.
		Assert.Equal("racchetta11", Program.MaterialName(avatar.string1));
		Assert.Equal("racchetta10", Program.MaterialName(avatar.string2));
		Assert.True(avatar.racchettasx.active);
		Assert.False(avatar.racchettadx.active);
	}

	[Fact]
	public void ChangeOutfitDressesTheOpponent()
	{
		Instaplayervrmulti avatar = Awake("Choosehand=1", "testaMulti=3", "racchettaMulti=2", "VivetrackerOpponent=1", "testaOpponent=7", "bodyOpponent=2", "racchettaOpponent=5");
		avatar.ChangeOutfit();

		Assert.Equal("controllersx", avatar.trackermocksx.parent.gameObject.name);
		Assert.Equal("controllertracker", avatar.trackermockdx.parent.gameObject.name);
		Assert.Equal(0.75f, avatar.trackermockdx.localPosition.x);
		Assert.Equal("testa71", Program.ShownHeadMeshes(avatar));
		Assert.Equal("pelle7", Program.MaterialName(avatar.pelle1));
		Assert.Equal("body2", Program.MaterialName(avatar.body1));
		// The opponent's racket changes only the hand rackets; racchetta keeps the player's
		// racchetta2.
		Assert.Equal("racchetta2", Program.MaterialName(avatar.racchetta));
		Assert.Equal("racchetta5", Program.MaterialName(avatar.racchettasx));
		Assert.Equal("racchetta5", Program.MaterialName(avatar.racchettadx));
		Assert.Equal("racchetta11", Program.MaterialName(avatar.string1));
	}

	[Theory]
	[InlineData(1, 1, "controllertracker", "controllersx")]
	[InlineData(1, 0, "controllerdx", "controllersx")]
	[InlineData(0, 1, "controllersx", "controllertracker")]
	[InlineData(0, 0, "controllersx", "controllerdx")]
	public void HandAndTrackerPickTheMockParents(int hand, int tracker, string sxParent, string dxParent)
	{
		Instaplayervrmulti avatar = Awake("Choosehand=" + hand, "Vivetracker=" + tracker);
		Assert.Equal(sxParent, avatar.trackermocksx.parent.gameObject.name);
		Assert.Equal(dxParent, avatar.trackermockdx.parent.gameObject.name);

		// Setting the opposite opponent prefs and then the original ones checks that a later
		// ChangeOutfit re-parents both mocks to match Awake's result again.
		Program.SavePrefs("ChoosehandOpponent=" + (1 - hand), "VivetrackerOpponent=" + (1 - tracker));
		avatar.ChangeOutfit();
		Program.SavePrefs("ChoosehandOpponent=" + hand, "VivetrackerOpponent=" + tracker);
		avatar.ChangeOutfit();
		Assert.Equal(sxParent, avatar.trackermocksx.parent.gameObject.name);
		Assert.Equal(dxParent, avatar.trackermockdx.parent.gameObject.name);
	}

	[Fact]
	public void HeadZeroIsTheFacePartsAndOtherHeadsReplaceThem()
	{
		// Head 0 shows the four face parts and takes pelle0; head 4 hides them and shows testa41
		// alone.
		Instaplayervrmulti avatar = Awake("testaMulti=0", "testaOpponent=4");
		Assert.Equal("capmedio1, occhi1, fascia1, faccia1", Program.ShownHeadMeshes(avatar));
		Assert.Equal("pelle0", Program.MaterialName(avatar.pelle1));

		avatar.ChangeOutfit();
		Assert.Equal("testa41", Program.ShownHeadMeshes(avatar));

		// Going back to head 0 must re-enable the face parts and restore pelle0, not only hide the
		// previous head.
		Program.SavePrefs("testaOpponent=0");
		avatar.ChangeOutfit();
		Assert.Equal("capmedio1, occhi1, fascia1, faccia1", Program.ShownHeadMeshes(avatar));
		Assert.Equal("pelle0", Program.MaterialName(avatar.pelle1));
	}

	[Fact]
	public void HeadOrRacketOutOfRangeLeavesTheSceneAsItWas()
	{
		// Neither value sets anything here, and nothing throws: the face parts stay shown and
		// every material stays null, read as "none".
		Instaplayervrmulti avatar = Awake("testaMulti=11", "racchettaMulti=9");
		Assert.Equal("capmedio1, occhi1, fascia1, faccia1", Program.ShownHeadMeshes(avatar));
		Assert.Equal("none", Program.MaterialName(avatar.pelle1));
		Assert.Equal("none", Program.MaterialName(avatar.racchetta));
		Assert.Equal("none", Program.MaterialName(avatar.racchettasx));
		Assert.Equal("none", Program.MaterialName(avatar.string1));
	}

	[Fact]
	public void OutfitOutsideElementbodyThrows()
	{
		// Five is one past body4 and -1 is one before body0. Both throws come through unwrapped
		// because of DoNotWrapExceptions in Program.Awake.
		Assert.Throws<IndexOutOfRangeException>(() => Awake("bodyMulti=5"));
		// With no arguments, only the all-zero reset applies.
		Instaplayervrmulti avatar = Awake();
		Program.SavePrefs("bodyOpponent=-1");
		Assert.Throws<IndexOutOfRangeException>(() => avatar.ChangeOutfit());
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 0)]
	public void DifferentHandsLeaveOneHandRacket(int hand, int opponentHand)
	{
		Instaplayervrmulti avatar = Awake("Choosehand=" + hand, "ChoosehandOpponent=" + opponentHand);
		avatar.ChangeOutfit();
		// After ChangeOutfit, the opponent's hand decides the racket: 1 leaves racchettasx active
		// and 0 leaves racchettadx active.
		Assert.Equal(opponentHand == 1, avatar.racchettasx.active);
		Assert.Equal(opponentHand != 1, avatar.racchettadx.active);
	}
}
