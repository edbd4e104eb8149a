// Stand-in for the Unity engine (namespace UnityEngine), which cannot be had here. It holds only
// the members that Instaplayervrmulti.cs calls and the example needs to build an avatar; it draws
// nothing and saves nothing to disk.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		private readonly List<Component> components = new List<Component>();
		public string name;
		public bool active = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class Transform : Component
	{
		public Transform parent { get; private set; }
		public Vector3 localPosition;
		/// <summary>
		/// Plain fields here. Unity's localEulerAngles goes through a quaternion and reads back in
		/// 0 to 360, so a value set as -125.94 would read as 234.06 there.
		/// </summary>
		public Vector3 localEulerAngles;

		public void SetParent(Transform parent)
		{
			this.parent = parent;
		}
	}

	public class Renderer : Component
	{
		public Material material;
		public bool enabled = true;
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class Material
	{
		public string name;
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return saved.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			saved[key] = value;
		}
	}
}
