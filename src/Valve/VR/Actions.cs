namespace Valve.VR
{
	/// <summary>
	/// Each property forwards to the shared static lookup in SteamVR_Actions, so it gives the same
	/// result as reading that member directly.
	/// </summary>
	public class SteamVR_Input_ActionSet_default : SteamVR_ActionSet
	{
		/// <summary>A boolean action for touchpad button presses</summary>
		public virtual SteamVR_Action_Boolean TouchPad { get {return SteamVR_Actions.default_TouchPad; } }
		/// <summary>A 2D-motion action for pressing/moving on the touchpad</summary>
		public virtual SteamVR_Action_Vector2 TouchPos { get {return SteamVR_Actions.default_TouchPos; } }
		/// <summary>A boolean action for the menu button</summary>
		public virtual SteamVR_Action_Boolean Menu { get {return SteamVR_Actions.default_Menu; } }
		/// <summary>A boolean action for trigger clicks</summary>
		public virtual SteamVR_Action_Boolean Trigger { get {return SteamVR_Actions.default_Trigger; } }
		/// <summary>A pose action for rotation and position on a controller</summary>
		public virtual SteamVR_Action_Pose Pose { get {return SteamVR_Actions.default_Pose; } }
		/// <summary>An output action for haptic vibration on a controller</summary>
		public virtual SteamVR_Action_Vibration Haptic { get {return SteamVR_Actions.default_Haptic; } }
	}
}

namespace Valve.VR
{
	
	/// <summary>
	/// This set holds one pose action, registered under the "/actions/mixedreality" path.
	/// </summary>
	public class SteamVR_Input_ActionSet_mixedreality : SteamVR_ActionSet
	{
		/// <summary>A pose action for the external camera on a tracked camera object</summary>
		public virtual SteamVR_Action_Pose ExternalCamera { get {return SteamVR_Actions.mixedreality_ExternalCamera; } }
	}
}

namespace Valve.VR
{
	
	/// <summary>
	/// Each action and action set is stored once in a private static field and is read only through
	/// getters that return GetCopy of it.
	/// </summary>
	public class SteamVR_Actions
	{
		
		#region action storage
		private static SteamVR_Action_Boolean p_default_TouchPad;
		private static SteamVR_Action_Vector2 p_default_TouchPos;
		private static SteamVR_Action_Boolean p_default_Menu;
		private static SteamVR_Action_Boolean p_default_Trigger;
		private static SteamVR_Action_Pose p_default_Pose;
		private static SteamVR_Action_Vibration p_default_Haptic;
		private static SteamVR_Action_Pose p_mixedreality_ExternalCamera;
		
