// Small working replacement for the LanguageManager of the SmartLocalization asset, which no
// registry serves. It reads the game's language data, Languages/<code>.txt beside the program, as
// key=value lines in UTF-8, and starts in English.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SmartLocalization {

	public class LanguageManager {
		static LanguageManager instance;
		Dictionary<string, string> texts = new Dictionary<string, string>();

		public static LanguageManager Instance {
			get {
				if (instance == null) {
					instance = new LanguageManager();
					instance.ChangeLanguage("en");
				}
				return instance;
			}
		}

		// A language with no data file beside the program keeps the current one.
		public void ChangeLanguage(string languageCode) {
			string path = Path.Combine(AppContext.BaseDirectory, "Languages", languageCode + ".txt");
			if (!File.Exists(path)) {
				Debug.Log("No language data for " + languageCode + "; the language stays as it was.");
				return;
			}
			texts = new Dictionary<string, string>();
			foreach (string line in File.ReadAllLines(path)) {
				string[] pair = line.Split('=', 2);
				if (pair.Length == 2) {
					texts[pair[0].Trim()] = pair[1].Trim();
				}
			}
		}

		public string GetTextValue(string key) {
			string value;
			return texts.TryGetValue(key, out value) ? value : null;
		}
	}
}
