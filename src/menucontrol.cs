/*
 * Drives a game's main menu: Start reads saved progress and language from PlayerPrefs and sets the
 * panels, and public methods wired to buttons switch panels, select a level, car or weapon, and
 * buy or equip items. The panel buttons do their switch 0.9 seconds later through Invoke, which
 * calls the matching *Aktif method by name. The selector methods only store an index in levelkac,
 * skinkac or silahkac and update the preview. Update re-reads PlayerPrefs every frame and shows
 * the matching buy, equip, play or locked buttons, so any saved change appears on the next frame.
 * PlayButton finally loads the scene named after the selected level.
 */
using UnityEngine;

using UnityEngine.UI;




/// <summary>
/// The menu state lives in PlayerPrefs keys shared by its methods: Para for money, LevelN, SkinN
/// and SilahN as 1-for-yes flags, SkinKac and SilahKac for the equipped items, and DilKontol and
/// DilSecimi for language; a key never written reads as 0, so a fresh install has no money and only
/// level 1 open.
/// </summary>
public class menucontrol : MonoBehaviour {

	/// <summary>
	/// startmenu, levelselect, settings and store are kept so that exactly one is on by each *Aktif
	/// method and by Start; weapon and cars are the two store tabs that Update picks from
	/// storekontrol.
	/// </summary>
	public GameObject startmenu,levelselect,settings,store,weapon,cars,kesicikontrolobj, karakterkapat,parayok;

	/// <summary>
	/// Pairs for levels 2 to 17: the plain object is shown when that level is unlocked and the k
	/// object when it is not, set once in Start; level 1 has no pair because it is always open.
	/// </summary>
	public GameObject l2,l2k,l3,l3k,l4,l4k,l5,l5k,l6,l6k,l7,l7k,l8,l8k,l9,l9k,l10,l10k,l11,l11k,l12,l12k,l13,l13k,l14,l14k,l15,l15k,l16,l16k,l17,l17k;

	/// <summary>
	/// Saved unlock values for levels 2 to 17, read only in Start to choose which object of each
	/// pair above is shown.
	/// </summary>
	int lvl2,lvl3,lvl4,lvl5,lvl6,lvl7,lvl8,lvl9,lvl10,lvl11,lvl12,lvl13,lvl14,lvl15,lvl16,lvl17;

	/// <summary>
	/// True shows the weapon tab and false the cars tab; Update applies it every frame, so setting
	/// this field is all a tab switch needs.
	/// </summary>
	public bool storekontrol;

	/// <summary>
	/// skinkac (cars 1 to 12), silahkac (weapons 1 to 5) and levelkac (levels 1 to 17, 0 for none)
	/// hold the item currently shown, and Update and the buy, equip and play methods branch on
	/// them; para is the saved money as read in the latest Update, which the buy methods compare to
	/// prices.
	/// </summary>
	public int skinkac,para,silahkac,levelkac;

	/// <summary>
	/// carbaslik and caraciklama serve both the car and the weapon previews, so whichever selector
	/// ran last sets the title and price text.
	/// </summary>
	public Text carbaslik,caraciklama,paratext,leveltext,levelbaslik,levelaciklama,levelpara,levellevel;

	/// <summary>
	/// Buttons whose visibility Update recomputes every frame from the current selection and the
	/// saved ownership or unlock flags.
	/// </summary>
	public GameObject gunbuy,gunequip,carbuy,carequip,playbut,locedbut;

	/// <summary>
	/// Car previews; each Skin method and storecarsbutton leave exactly one of them on, matching
	/// skinkac.
	/// </summary>
	public GameObject carpic1,carpic2,carpic3,carpic4,carpic5,carpic6,carpic7,carpic8,carpic9,carpic10,carpic11,carpic12;

	/// <summary>
	/// Weapon previews; each Silah method, storebutton and storeweaponbutton leave exactly one on,
	/// matching silahkac.
	/// </summary>
	public GameObject gunpic1,gunpic2,gunpic3,gunpic4,gunpic5;

	/// <summary>
	/// Static copy of the saved money, refreshed every frame in Update and reachable through the
	/// class without an instance.
	/// </summary>
	public static int paras;

	/// <summary>
	/// Kept hidden by Start and shown by PlayButton just before the scene load.
	/// </summary>
	public GameObject loading;

/// <summary>
/// Localization keys passed to SmartLocalization's GetTextValue by missionbutton and the levelyukle
/// methods; since these are public serialized fields, values set in the Unity inspector replace
/// these initial strings.
/// </summary>
public string level1Key = "Level1";
public string level2Key = "Level2";
public string level3Key = "Level3";
public string level4Key = "Level4";
public string level5Key = "Level5";
public string level6Key = "Level6";
public string level7Key = "Level7";
public string level8Key = "Level8";
public string level9Key = "Level9";
public string level10Key = "Level10";
public string level11Key = "Level11";
public string level12Key = "Level12";
public string level13Key = "Level13";
public string level14Key = "Level14";
public string level15Key = "Level15";
public string level16Key = "Level16";
public string level17Key = "Level17";

/// <summary>
/// dil holds the system language name, dilkontrol the saved flag that chooses the saved language
/// over the system one, and dilsecimi the saved language number 1 to 12; Start uses all three.
/// </summary>
public string dil;
public int dilkontrol;
public int dilsecimi;