		/// <summary>A boolean action for touchpad button presses</summary>
		public static SteamVR_Action_Boolean default_TouchPad
		{
			get
			{
				// Every public getter returns GetCopy of a field that stays null until
				// PreInitialize runs, so reading these members must wait for that call.
				return p_default_TouchPad.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		/// <summary>A 2D-motion action for pressing/moving on the touchpad</summary>
		public static SteamVR_Action_Vector2 default_TouchPos
		{
			get
			{
				return p_default_TouchPos.GetCopy<SteamVR_Action_Vector2>();
			}
		}
		/// <summary>A boolean action for the menu button</summary>
		public static SteamVR_Action_Boolean default_Menu
		{
			get
			{
				return p_default_Menu.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		/// <summary>A boolean action for trigger clicks</summary>
		public static SteamVR_Action_Boolean default_Trigger
		{
			get
			{
				return p_default_Trigger.GetCopy<SteamVR_Action_Boolean>();
			}
		}
		/// <summary>A pose action for rotation and position on a controller</summary>
		public static SteamVR_Action_Pose default_Pose
		{
			get
			{
				return p_default_Pose.GetCopy<SteamVR_Action_Pose>();
			}
		}
		/// <summary>An output action for haptic vibration on a controller</summary>
		public static SteamVR_Action_Vibration default_Haptic
		{
			get
			{
				return p_default_Haptic.GetCopy<SteamVR_Action_Vibration>();
			}
		}
		/// <summary>A pose action for the external camera on a tracked camera object</summary>
		public static SteamVR_Action_Pose mixedreality_ExternalCamera
		{
			get
			{
				return p_mixedreality_ExternalCamera.GetCopy<SteamVR_Action_Pose>();
			}
		}
		private static void InitializeActionArrays()
		{
			// Each action appears once in the full list and again in every typed list it fits:
			// seven actions in total, six inputs and one output.
			SteamVR_Input.actions = new SteamVR_Action[] {default_TouchPad, default_TouchPos, default_Menu, default_Trigger, default_Pose, default_Haptic, mixedreality_ExternalCamera};
			// Haptic is the only action under an "out" path, so it is the only one missing here
			// and the only entry in the output and vibration lists.
			SteamVR_Input.actionsIn = new ISteamVR_Action_In[] {default_TouchPad, default_TouchPos, default_Menu, default_Trigger, default_Pose, mixedreality_ExternalCamera};
			SteamVR_Input.actionsOut = new ISteamVR_Action_Out[] {default_Haptic};
			SteamVR_Input.actionsVibration = new SteamVR_Action_Vibration[] {default_Haptic};
			SteamVR_Input.actionsPose = new SteamVR_Action_Pose[] {default_Pose, mixedreality_ExternalCamera};
			SteamVR_Input.actionsBoolean = new SteamVR_Action_Boolean[] {default_TouchPad, default_Menu, default_Trigger};
			// Types with no action get empty arrays rather than null, so all the typed lists are
			// always assigned.
			SteamVR_Input.actionsSingle = new SteamVR_Action_Single[] {};
			SteamVR_Input.actionsVector2 = new SteamVR_Action_Vector2[] {default_TouchPos};
			SteamVR_Input.actionsVector3 = new SteamVR_Action_Vector3[] {};
			SteamVR_Input.actionsSkeleton = new SteamVR_Action_Skeleton[] {};
			// Pose actions are left out of this list; only the two boolean buttons, the trigger
			// and the touchpad position go here, four entries in all.
			SteamVR_Input.actionsNonPoseNonSkeletonIn = new ISteamVR_Action_In[] {default_TouchPad, default_TouchPos, default_Menu, default_Trigger};
		}
		private static void PreInitActions()
		{
			// Each path has the form "/actions/<set>/<in or out>/<name>", and its set part must
			// match one of the paths created in StartPreInitActionSets.
			p_default_TouchPad = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/TouchPad");
			p_default_TouchPos = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/default/in/TouchPos");
			p_default_Menu = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Menu");
			p_default_Trigger = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Trigger");
			p_default_Pose = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/default/in/Pose");
			p_default_Haptic = SteamVR_Action.Create<SteamVR_Action_Vibration>("/actions/default/out/Haptic");
			p_mixedreality_ExternalCamera = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/mixedreality/in/ExternalCamera");
		}
		#endregion
		
		#region ActionSet storage
		private static SteamVR_Input_ActionSet_default p__default;
		private static SteamVR_Input_ActionSet_mixedreality p_mixedreality;
		
		public static SteamVR_Input_ActionSet_default _default
		{
			get
			{
				return p__default.GetCopy<SteamVR_Input_ActionSet_default>();
			}
		}
		
		public static SteamVR_Input_ActionSet_mixedreality mixedreality
		{
			get
			{
				return p_mixedreality.GetCopy<SteamVR_Input_ActionSet_mixedreality>();
			}
		}
		
		private static void StartPreInitActionSets()
		{
			p__default = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_default>("/actions/default");
			p_mixedreality = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_mixedreality>("/actions/mixedreality");
			// The public getters are used here, so this array holds copies rather than the stored
			// fields themselves.
			SteamVR_Input.actionSets = new SteamVR_ActionSet[] {_default, mixedreality};
		}
		#endregion
		
		/// <summary>
		/// Called before SteamVR is initialized to allow preloading of all actions
		/// </summary>
		public static void PreInitialize()
		{
			// Action sets are created first so the set dictionaries exist before any action is
			// created, since each action path names its set ("/actions/default/in/TouchPad"
			// belongs to "/actions/default").
			StartPreInitActionSets();
			SteamVR_Input.PreinitializeActionSetDictionaries();
			// Actions must be created before InitializeActionArrays, because that method reads
			// every public getter and each getter calls GetCopy on the stored field.
			PreInitActions();
			InitializeActionArrays();
			// The action dictionaries are filled only after the typed arrays are assigned, and the
			// action sets are finished last, once both sets and actions are registered.
			SteamVR_Input.PreinitializeActionDictionaries();
			SteamVR_Input.PreinitializeFinishActionSets();
		}
	}
}
