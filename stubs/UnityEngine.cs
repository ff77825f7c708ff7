// Stand-in for the Unity engine, which no registry serves and which is not rebuilt here: only the
// UnityEngine members that the game's scripts call, and the few the example needs to play the
// engine's part (make an object, add a component, run a frame).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) {
			this.name = name;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Component {
		// Invoke'd calls, each with the game time left before it runs.
		static readonly List<invoked> waiting = new List<invoked>();

		class invoked {
			public MonoBehaviour owner;
			public MethodInfo method;
			public float left;
		}

		public void Invoke(string methodName, float time) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) {
				Debug.Log("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
				return;
			}
			waiting.Add(new invoked { owner = this, method = method, left = time });
		}

		// What the engine does when the behaviour's scene is unloaded.
		public void CancelInvoke() {
			waiting.RemoveAll(call => call.owner == this);
		}

		// The engine's frame, after the Updates: game time moves on by realSeconds times
		// Time.timeScale, and each Invoke'd call whose time has come runs.
		public static void RunFrame(float realSeconds) {
			foreach (invoked call in waiting) {
				call.left -= realSeconds * Time.timeScale;
			}
			foreach (invoked call in waiting.Where(call => call.left <= 0).ToList()) {
				waiting.Remove(call);
				call.method.Invoke(call.owner, null);
			}
		}
	}

	public enum SystemLanguage {
		Chinese, English, French, German, Indonesian, Italian, Japanese, Russian, Spanish, Turkish,
		Ukrainian, Vietnamese, Unknown
	}

	public static class Application {
		// The scenes in build order, as the build settings list them; the engine fills it.
		public static string[] levels = new string[0];
		public static int loadedLevel;
		// The scene that LoadLevel asked for; the engine loads it at the end of the frame.
		public static string levelToLoad;

		// The English name of the machine's UI language (LANG), when it is one that the enum names.
		public static SystemLanguage systemLanguage {
			get {
				CultureInfo culture = CultureInfo.CurrentUICulture;
				while (!culture.Parent.Equals(CultureInfo.InvariantCulture)) {
					culture = culture.Parent;
				}
				SystemLanguage language;
				return Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
			}
		}

		public static void LoadLevel(string name) {
			if (Array.IndexOf(levels, name) < 0) {
				Debug.Log("Level '" + name + "' couldn't be loaded because it is not in the build settings.");
				return;
			}
			levelToLoad = name;
		}

		public static void LoadLevel(int index) {
			LoadLevel(index >= 0 && index < levels.Length ? levels[index] : index.ToString());
		}

		// There is no store app here: the link is written to the console.
		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class AudioListener {
		public static bool pause;
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	// Ints by key, kept in PlayerPrefs.txt in the working directory as key=value lines: read on
	// first use, written on each change.
	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> saved() {
			if (values == null) {
				values = new Dictionary<string, int>();
				foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0]) {
					string[] pair = line.Split('=', 2);
					int value;
					if (pair.Length == 2 && int.TryParse(pair[1], out value)) {
						values[pair[0].Trim()] = value;
					}
				}
			}
			return values;
		}

		public static int GetInt(string key) {
			int value;
			return saved().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			saved()[key] = value;
			File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll() {
			saved().Clear();
			File.WriteAllLines(file, new string[0]);
		}
	}
}
