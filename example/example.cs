// The example plays the engine's part for the game's scripts: it builds the Menu scene or a level
// scene, wires its script's fields as the scene would, runs Start and then frames, and presses
// buttons named on standard input, one a line, printing the scene after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class scene {

	public string name;
	public MonoBehaviour script;
	public List<GameObject> objects = new List<GameObject>();
	public List<Text> labels = new List<Text>();

	static scene() {
		Application.levels = new[] { "Menu" }.Concat(Enumerable.Range(1, 17).Select(n => n.ToString())).ToArray();
	}

	// The Menu scene holds menucontrol, a level scene pausescript. Each public GameObject or Text
	// field gets an object named after it, and kesicikontrolobj carries a kesicikontrol.
	public scene(string name) {
		this.name = name;
		Application.loadedLevel = Array.IndexOf(Application.levels, name);
		GameObject holder = new GameObject(name);
		script = name == "Menu" ? holder.AddComponent<menucontrol>() : holder.AddComponent<pausescript>();
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			if (field.FieldType == typeof(GameObject)) {
				GameObject wired = new GameObject(field.Name);
				objects.Add(wired);
				field.SetValue(script, wired);
			} else if (field.FieldType == typeof(Text)) {
				Text label = new GameObject(field.Name).AddComponent<Text>();
				labels.Add(label);
				field.SetValue(script, label);
			}
		}
		objects.Where(o => o.name == "kesicikontrolobj").ToList().ForEach(o => o.AddComponent<kesicikontrol>());
		script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
	}

	// A button's OnClick names a public method of the scene's script; false when there is none.
	public bool press(string button) {
		MethodInfo method = script.GetType().GetMethod(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
		if (method == null || method.GetParameters().Length > 0) {
			return false;
		}
		method.Invoke(script, null);
		return true;
	}

	// Runs frames of 1/60 s: the scene that LoadLevel asked for replaces this one, then Update,
	// then the Invoke'd calls whose time has come. Returns the scene running at the end.
	public scene run(float seconds) {
		scene current = this;
		for (int frame = 0; frame < Math.Round(seconds * 60); frame++) {
			if (Application.levelToLoad != null) {
				string next = Application.levelToLoad;
				Application.levelToLoad = null;
				current.script.CancelInvoke();
				current = new scene(next);
			}
			current.script.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(current.script, null);
			MonoBehaviour.RunFrame(1f / 60);
		}
		return current;
	}

	public override string ToString() {
		return "scene " + name + "\nactive: " + string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name))
			+ string.Concat(labels.Select(label => "\n" + label.name + ": " + label.text))
			+ "\ntime scale " + Time.timeScale + ", audio " + (AudioListener.pause ? "paused" : "playing");
	}
}

public class example {

	static void Main() {
		scene current = new scene("Menu");
		Console.WriteLine(current);
		string button;
		while ((button = Console.ReadLine()) != null) {
			if (!current.press(button)) {
				Console.WriteLine(button + " is no button of scene " + current.name);
				continue;
			}
			current = current.run(1);
			Console.WriteLine(current);
		}
	}
}
