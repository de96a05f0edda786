// Stand-in for the Unity engine, which hosts these scripts and is not rebuilt here: only the members
// that the scripts in src/ and the example call, enough for them to run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class SpriteRenderer : Component {
		public Color color = Color.white;
	}

	public class GameObject {
		public string name;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>
		/// Calls the method of that name, private or public, on each component that has one.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke (component, null);
				}
			}
		}
	}

	public record struct Color (float r, float g, float b, float a) {
		public static Color red => new Color (1, 0, 0, 1);
		public static Color green => new Color (0, 1, 0, 1);
		public static Color blue => new Color (0, 0, 1, 1);
		public static Color yellow => new Color (1, 1, 0, 1);
		public static Color black => new Color (0, 0, 0, 1);
		public static Color cyan => new Color (0, 1, 1, 1);
		public static Color magenta => new Color (1, 0, 1, 1);
		public static Color grey => new Color (0.5f, 0.5f, 0.5f, 1);
		public static Color white => new Color (1, 1, 1, 1);
		public static Color clear => new Color (0, 0, 0, 0);

		public override string ToString () {
			return string.Format (CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	/// <summary>
	/// Kept in memory for the run; a key never set reads as "".
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			return values.TryGetValue (key, out string value) ? value : "";
		}
	}

	/// <summary>
	/// Scenes and their order come from ProjectSettings/EditorBuildSettings.asset, copied beside the
	/// build; the game starts in scene 0.
	/// </summary>
	public static class Application {
		static readonly string[] scenes = File.ReadLines (Path.Combine (AppContext.BaseDirectory, "EditorBuildSettings.asset"))
			.Select (line => line.Trim ())
			.Where (line => line.StartsWith ("path: "))
			.Select (line => Path.GetFileNameWithoutExtension (line.Substring ("path: ".Length)))
			.ToArray ();

		public static int loadedLevel { get; private set; }

		public static string loadedLevelName => scenes[loadedLevel];

		public static void LoadLevel (int index) {
			Load (index, index.ToString ());
		}

		public static void LoadLevel (string name) {
			Load (Array.IndexOf (scenes, name), name);
		}

		static void Load (int index, string scene) {
			if (index < 0 || index >= scenes.Length) {
				Console.Error.WriteLine ("Scene '" + scene + "' couldn't be loaded: it is not in the build settings.");
				return;
			}
			loadedLevel = index;
		}
	}
}
