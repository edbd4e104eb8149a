/*
 * Drives the avatar and VR input code outside the engine. Each KEY=VALUE argument is stored in the
 * static PlayerPrefs, and the avatar is built by reflection over its public fields. Then the
 * private Awake is invoked, ChangeOutfit is called, and the avatar's state is printed after each.
 * Last, PreInitialize fills SteamVR_Input's static lists, which are printed along with each action
 * reached two ways. The tests reuse the public helpers, so their names and orders are part of what
 * the tests check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Valve.VR;

/// <summary>
/// Does the engine's part: saves the prefs as the game's menu would, builds the avatar as its
/// scene would, calls Awake and ChangeOutfit, then registers the VR input actions as the plugin
/// would and reads them by name.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		// Prefs go in first because the tests show Awake and ChangeOutfit dress the avatar from
		// them; with no arguments every key reads 0 from the stub's GetInt.
		SavePrefs(args);
		Instaplayervrmulti avatar = BuildAvatar();
		Awake(avatar);
		Console.WriteLine("After Awake (player):");
		Print(avatar);
		// The same avatar is reused, so anything Awake set and the opponent's prefs do not change
		// stays as the player had it.
		avatar.ChangeOutfit();
		Console.WriteLine("After ChangeOutfit (opponent):");
		Print(avatar);

		// SteamVR_Input's arrays are null until this runs, so calling Paths on them earlier would
		// throw ArgumentNullException inside Select.
		SteamVR_Actions.PreInitialize();
		Console.WriteLine("SteamVR_Input lists:");
		Console.WriteLine("  actionSets: " + Paths(SteamVR_Input.actionSets));
		Console.WriteLine("  actions: " + Paths(SteamVR_Input.actions));
		Console.WriteLine("  actionsIn: " + Paths(SteamVR_Input.actionsIn));
		Console.WriteLine("  actionsOut: " + Paths(SteamVR_Input.actionsOut));
		Console.WriteLine("  actionsVibration: " + Paths(SteamVR_Input.actionsVibration));
		Console.WriteLine("  actionsPose: " + Paths(SteamVR_Input.actionsPose));
		Console.WriteLine("  actionsBoolean: " + Paths(SteamVR_Input.actionsBoolean));
		Console.WriteLine("  actionsSingle: " + Paths(SteamVR_Input.actionsSingle));
		Console.WriteLine("  actionsVector2: " + Paths(SteamVR_Input.actionsVector2));
		Console.WriteLine("  actionsVector3: " + Paths(SteamVR_Input.actionsVector3));
		Console.WriteLine("  actionsSkeleton: " + Paths(SteamVR_Input.actionsSkeleton));
		Console.WriteLine("  actionsNonPoseNonSkeletonIn: " + Paths(SteamVR_Input.actionsNonPoseNonSkeletonIn));
		Console.WriteLine("Action sets:");
		foreach (SteamVR_ActionSet set in SteamVR_Input.actionSets)
		{
			Console.WriteLine("  " + set.fullPath + ": " + Paths(set.allActions));
		}
		Console.WriteLine("Actions by name (getter | set property):");
		// Each action is printed through its static getter and through its set's property; the
		// tests expect both to give the same path.
		Console.WriteLine("  TouchPad: " + SteamVR_Actions.default_TouchPad.fullPath + " | " + SteamVR_Actions._default.TouchPad.fullPath);
		Console.WriteLine("  TouchPos: " + SteamVR_Actions.default_TouchPos.fullPath + " | " + SteamVR_Actions._default.TouchPos.fullPath);
		Console.WriteLine("  Menu: " + SteamVR_Actions.default_Menu.fullPath + " | " + SteamVR_Actions._default.Menu.fullPath);
		Console.WriteLine("  Trigger: " + SteamVR_Actions.default_Trigger.fullPath + " | " + SteamVR_Actions._default.Trigger.fullPath);
		Console.WriteLine("  Pose: " + SteamVR_Actions.default_Pose.fullPath + " | " + SteamVR_Actions._default.Pose.fullPath);
		Console.WriteLine("  Haptic: " + SteamVR_Actions.default_Haptic.fullPath + " | " + SteamVR_Actions._default.Haptic.fullPath);
		Console.WriteLine("  ExternalCamera: " + SteamVR_Actions.mixedreality_ExternalCamera.fullPath + " | " + SteamVR_Actions.mixedreality.ExternalCamera.fullPath);
	}

	/// <summary>Saves each KEY=VALUE argument with PlayerPrefs.SetInt.</summary>
	public static void SavePrefs(params string[] args)
	{
		// For "testaMulti=3" this saves key testaMulti with 3. A repeated key keeps the later
		// value. An argument without '=' throws IndexOutOfRangeException, and a non-number throws
		// FormatException. For "a=1=2" only the 1 is used.
		foreach (string arg in args)
		{
			string[] pair = arg.Split('=');
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
	}

	/// <summary>
	/// Builds the avatar as its scene would: one GameObject for each Transform or GameObject field,
	/// named as the field, looking as head 0 with both hand rackets active, and blank materials.
	/// </summary>
	public static Instaplayervrmulti BuildAvatar()
	{
		Instaplayervrmulti avatar = new GameObject("avatar").AddComponent<Instaplayervrmulti>();
		// GetFields() with no flags returns only public fields. Fields of other types, such as the
		// Material arrays, are skipped here and set below.
		foreach (FieldInfo field in typeof(Instaplayervrmulti).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(avatar, new GameObject(field.Name));
			}
			else if (field.FieldType == typeof(Transform))
			{
				field.SetValue(avatar, new GameObject(field.Name).transform);
			}
		}
		// A plain Renderer starts with a null material, so MaterialName reads "none" until Awake
		// assigns one.
		foreach (GameObject part in DressedParts(avatar))
		{
			part.AddComponent<Renderer>();
		}
		// Face parts start enabled and every head disabled, which is the look of head 0 before
		// Awake runs.
		foreach (GameObject part in FaceParts(avatar))
		{
			part.AddComponent<SkinnedMeshRenderer>();
		}
		foreach (GameObject head in Heads(avatar))
		{
			head.AddComponent<SkinnedMeshRenderer>().enabled = false;
		}
		// The counts fix the valid indexes. For example, elementbody holds body0 to body4, so
		// bodyMulti=5 throws in the tests, and racchetta11 is the last racket material.
		avatar.elementbody = Materials("body", 5);
		avatar.elementpelle = Materials("pelle", 11);
		avatar.elementracchetta = Materials("racchetta", 12);
		return avatar;
	}

	/// <summary>Calls the private Awake as the engine does.</summary>
	public static void Awake(Instaplayervrmulti avatar)
	{
		// DoNotWrapExceptions lets an exception from Awake surface as itself instead of a
		// TargetInvocationException, which Assert.Throws<IndexOutOfRangeException> relies on. If
		// no such method exists, GetMethod gives null and Invoke throws NullReferenceException.
		typeof(Instaplayervrmulti).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(avatar, BindingFlags.DoNotWrapExceptions, null, null, null);
	}

	/// <summary>
	/// These are the four meshes the tests expect shown for head 0 and hidden for any other head.
	/// </summary>
	public static GameObject[] FaceParts(Instaplayervrmulti avatar)
	{
		return new[] { avatar.capmedio1, avatar.occhi1, avatar.fascia1, avatar.faccia1 };
	}

	/// <summary>
	/// These are the ten per-head meshes, in the order ShownHeadMeshes lists them.
	/// </summary>
	public static GameObject[] Heads(Instaplayervrmulti avatar)
	{
		return new[] { avatar.testa11, avatar.testa21, avatar.testa31, avatar.testa41, avatar.testa51, avatar.testa61, avatar.testa71, avatar.testa81, avatar.testa91, avatar.testa101 };
	}

	/// <summary>The parts that carry a plain Renderer and get a material.</summary>
	public static GameObject[] DressedParts(Instaplayervrmulti avatar)
	{
		return new[] { avatar.pelle1, avatar.body1, avatar.racchetta, avatar.racchettasx, avatar.racchettadx, avatar.string1, avatar.string2 };
	}

	/// <summary>The names of the face parts and testaN1 meshes that are enabled.</summary>
	public static string ShownHeadMeshes(Instaplayervrmulti avatar)
	{
		// Face parts come first, then heads, in array order, so head 0 gives "capmedio1, occhi1,
		// fascia1, faccia1" and head 3 gives "testa31". Each part needs a SkinnedMeshRenderer or
		// GetComponent gives null and this throws.
		return string.Join(", ", FaceParts(avatar).Concat(Heads(avatar)).Where(part => part.GetComponent<SkinnedMeshRenderer>().enabled).Select(part => part.name));
	}

	public static string MaterialName(GameObject part)
	{
		// GetComponent<Renderer> also finds a SkinnedMeshRenderer, since it derives from Renderer.
		// A part with no renderer at all throws.
		return part.GetComponent<Renderer>().material?.name ?? "none";
	}

	private static Material[] Materials(string name, int count)
	{
		// Materials("body", 5) gives body0, body1, body2, body3 and body4.
		return Enumerable.Range(0, count).Select(index => new Material { name = name + index }).ToArray();
	}

	private static void Print(Instaplayervrmulti avatar)
	{
		// The mocks' parents are null until Awake sets them, so this is only safe to call after
		// Awake.
		foreach (Transform mock in new[] { avatar.trackermocksx, avatar.trackermockdx })
		{
			Console.WriteLine("  " + mock.gameObject.name + ": parent " + mock.parent.gameObject.name + ", localPosition " + mock.localPosition + ", localEulerAngles " + mock.localEulerAngles);
		}
		Console.WriteLine("  head meshes shown: " + ShownHeadMeshes(avatar));
		foreach (GameObject part in DressedParts(avatar))
		{
			Console.WriteLine("  " + part.name + " material: " + MaterialName(part));
		}
		Console.WriteLine("  racchettasx active: " + avatar.racchettasx.active + ", racchettadx active: " + avatar.racchettadx.active);
	}

	public static string Paths(IEnumerable<object> items)
	{
		// Arrays and lists of reference types pass as IEnumerable<object> by covariance, and order
		// is kept. An item that is neither a set nor an action throws InvalidCastException, and an
		// empty input gives "".
		return string.Join(", ", items.Select(item => item is SteamVR_ActionSet set ? set.fullPath : ((SteamVR_Action)item).fullPath));
	}
}
