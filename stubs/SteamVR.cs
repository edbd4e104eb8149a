// Stand-in for the VR input plugin (namespace Valve.VR), which cannot be had here. It holds only
// what src/Valve/VR/Actions.cs calls: actions and action sets known by their paths, and the
// lists and Preinitialize steps of SteamVR_Input. No VR device is read.
using System.Collections.Generic;

namespace Valve.VR
{
	public interface ISteamVR_Action_In
	{
	}

	public interface ISteamVR_Action_Out
	{
	}

	public abstract class SteamVR_Action
	{
		public string fullPath { get; private set; }

		public static T Create<T>(string path) where T : SteamVR_Action, new()
		{
			return new T { fullPath = path };
		}

		public T GetCopy<T>() where T : SteamVR_Action
		{
			return (T)MemberwiseClone();
		}
	}

	public class SteamVR_Action_Boolean : SteamVR_Action, ISteamVR_Action_In
	{
	}

	public class SteamVR_Action_Single : SteamVR_Action, ISteamVR_Action_In
	{
	}

	public class SteamVR_Action_Vector2 : SteamVR_Action, ISteamVR_Action_In
	{
	}

	public class SteamVR_Action_Vector3 : SteamVR_Action, ISteamVR_Action_In
	{
	}

	public class SteamVR_Action_Pose : SteamVR_Action, ISteamVR_Action_In
	{
	}

	public class SteamVR_Action_Skeleton : SteamVR_Action, ISteamVR_Action_In
	{
	}

	public class SteamVR_Action_Vibration : SteamVR_Action, ISteamVR_Action_Out
	{
	}

	public class SteamVR_ActionSet
	{
		public string fullPath { get; private set; }
		// Shared by a set and its copies, so a copy taken before the actions are added lists them too.
		public List<SteamVR_Action> allActions { get; private set; }

		public static T Create<T>(string path) where T : SteamVR_ActionSet, new()
		{
			return new T { fullPath = path, allActions = new List<SteamVR_Action>() };
		}

		public T GetCopy<T>() where T : SteamVR_ActionSet
		{
			return (T)MemberwiseClone();
		}
	}

	public static class SteamVR_Input
	{
		public static SteamVR_ActionSet[] actionSets;
		public static SteamVR_Action[] actions;
		public static ISteamVR_Action_In[] actionsIn;
		public static ISteamVR_Action_Out[] actionsOut;
		public static SteamVR_Action_Vibration[] actionsVibration;
		public static SteamVR_Action_Pose[] actionsPose;
		public static SteamVR_Action_Boolean[] actionsBoolean;
		public static SteamVR_Action_Single[] actionsSingle;
		public static SteamVR_Action_Vector2[] actionsVector2;
		public static SteamVR_Action_Vector3[] actionsVector3;
		public static SteamVR_Action_Skeleton[] actionsSkeleton;
		public static ISteamVR_Action_In[] actionsNonPoseNonSkeletonIn;

		private static readonly Dictionary<string, SteamVR_ActionSet> actionSetsByPath = new Dictionary<string, SteamVR_ActionSet>();
		private static readonly Dictionary<string, SteamVR_Action> actionsByPath = new Dictionary<string, SteamVR_Action>();

		public static void PreinitializeActionSetDictionaries()
		{
			actionSetsByPath.Clear();
			foreach (SteamVR_ActionSet set in actionSets)
			{
				actionSetsByPath[set.fullPath] = set;
			}
		}

		public static void PreinitializeActionDictionaries()
		{
			actionsByPath.Clear();
			foreach (SteamVR_Action action in actions)
			{
				actionsByPath[action.fullPath] = action;
			}
		}

		// "/actions/default/in/Menu" belongs to the set "/actions/default".
		public static void PreinitializeFinishActionSets()
		{
			foreach (SteamVR_Action action in actionsByPath.Values)
			{
				string setPath = action.fullPath.Substring(0, action.fullPath.IndexOf('/', "/actions/".Length));
				actionSetsByPath[setPath].allActions.Add(action);
			}
		}
	}
}
