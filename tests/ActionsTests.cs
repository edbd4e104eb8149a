/*
 * Checks that PreInitialize sorts the seven actions into every SteamVR_Input list and into their
 * two sets. It also checks that an action reads the same path through its static getter and its
 * set's property. Each test calls PreInitialize itself, because the lists are static and test
 * order is not fixed.
 */
using Valve.VR;
using Xunit;

public class ActionsTests
{
	[Fact]
	public void PreInitializeRegistersTheActions()
	{
		SteamVR_Actions.PreInitialize();

		Assert.Equal("/actions/default, /actions/mixedreality", Program.Paths(SteamVR_Input.actionSets));
		// There are six input actions (TouchPad, TouchPos, Menu, Trigger, Pose, ExternalCamera)
		// plus the one output, Haptic.
		Assert.Equal(7, SteamVR_Input.actions.Length);
		Assert.Equal(6, SteamVR_Input.actionsIn.Length);
		// Haptic is the only "/out/" path, so it must appear in actionsOut and not among the
		// inputs.
		Assert.DoesNotContain("out", Program.Paths(SteamVR_Input.actionsIn));
		Assert.Equal("/actions/default/out/Haptic", Program.Paths(SteamVR_Input.actionsOut));
		Assert.Equal("/actions/default/out/Haptic", Program.Paths(SteamVR_Input.actionsVibration));
		Assert.Equal("/actions/default/in/Pose, /actions/mixedreality/in/ExternalCamera", Program.Paths(SteamVR_Input.actionsPose));
		Assert.Equal("/actions/default/in/TouchPad, /actions/default/in/Menu, /actions/default/in/Trigger", Program.Paths(SteamVR_Input.actionsBoolean));
		Assert.Equal("/actions/default/in/TouchPos", Program.Paths(SteamVR_Input.actionsVector2));
		Assert.Empty(SteamVR_Input.actionsSingle);
		Assert.Empty(SteamVR_Input.actionsVector3);
		Assert.Empty(SteamVR_Input.actionsSkeleton);
		// This is the input list without its two pose actions, in the same order.
		Assert.Equal("/actions/default/in/TouchPad, /actions/default/in/TouchPos, /actions/default/in/Menu, /actions/default/in/Trigger", Program.Paths(SteamVR_Input.actionsNonPoseNonSkeletonIn));
		// The default set has five inputs plus Haptic, grouped by the "/actions/default" prefix of
		// each path.
		Assert.Equal(6, SteamVR_Actions._default.allActions.Count);
		Assert.Equal("/actions/mixedreality/in/ExternalCamera", Program.Paths(SteamVR_Actions.mixedreality.allActions));
	}

	[Fact]
	public void ActionsAreReadByName()
	{
		SteamVR_Actions.PreInitialize();

		Assert.Equal("/actions/default/in/Trigger", SteamVR_Actions.default_Trigger.fullPath);
		Assert.Equal("/actions/default/in/Trigger", SteamVR_Actions._default.Trigger.fullPath);
		Assert.Equal("/actions/default/out/Haptic", SteamVR_Actions._default.Haptic.fullPath);
		Assert.Equal("/actions/mixedreality/in/ExternalCamera", SteamVR_Actions.mixedreality_ExternalCamera.fullPath);
		Assert.Equal("/actions/mixedreality/in/ExternalCamera", SteamVR_Actions.mixedreality.ExternalCamera.fullPath);
	}
}