	/// <summary>
	/// Runs once when the menu loads: shows only the start panel, hides the money popup and both
	/// level buttons, selects level 1, applies the language and the level lock pairs from
	/// PlayerPrefs, and resets the car preview to the first car.
	/// </summary>
	void Start () {

		// Oyun Baslangicinda levelselect,settings,store secenekleri kapatiliyor fakat basladigim anda secim ekranim goruntuleniyor.

		AudioListener.pause = false;
		// parayok is the not-enough-money popup that CarBuy and GunBuy turn on; it starts hidden.
		parayok.SetActive (false);
		// Both level buttons start hidden; the first Update shows the right one for levelkac.
		playbut.SetActive (false);
		locedbut.SetActive (false);
		// The store opens on the weapon tab the first time.
		storekontrol = true;
		startmenu.SetActive (true);

		levelselect.SetActive (false);
		settings.SetActive (false);
        store.SetActive(false);
		loading.SetActive (false);
 		// Preselects level 1, so the first Update shows its play button without any level being
 		// clicked.
 		levelkac = 1;
		lvl2 = PlayerPrefs.GetInt ("Level2");
		lvl3 = PlayerPrefs.GetInt ("Level3");
		lvl4 = PlayerPrefs.GetInt ("Level4");
		lvl5 = PlayerPrefs.GetInt ("Level5");
		lvl6 = PlayerPrefs.GetInt ("Level6");
		lvl7 = PlayerPrefs.GetInt ("Level7");
		lvl8 = PlayerPrefs.GetInt ("Level8");
		lvl9 = PlayerPrefs.GetInt ("Level9");
		lvl10 = PlayerPrefs.GetInt ("Level10");
		lvl11 = PlayerPrefs.GetInt ("Level11");
		lvl12 = PlayerPrefs.GetInt ("Level12");
		lvl13 = PlayerPrefs.GetInt ("Level13");
		lvl14 = PlayerPrefs.GetInt ("Level14");
		lvl15 = PlayerPrefs.GetInt ("Level15");
		lvl16 = PlayerPrefs.GetInt ("Level16");
		lvl17 = PlayerPrefs.GetInt ("Level17");

		// The SystemLanguage enum name as text, for example "Turkish" or "English", compared with
		// the names below.
		dil = Application.systemLanguage.ToString();
		dilsecimi = PlayerPrefs.GetInt("DilSecimi");
		dilkontrol = PlayerPrefs.GetInt("DilKontol");

			// With the saved flag at 0 the device language is mapped to a language code, and a
			// system language not listed leaves the language manager as it was; any nonzero flag
			// uses the saved number in the else branch instead.
			if (dilkontrol == 0)
			{
				if (dil == "Turkish") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("tr");

				}

				if (dil == "English") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("en");

				}
				if (dil == "Russian") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("ru");

				}

				if (dil == "German") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("de");

				}

				if (dil == "Spanish") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("es");

				}

				if (dil == "French") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("fr");

				}

				if (dil == "Indonesian") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("id");

				}

				if (dil == "Italian") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("it");

				}

				if (dil == "Japanese") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("ja");

				}

				if (dil == "Ukrainian") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("uk");
				
				}

				if (dil == "Vietnamese") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("vi");
				
				}
				if (dil == "Chinese") {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("zh-CN");
				
				}

			}
			else 
			{
					Debug.Log ("asaadasdasd");
					// Saved numbers map to codes: 1 en, 2 tr, 3 it, 4 es, 5 id, 6 de, 7 fr, 8 vi,
					// 9 zh-CN, 10 ja, 11 uk, 12 ru; any other number, 0 included, leaves the
					// language unchanged. Example: dilsecimi 3 switches to "it".
					if (dilsecimi == 1) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("en");
					}

					if (dilsecimi == 2) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("tr");
					}

					if (dilsecimi == 3) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("it");
					}
					if (dilsecimi == 4) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("es");
					}
					if (dilsecimi == 5) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("id");
					}
					if (dilsecimi == 6) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("de");
					}
					if (dilsecimi == 7) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("fr");
					}
					if (dilsecimi == 8) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("vi");
					}
					if (dilsecimi == 9) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("zh-CN");
					}
					if (dilsecimi == 10) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("ja");
					}
					if (dilsecimi == 11) {
						SmartLocalization.LanguageManager.Instance.ChangeLanguage ("uk");
					}
				if (dilsecimi == 12) {
					SmartLocalization.LanguageManager.Instance.ChangeLanguage ("ru");
				}


			}




		// Each level from 2 to 17 shows its plain object when its saved value is nonzero and its k
		// object when it is 0; here any nonzero value counts as unlocked, while Update's play
		// button requires exactly 1.
		if (lvl2 == 0) {
			l2.SetActive (false);
			l2k.SetActive (true);
		} else {
			l2.SetActive (true);
			l2k.SetActive (false);
		}

		if (lvl3 == 0) {
			l3.SetActive (false);
			l3k.SetActive (true);
		} else {
			l3.SetActive (true);
			l3k.SetActive (false);
		}
		if (lvl4 == 0) {
			l4.SetActive (false);
			l4k.SetActive (true);
		} else {
			l4.SetActive (true);
			l4k.SetActive (false);
		}
		if (lvl5 == 0) {
			l5.SetActive (false);
			l5k.SetActive (true);
		} else {
			l5.SetActive (true);
			l5k.SetActive (false);
		}
		if (lvl6 == 0) {
			l6.SetActive (false);
			l6k.SetActive (true);
		} else {
			l6.SetActive (true);
			l6k.SetActive (false);
		}
		if (lvl7 == 0) {
			l7.SetActive (false);
			l7k.SetActive (true);
		} else {
			l7.SetActive (true);
			l7k.SetActive (false);
		}
		if (lvl8 == 0) {
			l8.SetActive (false);
			l8k.SetActive (true);
		} else {
			l8.SetActive (true);
			l8k.SetActive (false);
		}
		if (lvl9 == 0) {
			l9.SetActive (false);
			l9k.SetActive (true);

		} else {
			l9.SetActive (true);
			l9k.SetActive (false);

		}
		if (lvl10 == 0) {
			l10.SetActive (false);
			l10k.SetActive (true);

		} else {
			l10.SetActive (true);
			l10k.SetActive (false);

		}
		if (lvl11 == 0) {
			l11.SetActive (false);
			l11k.SetActive (true);
		} else {
			l11.SetActive (true);
			l11k.SetActive (false);

		}
		if (lvl12 == 0) {
			l12.SetActive (false);
			l12k.SetActive (true);
		} else {
			l12.SetActive (true);
			l12k.SetActive (false);

		}

		if (lvl13 == 0) {
			l13.SetActive (false);
			l13k.SetActive (true);
		} else {
			l13.SetActive (true);
			l13k.SetActive (false);
		}

		if (lvl14 == 0) {
			l14.SetActive (false);
			l14k.SetActive (true);
		} else {
			l14.SetActive (true);
			l14k.SetActive (false);
		}

		if (lvl15 == 0) {
			l15.SetActive (false);
			l15k.SetActive (true);
		} else {
			l15.SetActive (true);
			l15k.SetActive (false);
		}

		if (lvl16 == 0) {
			l16.SetActive (false);
			l16k.SetActive (true);
		} else {
			l16.SetActive (true);
			l16k.SetActive (false);
		}

		if (lvl17 == 0) {
			l17.SetActive (false);
			l17k.SetActive (true);
		} else {
			l17.SetActive (true);
			l17k.SetActive (false);
		}

		// Shows the first car preview; skinkac is not set here, so it stays at its serialized
		// value until storecarsbutton or a Skin method runs, and Update's car buttons match none
		// of their branches while it is 0.
		carpic1.SetActive (true);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);

	}

	/// <summary>
	/// Runs every frame and rebuilds the visible state from PlayerPrefs and the selection fields:
	/// the money labels, the highest unlocked level label, the store tab, the car and weapon buy or
	/// equip buttons and the level play or locked buttons. Since it rereads storage each time, a
	/// purchase written by CarBuy or GunBuy shows on the next frame without any other call.
	/// </summary>
	void Update () {
		// This is re-read every frame. Start reads it too, since it runs before the first Update
		// and its language branch needs the saved value.
		dilkontrol = PlayerPrefs.GetInt("DilKontol");
		// Para, Level, Skin, Silah vs. degerleri sahnede gösterilmek istenildigi geliyor.
		
		para = PlayerPrefs.GetInt ("Para");
		// para and the static paras get the same saved value, 0 when the key was never written.
		paras = PlayerPrefs.GetInt ("Para");
		// Example: a saved 4500 shows "$4500" on both money labels.
		paratext.text = "$" + para;
		levelpara.text = "$" + para;
		// These checks run in order and each later match overwrites the text, so the label ends on
		// the highest numbered level whose flag is exactly 1, gaps or not; example: Level2 and
		// Level5 at 1 and the rest at 0 give "Level 5". With Level2 not 1 the label starts from
		// "Level 1".
		if (PlayerPrefs.GetInt ("Level2") == 1) {
			leveltext.text = "Level 2";
			levellevel.text = "Level 2";
		} else {
			leveltext.text = "Level 1";
			levellevel.text = "Level 1";

		}

		if (PlayerPrefs.GetInt ("Level3") == 1) {
			leveltext.text = "Level 3";
			levellevel.text = "Level 3";
		}

		if (PlayerPrefs.GetInt ("Level4") == 1) {
			leveltext.text = "Level 4";
			levellevel.text = "Level 4";
		}

		if (PlayerPrefs.GetInt ("Level5") == 1) {
			leveltext.text = "Level 5";
			levellevel.text = "Level 5";
		}

		if (PlayerPrefs.GetInt ("Level6") == 1) {
			leveltext.text = "Level 6";
			levellevel.text = "Level 6";
		}

		if (PlayerPrefs.GetInt ("Level7") == 1) {
			leveltext.text = "Level 7";
			levellevel.text = "Level 7";
		}

		if (PlayerPrefs.GetInt ("Level8") == 1) {
			leveltext.text = "Level 8";
			levellevel.text = "Level 8";
		}

		if (PlayerPrefs.GetInt ("Level9") == 1) {
			leveltext.text = "Level 9";
			levellevel.text = "Level 9";
		}

		if (PlayerPrefs.GetInt ("Level10") == 1) {
			leveltext.text = "Level 10";
			levellevel.text = "Level 10";
		}

		if (PlayerPrefs.GetInt ("Level11") == 1) {
			leveltext.text = "Level 11";
			levellevel.text = "Level 11";
		}

		if (PlayerPrefs.GetInt ("Level12") == 1) {
			leveltext.text = "Level 12";
			levellevel.text = "Level 12";
		}

		if (PlayerPrefs.GetInt ("Level13") == 1) {
			leveltext.text = "Level 13";
			levellevel.text = "Level 13";
		}

		if (PlayerPrefs.GetInt ("Level14") == 1) {
			leveltext.text = "Level 14";
			levellevel.text = "Level 14";
		}

		if (PlayerPrefs.GetInt ("Level15") == 1) {
			leveltext.text = "Level 15";
			levellevel.text = "Level 15";
		}


		if (PlayerPrefs.GetInt ("Level16") == 1) {
			leveltext.text = "Level 16";
			levellevel.text = "Level 16";
		}

		if (PlayerPrefs.GetInt ("Level17") == 1) {
			leveltext.text = "Level 17";
			levellevel.text = "Level 17";
		}


		// Only one store tab is on at a time, chosen by storekontrol.
		if (storekontrol) {
			weapon.SetActive (true);
			cars.SetActive (false);
		} else {
			weapon.SetActive (false);
			cars.SetActive (true);
		}

		// Car 1 needs no purchase, so its equip button is always shown; for cars 2 to 12 the Skin
		// flag chooses buy or equip. Every car branch hides both gun buttons, but the weapon block
		// below runs later in the same frame and sets them again whenever silahkac is 1 to 5.
		if (skinkac == 1) {
			
			carbuy.SetActive (false);
			carequip.SetActive (true);
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}

		if (skinkac == 2) {
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
			if (PlayerPrefs.GetInt ("Skin2") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
		}
		if (skinkac == 3) {
			if (PlayerPrefs.GetInt ("Skin3") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 4) {
			if (PlayerPrefs.GetInt ("Skin4") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 5) {
			if (PlayerPrefs.GetInt ("Skin5") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 6) {
			if (PlayerPrefs.GetInt ("Skin6") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 7) {
			if (PlayerPrefs.GetInt ("Skin7") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 8) {
			if (PlayerPrefs.GetInt ("Skin8") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 9) {
			if (PlayerPrefs.GetInt ("Skin9") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 10) {
			if (PlayerPrefs.GetInt ("Skin10") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 11) {
			if (PlayerPrefs.GetInt ("Skin11") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}
		if (skinkac == 12) {
			if (PlayerPrefs.GetInt ("Skin12") == 1) {
				carbuy.SetActive (false);
				carequip.SetActive (true);
			} else {
				carbuy.SetActive (true);
				carequip.SetActive (false);
			}
			gunbuy.SetActive (false);
			gunequip.SetActive (false);
		}


		// Weapon 1 is always owned; weapons 2 to 5 show equip when their Silah flag is 1 and buy
		// otherwise. A silahkac outside 1 to 5 leaves the gun buttons as the car block set them.
		if (silahkac == 1) {
			gunbuy.SetActive (false);
			gunequip.SetActive (true);
		}
		if (silahkac == 2) {
			if (PlayerPrefs.GetInt ("Silah2") == 1) {
				gunbuy.SetActive (false);
				gunequip.SetActive (true);
			} else {
				gunbuy.SetActive (true);
				gunequip.SetActive (false);
			}
		}
		if (silahkac == 3) {
			if (PlayerPrefs.GetInt ("Silah3") == 1) {
				gunbuy.SetActive (false);
				gunequip.SetActive (true);
			} else {
				gunbuy.SetActive (true);
				gunequip.SetActive (false);
			}
		}
		if (silahkac == 4) {
			if (PlayerPrefs.GetInt ("Silah4") == 1) {
				gunbuy.SetActive (false);
				gunequip.SetActive (true);
			} else {
				gunbuy.SetActive (true);
				gunequip.SetActive (false);
			}
		}
		if (silahkac == 5) {
			if (PlayerPrefs.GetInt ("Silah5") == 1) {
				gunbuy.SetActive (false);
				gunequip.SetActive (true);
			} else {
				gunbuy.SetActive (true);
				gunequip.SetActive (false);
			}
		}

		 
		// levelkac 0 hides both play and locked buttons. Level 1 is always playable. For levels 2
		// to 17, the play button is turned on only when that level's saved flag is exactly 1, else
		// the locked button is shown in its place.
		if (levelkac == 0) {
			playbut.SetActive (false);
			locedbut.SetActive (false);
		}

		if (levelkac == 1) {
			playbut.SetActive (true);
			locedbut.SetActive (false);
		}

		if (levelkac == 2) {
			if (PlayerPrefs.GetInt ("Level2") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 3) {
			if (PlayerPrefs.GetInt ("Level3") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 4) {
			if (PlayerPrefs.GetInt ("Level4") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 5) {
			if (PlayerPrefs.GetInt ("Level5") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 6) {
			if (PlayerPrefs.GetInt ("Level6") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 7) {
			if (PlayerPrefs.GetInt ("Level7") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 8) {
			if (PlayerPrefs.GetInt ("Level8") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 9) {
			if (PlayerPrefs.GetInt ("Level9") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 10) {
			if (PlayerPrefs.GetInt ("Level10") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 11) {
			if (PlayerPrefs.GetInt ("Level11") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 12) {
			if (PlayerPrefs.GetInt ("Level12") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 13) {
			if (PlayerPrefs.GetInt ("Level13") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 14) {
			if (PlayerPrefs.GetInt ("Level14") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 15) {
			if (PlayerPrefs.GetInt ("Level15") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 16) {
			if (PlayerPrefs.GetInt ("Level16") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
		if (levelkac == 17) {
			if (PlayerPrefs.GetInt ("Level17") == 1) {
				playbut.SetActive (true);
				locedbut.SetActive (false);
			} else {
				playbut.SetActive (false);
				locedbut.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Clears the kesicikontrol flag at once, then after 0.9 seconds calls backbuttonAktif by name
	/// through Invoke; a renamed target method breaks this with no compile error.
	/// </summary>
	public void backbutton()


        {
		kesicikontrolobj.GetComponent<kesicikontrol> ().adamkontrol = false;
		Invoke("backbuttonAktif",0.9f);
	}

	public void missionbutton()
    {

		Invoke("missionbuttonAktif",0.9f);// 1. Donus bittikdten sonra arkaplan karesiyor Level Secimi ekrani geliyor.

		// Selection is reset to level 1 right away, before the delayed panel switch, so the level
		// panel opens with level 1 and its localized text; this title reads MISSION 1, while
		// levelyukle_1 writes LEVEL 1.
		levelkac = 1;
		levelbaslik.text = "MISSION 1";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level1Key);
	}

	/// <summary>
	/// Preselects the pistol preview before the delayed switch; storekontrol is not touched here,
	/// so the tab shown is the one Start, backbuttonAktif or the last tab button left.
	/// </summary>
	public void storebutton()
    {

		Invoke("storebuttonAktif",0.9f);// 1. Donus bittikdten sonra arkaplan karesiyor Store Ekrani geliyor.
		silahkac = 1;
		carbaslik.text ="PISTOL";
		caraciklama.text = "DEFAULT POLICE WEAPON";
		gunpic1.SetActive (true);
		gunpic2.SetActive (false);
		gunpic3.SetActive (false);
		gunpic4.SetActive (false);
		gunpic5.SetActive (false);
	}

	/// <summary>
	/// Switches panels only; unlike the mission and store buttons it leaves the kesicikontrol flag
	/// and every selection as they are.
	/// </summary>
	public void settingbuton()
    {

		Invoke("settingbutonAktif",0.9f);// 1. DOnus bittikden sonra arkaplan karesiyor Settings secenekleri acili geliyor.
		
	}


	/// <summary>
	/// Brings back the start panel and resets the store to the weapon tab for the next visit; it
	/// clears the kesicikontrol flag again, as backbutton already did 0.9 seconds earlier.
	/// </summary>
	public void backbuttonAktif(){
		startmenu.SetActive (true);
		levelselect.SetActive (false);
		settings.SetActive (false);
		store.SetActive (false);

		storekontrol = true;

		kesicikontrolobj.GetComponent<kesicikontrol> ().adamkontrol = false;
	}


	/// <summary>
	/// Shows only the level panel and sets the kesicikontrol flag to true while it is open;
	/// backbuttonAktif sets it back to false.
	/// </summary>
	public void missionbuttonAktif()
    {
		// Arkaplan rengin goruntulenen karesi kapaniyor.
		startmenu.SetActive(false);
		levelselect.SetActive (true);
		settings.SetActive (false);
		store.SetActive (false);

		kesicikontrolobj.GetComponent<kesicikontrol> ().adamkontrol = true;
	}

	/// <summary>
	/// Same as missionbuttonAktif but for the store panel, with the flag set before the panel
	/// switch.
	/// </summary>
	public void storebuttonAktif(){
        kesicikontrolobj.GetComponent<kesicikontrol>().adamkontrol = true;
		startmenu.SetActive(false);
		levelselect.SetActive (false);
		settings.SetActive (false);
        store.SetActive(true);
	}


	/// <summary>
	/// Shows only settings and leaves the kesicikontrol flag unchanged.
	/// </summary>
	public void settingbutonAktif(){
		startmenu.SetActive(false);
		levelselect.SetActive (false);
		settings.SetActive (true);
		store.SetActive (false);
	}




	/// <summary>
	/// Switches to the weapon tab and selects the pistol, the same preview as Silah1; skinkac keeps
	/// its value.
	/// </summary>
	public void storeweaponbutton (){

		storekontrol = true;
		silahkac = 1;
		carbaslik.text ="PISTOL";
		caraciklama.text = "DEFAULT POLICE WEAPON";
		gunpic1.SetActive (true);
		gunpic2.SetActive (false);
		gunpic3.SetActive (false);
		gunpic4.SetActive (false);
		gunpic5.SetActive (false);

	}

	/// <summary>
	/// Switches to the cars tab and selects car 1, the same as Skin1; silahkac keeps its value, so
	/// returning to weapons shows the last weapon until a weapon selector runs.
	/// </summary>
	public void storecarsbutton (){

		storekontrol = false;
		skinkac = 1;
		carbaslik.text ="LAPD CAR";
		caraciklama.text = "DEFAULT CAR";
		carpic1.SetActive (true);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}


	/// <summary>
	/// Each levelyukle method stores its level number in levelkac and shows that level's title and
	/// localized description; the play or locked button follows on the next Update, and PlayButton
	/// loads the scene for that number.
	/// </summary>
	public void levelyukle_1(){
		levelkac = 1;
		levelbaslik.text = "LEVEL 1";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level1Key);
	}

	public void levelyukle_2(){
		levelkac = 2;
		levelbaslik.text = "LEVEL 2 ";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level2Key);

	}

	public void levelyukle_3(){
		levelkac = 3;
		levelbaslik.text = "LEVEL 3";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level3Key);

	}

	public void levelyukle_4(){
		levelkac = 4;
		levelbaslik.text = "LEVEL 4";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level4Key);

	}

	public void levelyukle_5(){
		levelkac = 5;
		levelbaslik.text = "LEVEL 5";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level5Key);

	}

	public void levelyukle_6(){
		levelkac = 6;
		levelbaslik.text = "LEVEL 6";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level6Key);

	}

	public void levelyukle_7(){
		levelkac = 7;
		levelbaslik.text = "LEVEL 7";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level7Key);

	}

	public void levelyukle_8(){
		levelkac = 8;
		levelbaslik.text = "LEVEL 8";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level8Key);
	}

	public void levelyukle_9(){
		levelkac = 9;
		levelbaslik.text = "LEVEL 9";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level9Key);

	}

	public void levelyukle_10(){
		levelkac = 10;
		levelbaslik.text = "LEVEL 10";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level10Key);

	}

	public void levelyukle_11(){
		levelkac = 11;
		levelbaslik.text = "LEVEL 11";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level11Key);

	}

	public void levelyukle_12(){
		levelkac = 12;
		levelbaslik.text = "LEVEL 12";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level12Key);

	}

	public void levelyukle_13(){
		levelkac = 13;
		levelbaslik.text = "LEVEL 13";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level13Key);

	}

	public void levelyukle_14(){
		levelkac = 14;
		levelbaslik.text = "LEVEL 14";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level14Key);

	}

	public void levelyukle_15(){
		levelkac = 15;
		levelbaslik.text = "LEVEL 15";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level15Key);

	}

	public void levelyukle_16(){
		levelkac = 16;
		levelbaslik.text = "LEVEL 16";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level16Key);

	}

	public void levelyukle_17(){
		levelkac = 17;
		levelbaslik.text = "LEVEL 17";
		levelaciklama.text = "" + SmartLocalization.LanguageManager.Instance.GetTextValue (level17Key);

	}

	/// <summary>
	/// Each Skin method sets skinkac and turns on only its own preview; the price here is only
	/// display text, and the amount really charged lives in CarBuy, so a price change needs both
	/// places.
	/// </summary>
	public void Skin1 (){
		skinkac = 1;
		carbaslik.text ="LAPD CAR";
		caraciklama.text = "DEFAULT CAR";
		carpic1.SetActive (true);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	/// <summary>
	/// Example: with 2500 money, selecting car 2 shows its buy button on the next Update, and
	/// CarBuy then shows parayok because 2500 is below 3000.
	/// </summary>
	public void Skin2 (){
		skinkac = 2;
		carbaslik.text ="LAPD 2 CAR";
		caraciklama.text = "PRICE $3000";
		carpic1.SetActive (false);
		carpic2.SetActive (true);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin3 (){
		skinkac = 3;
		carbaslik.text ="CALIFORNIA CAR";
		caraciklama.text = "PRICE $5000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (true);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin4 (){
		skinkac = 4;
		carbaslik.text ="AMERICAN CAR";
		caraciklama.text = "PRICE $7000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (true);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin5 (){
		skinkac = 5;
		carbaslik.text ="OREGON CAR";
		caraciklama.text = "PRICE $10.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (true);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin6 (){
		skinkac = 6;
		carbaslik.text ="WINEWOOD CAR";
		caraciklama.text = "PRICE $12.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (true);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin7 (){
		skinkac = 7;
		carbaslik.text ="ABANDIA CAR";
		caraciklama.text = "PRICE $15.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (true);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin8 (){
		skinkac = 8;
		carbaslik.text ="SEDAN X1";
		caraciklama.text = "PRICE $19.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (true);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin9 (){
		skinkac = 9;
		carbaslik.text ="CLASSIC C3";
		caraciklama.text = "PRICE $23.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (true);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin10 (){
		skinkac = 10;
		carbaslik.text ="STATION D5";
		caraciklama.text = "PRICE $29.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (true);
		carpic11.SetActive (false);
		carpic12.SetActive (false);
	}

	public void Skin11 (){
		skinkac = 11;
		carbaslik.text ="4 X 4 MC5";
		caraciklama.text = "PRICE $35.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (true);
		carpic12.SetActive (false);
	}

	public void Skin12 (){
		skinkac = 12;
		carbaslik.text ="SPORT COUPE";
		caraciklama.text = "PRICE $40.000";
		carpic1.SetActive (false);
		carpic2.SetActive (false);
		carpic3.SetActive (false);
		carpic4.SetActive (false);
		carpic5.SetActive (false);
		carpic6.SetActive (false);
		carpic7.SetActive (false);
		carpic8.SetActive (false);
		carpic9.SetActive (false);
		carpic10.SetActive (false);
		carpic11.SetActive (false);
		carpic12.SetActive (true);
	}

	/// <summary>
	/// Charges the price of the car in skinkac against para, the money read in the latest Update;
	/// on success it saves the new balance, marks the car owned and equips it at once by writing
	/// SkinKac. Car 1 has no branch, so a call with skinkac 1 does nothing. Example: para 12000
	/// with skinkac 5 saves Para 2000, Skin5 1 and SkinKac 5.
	/// </summary>
	public void CarBuy (){

		// Arabalar icin satin alma durumu
		if (skinkac == 2) {
			if (para >= 3000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				// para itself is not lowered here; it picks up the new balance from PlayerPrefs in
				// the next Update.
				PlayerPrefs.SetInt ("Para",(para - 3000));
				PlayerPrefs.SetInt ("Skin2",1);
				PlayerPrefs.SetInt ("SkinKac",2);
			
			}
			else if(para<3000)
			{
				// With too little money only the popup is shown and nothing is saved.
				parayok.SetActive (true);
			}
		}

		if (skinkac == 3) {
			if (para >= 5000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 5000));
				PlayerPrefs.SetInt ("Skin3",1);
				PlayerPrefs.SetInt ("SkinKac",3);
			} 	
			else if(para<5000)
			{
				parayok.SetActive (true);
			}
		}
		if (skinkac == 4) {
			if (para >= 7000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 7000));
				PlayerPrefs.SetInt ("Skin4",1);
				PlayerPrefs.SetInt ("SkinKac",4);
			} 	
			else if(para<7000)
			{
				parayok.SetActive (true);
			}
		}
		if (skinkac == 5) {
			if (para >= 10000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 10000));
				PlayerPrefs.SetInt ("Skin5",1);
				PlayerPrefs.SetInt ("SkinKac",5);
			}
			else if(para<10000)
			{
				parayok.SetActive (true);
			}
		}
		if (skinkac == 6) {
			if (para >= 12000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 12000));
				PlayerPrefs.SetInt ("Skin6",1);
				PlayerPrefs.SetInt ("SkinKac",6);
			}
			else if(para<12000)
			{
				parayok.SetActive (true);
			}
		}

		if (skinkac == 7) {
			if (para >= 15000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 15000));
				PlayerPrefs.SetInt ("Skin7",1);
				PlayerPrefs.SetInt ("SkinKac",7);
			}
			else if(para<15000)
			{
				parayok.SetActive (true);
			}
		}

		if (skinkac == 8) {
			if (para >= 19000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 19000));
				PlayerPrefs.SetInt ("Skin8",1);
				PlayerPrefs.SetInt ("SkinKac",8);
			}
			else if(para<19000)
			{
				parayok.SetActive (true);
			}
		}

		if (skinkac == 9) {
			if (para >= 23000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 23000));
				PlayerPrefs.SetInt ("Skin9",1);
				PlayerPrefs.SetInt ("SkinKac",9);
			}
			else if(para<23000)
			{
				parayok.SetActive (true);
			}
		}

		if (skinkac == 10) {
			if (para >= 29000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 29000));
				PlayerPrefs.SetInt ("Skin10",1);
				PlayerPrefs.SetInt ("SkinKac",10);
			}
			else if(para<29000)
			{
				parayok.SetActive (true);
			}
		}

		if (skinkac == 11) {
			if (para >= 35000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 35000));
				PlayerPrefs.SetInt ("Skin11",1);
				PlayerPrefs.SetInt ("SkinKac",11);
			}
			else if(para<35000)
			{
				parayok.SetActive (true);
			}
		}

		if (skinkac == 12) {
			if (para >= 40000) {
				carbuy.SetActive(false);
				carequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 40000));
				PlayerPrefs.SetInt ("Skin12",1);
				PlayerPrefs.SetInt ("SkinKac",12);
			}
			else if(para<40000)
			{
				parayok.SetActive (true);
			}
		}
	}
	/// <summary>
	/// Saves the selected car as equipped only for car 1 or a car whose Skin flag is 1; for a car
	/// not owned SkinKac stays as it was.
	/// </summary>
	public void CarEquip (){
		if (skinkac == 1) {
			PlayerPrefs.SetInt ("SkinKac",1);
		}

		if (skinkac == 2) {
			if (PlayerPrefs.GetInt ("Skin2") == 1) {
				PlayerPrefs.SetInt ("SkinKac",2);
			}
		}
		if (skinkac == 3) {
			if (PlayerPrefs.GetInt ("Skin3") == 1) {
				PlayerPrefs.SetInt ("SkinKac",3);
			}
		}
		if (skinkac == 4) {
			if (PlayerPrefs.GetInt ("Skin4") == 1) {
				PlayerPrefs.SetInt ("SkinKac",4);
			}
		}
		if (skinkac == 5) {
			if (PlayerPrefs.GetInt ("Skin5") == 1) {
				PlayerPrefs.SetInt ("SkinKac",5);
			}
		}
		if (skinkac == 6) {
			if (PlayerPrefs.GetInt ("Skin6") == 1) {
				PlayerPrefs.SetInt ("SkinKac",6);
			}
		}
		if (skinkac == 7) {
			if (PlayerPrefs.GetInt ("Skin7") == 1) {
				PlayerPrefs.SetInt ("SkinKac",7);
			}
		}
		if (skinkac == 8) {
			if (PlayerPrefs.GetInt ("Skin8") == 1) {
				PlayerPrefs.SetInt ("SkinKac",8);
			}
		}
		if (skinkac == 9) {
			if (PlayerPrefs.GetInt ("Skin9") == 1) {
				PlayerPrefs.SetInt ("SkinKac",9);
			}
		}
		if (skinkac == 10) {
			if (PlayerPrefs.GetInt ("Skin10") == 1) {
				PlayerPrefs.SetInt ("SkinKac",10);
			}
		}
		if (skinkac == 11) {
			if (PlayerPrefs.GetInt ("Skin11") == 1) {
				PlayerPrefs.SetInt ("SkinKac",11);
			}
		}
		if (skinkac == 12) {
			if (PlayerPrefs.GetInt ("Skin12") == 1) {
				PlayerPrefs.SetInt ("SkinKac",12);
			}
		}
	}

	/// <summary>
	/// The weapon selectors mirror the Skin methods but use silahkac and the gunpic previews,
	/// sharing the title and description texts with the cars.
	/// </summary>
	public void Silah1 (){
		silahkac=1;
		carbaslik.text ="PISTOL";
		caraciklama.text = "DEFAULT POLICE WEAPON";
		gunpic1.SetActive (true);
		gunpic2.SetActive (false);
		gunpic3.SetActive (false);
		gunpic4.SetActive (false);
		gunpic5.SetActive (false);
	}

	public void Silah2 (){
		silahkac=2;
		carbaslik.text ="UMP-5";
		caraciklama.text = "PRICE $2000";
		gunpic1.SetActive (false);
		gunpic2.SetActive (true);
		gunpic3.SetActive (false);
		gunpic4.SetActive (false);
		gunpic5.SetActive (false);
	}
	public void Silah3 (){
		silahkac=3;
		carbaslik.text ="AK-47";
		caraciklama.text = "PRICE $4000";
		gunpic1.SetActive (false);
		gunpic2.SetActive (false);
		gunpic3.SetActive (true);
		gunpic4.SetActive (false);
		gunpic5.SetActive (false);
	}
	public void Silah4 (){
		silahkac=4;
		carbaslik.text ="M4A1";
		caraciklama.text = "PRICE $8000";
		gunpic1.SetActive (false);
		gunpic2.SetActive (false);
		gunpic3.SetActive (false);
		gunpic4.SetActive (true);
		gunpic5.SetActive (false);
	}
	public void Silah5 (){
		silahkac=5;
		carbaslik.text ="SNIPER";
		caraciklama.text = "PRICE $12.000";
		gunpic1.SetActive (false);
		gunpic2.SetActive (false);
		gunpic3.SetActive (false);
		gunpic4.SetActive (false);
		gunpic5.SetActive (true);
	}
	/// <summary>
	/// Same flow as CarBuy for weapons 2 to 5 at 2000, 4000, 8000 and 12000: success saves the new
	/// Para, the Silah flag and SilahKac, and a shortfall only shows parayok. Example: para 5000
	/// with silahkac 3 saves Para 1000. Weapon 1 has no branch.
	/// </summary>
	public void GunBuy (){
		if (silahkac == 2) {
			if (para >= 2000) {
				gunbuy.SetActive(false);
				gunequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 2000));
				PlayerPrefs.SetInt ("Silah2",1);
				PlayerPrefs.SetInt ("SilahKac",2);
			}
			else if(para<2000)
			{
				parayok.SetActive (true);
			}
		}
		if (silahkac == 3) {
			if (para >= 4000) {
				gunbuy.SetActive(false);
				gunequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 4000));
				PlayerPrefs.SetInt ("Silah3",1);
				PlayerPrefs.SetInt ("SilahKac",3);
			}	
			else if(para<4000)
			{
				parayok.SetActive (true);
			}
		}
		if (silahkac == 4) {
			if (para >= 8000) {
				gunbuy.SetActive(false);
				gunequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 8000));
				PlayerPrefs.SetInt ("Silah4",1);
				PlayerPrefs.SetInt ("SilahKac",4);
			}
			else if(para<8000)
			{
				parayok.SetActive (true);
			}	
		}
		if (silahkac == 5) {
			if (para >= 12000) {
				gunbuy.SetActive(false);
				gunequip.SetActive (true);
				PlayerPrefs.SetInt ("Para",(para - 12000));
				PlayerPrefs.SetInt ("Silah5",1);
				PlayerPrefs.SetInt ("SilahKac",5);
			}
			else if(para<12000)
			{
				parayok.SetActive (true);
			}
		}
	}
	/// <summary>
	/// Saves SilahKac and a per-weapon flag when the selected weapon is owned, weapon 1 with no
	/// ownership check; a weapon not owned changes nothing.
	/// </summary>
	public void GunEquip (){
		if (silahkac == 1) {
			PlayerPrefs.SetInt ("Silah2a",1);
			PlayerPrefs.SetInt ("SilahKac",1);
		}
		if (silahkac == 2) {
			if (PlayerPrefs.GetInt ("Silah2") == 1) {
				PlayerPrefs.SetInt ("Silah2a",1);
				PlayerPrefs.SetInt ("SilahKac",2);
			}
		}
		if (silahkac == 3) {
			if (PlayerPrefs.GetInt ("Silah3") == 1) {
				PlayerPrefs.SetInt ("Silah3a",1);
				PlayerPrefs.SetInt ("SilahKac",3);
			}
		}
		if (silahkac == 4) {
			if (PlayerPrefs.GetInt ("Silah4") == 1) {
				PlayerPrefs.SetInt ("Silah4a",1);
				PlayerPrefs.SetInt ("SilahKac",4);
			}
		}
		if (silahkac == 5) {
			if (PlayerPrefs.GetInt ("Silah5") == 1) {
				PlayerPrefs.SetInt ("Silah5a",1);
				PlayerPrefs.SetInt ("SilahKac",5);
			}
		}
	}



	/// <summary>
	/// Hides karakterkapat, shows loading, then loads the scene whose name is the level number as
	/// text, so levelkac 7 loads scene "7" through Application.LoadLevel. It does no unlock check
	/// itself; only Update's hiding of the play button keeps locked levels from reaching here. A
	/// levelkac outside 1 to 17 loads nothing and leaves loading visible.
	/// </summary>
	public void PlayButton (){
		karakterkapat.SetActive(false);

		loading.SetActive (true);

		if (levelkac == 1) {
			Application.LoadLevel ("1");
		}
		if (levelkac == 2) {
			Application.LoadLevel ("2");
		}
		if (levelkac == 3) {
			Application.LoadLevel ("3");
		}
		if (levelkac == 4) {
			Application.LoadLevel ("4");
		}
		if (levelkac == 5) {
			Application.LoadLevel ("5");
		}
		if (levelkac == 6) {
			Application.LoadLevel ("6");
		}
		if (levelkac == 7) {
			Application.LoadLevel ("7");
		}
		if (levelkac == 8) {
			Application.LoadLevel ("8");
		}
		if (levelkac == 9) {
			Application.LoadLevel ("9");
		}

		if (levelkac == 10) {
			Application.LoadLevel ("10");
		}
		if (levelkac == 11) {
			Application.LoadLevel ("11");
		}
		if (levelkac == 12) {
			Application.LoadLevel ("12");
		}
		if (levelkac == 13) {
			Application.LoadLevel ("13");
		}
		if (levelkac == 14) {
			Application.LoadLevel ("14");
		}
		if (levelkac == 15) {
			Application.LoadLevel ("15");
		}
		if (levelkac == 16) {
			Application.LoadLevel ("16");
		}
		if (levelkac == 17) {
			Application.LoadLevel ("17");
		}
	}

	/// <summary>
	/// Hands the fixed URL to Application.OpenURL; no menu state or PlayerPrefs value changes.
	/// </summary>
	public void DahaFazla()
	{
		Application.OpenURL("market://details?id=com.example.citysniper");
	}

}
