/*
 * Drives the game's menu and pause scripts through the example's scene class, one job per test,
 * and checks the objects, labels, saved values and engine flags they leave behind. Each test
 * builds a scene, presses buttons by method name and runs whole 1/60 s frames, so that Invoke'd
 * calls and LoadLevel requests take effect. PlayerPrefs, Time, Application, AudioListener and the
 * language manager are static and shared between tests. The constructor resets part of that state
 * before each test.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job, each through the example's scenes as the game joins its scripts.
public class jobs {

	/// <summary>
	/// PlayerPrefs.DeleteAll also empties PlayerPrefs.txt, so saved unlocks, money and purchases
	/// from one test never reach the next.
	/// </summary>
	public jobs() {
		PlayerPrefs.DeleteAll();
		// At a scale of 0 no Invoke'd call would ever count down, so each test starts at 1.
		Time.timeScale = 1;
		// A load still pending from an earlier test would otherwise replace the scene on the first
		// frame of run.
		Application.levelToLoad = null;
	}

	[Fact]
	public void the_menu_opens_with_saved_unlocks_on_the_start_panel() {
		PlayerPrefs.SetInt("Level3", 1);
		// Set true beforehand so that the last assert shows that opening the menu turns audio back
		// on.
		AudioListener.pause = true;
		menucontrol menu = (menucontrol)new scene("Menu").script;
		// Level3 is saved as 1, so l3 shows and l3k hides; the unsaved Level2 does the opposite.
		Assert.True(menu.l3.activeSelf);
		Assert.False(menu.l3k.activeSelf);
		Assert.False(menu.l2.activeSelf);
		Assert.True(menu.l2k.activeSelf);
		Assert.True(menu.startmenu.activeSelf);
		Assert.False(menu.levelselect.activeSelf || menu.settings.activeSelf || menu.store.activeSelf || menu.loading.activeSelf || menu.parayok.activeSelf);
		Assert.True(menu.carpic1.activeSelf);
		Assert.False(menu.carpic2.activeSelf);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void money_and_the_highest_level_flagged_exactly_1_are_shown() {
		PlayerPrefs.SetInt("Para", 4500);
		for (int level = 2; level <= 5; level++) {
			PlayerPrefs.SetInt("Level" + level, 1);
		}
		// Level7 holds 2, not 1, so it is passed over and the highest level flagged 1 is 5.
		PlayerPrefs.SetInt("Level7", 2);
		// run(0.1f) rounds to 6 frames before the labels are read.
		menucontrol menu = (menucontrol)new scene("Menu").run(0.1f).script;
		Assert.Equal("$4500", menu.paratext.text);
		Assert.Equal("$4500", menu.levelpara.text);
		Assert.Equal("Level 5", menu.leveltext.text);
		Assert.Equal("Level 5", menu.levellevel.text);
	}

	[Fact]
	public void panels_switch_after_the_delay_and_adamkontrol_follows() {
		scene menuscene = new scene("Menu");
		menucontrol menu = (menucontrol)menuscene.script;
		kesicikontrol kesici = menu.kesicikontrolobj.GetComponent<kesicikontrol>();
		menuscene.press("missionbutton");
		// 0.8 s is 48 frames and the panels have not switched yet; after 0.2 s more, 60 frames in
		// all, they have.
		menuscene.run(0.8f);
		Assert.True(menu.startmenu.activeSelf);
		Assert.False(kesici.adamkontrol);
		menuscene.run(0.2f);
		Assert.False(menu.startmenu.activeSelf);
		Assert.True(menu.levelselect.activeSelf);
		Assert.True(kesici.adamkontrol);
		menuscene.press("backbutton");
		// adamkontrol drops at the press itself, while the level select stays up until frames run.
		Assert.False(kesici.adamkontrol);
		Assert.True(menu.levelselect.activeSelf);
		menuscene.run(1);
		Assert.True(menu.startmenu.activeSelf);
		Assert.False(menu.levelselect.activeSelf);
		menuscene.press("storebutton");
		menuscene.run(1);
		Assert.True(menu.store.activeSelf);
		Assert.True(kesici.adamkontrol);
		menuscene.press("backbutton");
		menuscene.run(1);
		menuscene.press("settingbuton");
		menuscene.run(1);
		Assert.True(menu.settings.activeSelf);
		Assert.False(menu.startmenu.activeSelf || menu.store.activeSelf);
	}

	[Fact]
	public void an_unlocked_level_is_selected_and_played_and_a_locked_one_is_not() {
		PlayerPrefs.SetInt("Level2", 1);
		scene locked = new scene("Menu");
		// Only Level2 is saved, so level 3 counts as locked and shows locedbut instead of playbut.
		locked.press("levelyukle_1");
		locked.run(0.1f);
		locked.press("levelyukle_3");
		locked.run(0.1f);
		Assert.False(((menucontrol)locked.script).playbut.activeSelf);
		Assert.True(((menucontrol)locked.script).locedbut.activeSelf);
		scene menuscene = new scene("Menu");
		menucontrol menu = (menucontrol)menuscene.script;
		menuscene.press("levelyukle_2");
		menuscene.run(0.1f);
		// The expected title keeps its trailing space.
		Assert.Equal("LEVEL 2 ", menu.levelbaslik.text);
		Assert.True(menu.playbut.activeSelf);
		menuscene.press("PlayButton");
		Assert.True(menu.loading.activeSelf);
		Assert.False(menu.karakterkapat.activeSelf);
		// LoadLevel only records the name; the first frame of run builds scene 2, whose index in
		// Application.levels (Menu first) is 2.
		scene level = menuscene.run(0.1f);
		Assert.Equal("2", level.name);
		Assert.Equal(2, Application.loadedLevel);
		Assert.IsType<pausescript>(level.script);
	}

	[Fact]
	public void level_descriptions_follow_the_saved_language_choice_else_the_system_language() {
		CultureInfo was = CultureInfo.CurrentUICulture;
		try {
			// The manager keeps one instance, so the language another test left set is put back to
			// English first.
			SmartLocalization.LanguageManager.Instance.ChangeLanguage("en");
			// Polish has no SystemLanguage member, so systemLanguage is Unknown and English is
			// expected; de-DE walks up to de, whose English name German parses.
			CultureInfo.CurrentUICulture = new CultureInfo("pl-PL");
			Assert.Equal("Stop the armed robbers at the bank.", missionone());
			CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
			Assert.Equal("Stoppe die bewaffneten Bankräuber.", missionone());
			// With DilKontol at 1, the saved DilSecimi choice of 2 overrides the German system
			// language and Turkish text is expected.
			PlayerPrefs.SetInt("DilKontol", 1);
			PlayerPrefs.SetInt("DilSecimi", 2);
			Assert.Equal("Bankadaki silahlı soyguncuları durdur.", missionone());
		} finally {
			CultureInfo.CurrentUICulture = was;
		}
	}

	/// <summary>
	/// Reads the description right after the press, with no frames run.
	/// </summary>
	static string missionone() {
		scene menuscene = new scene("Menu");
		menuscene.press("missionbutton");
		return ((menucontrol)menuscene.script).levelaciklama.text;
	}

	[Fact]
	public void weapons_are_bought_with_enough_money_and_equipped_when_owned() {
		PlayerPrefs.SetInt("Para", 9000);
		scene menuscene = new scene("Menu");
		menucontrol menu = (menucontrol)menuscene.script;
		menuscene.press("Silah4");
		menuscene.run(0.1f);
		Assert.True(menu.gunbuy.activeSelf);
		menuscene.press("GunBuy");
		menuscene.run(0.1f);
		// 9000 less 8000 leaves 1000, so Silah4 costs 8000.
		Assert.Equal(1000, PlayerPrefs.GetInt("Para"));
		Assert.Equal(1, PlayerPrefs.GetInt("Silah4"));
		Assert.Equal(4, PlayerPrefs.GetInt("SilahKac"));
		Assert.Equal("$1000", menu.paratext.text);
		Assert.True(menu.gunequip.activeSelf);
		Assert.False(menu.gunbuy.activeSelf);
		menuscene.press("Silah5");
		// GunBuy with 1000 left shows parayok and changes neither the money nor Silah5.
		menuscene.press("GunBuy");
		Assert.True(menu.parayok.activeSelf);
		Assert.Equal(1000, PlayerPrefs.GetInt("Para"));
		Assert.Equal(0, PlayerPrefs.GetInt("Silah5"));
		// Equipping the unbought Silah3 leaves SilahKac at 4, while Silah1 equips without a
		// purchase.
		menuscene.press("Silah3");
		menuscene.press("GunEquip");
		Assert.Equal(4, PlayerPrefs.GetInt("SilahKac"));
		menuscene.press("Silah1");
		menuscene.press("GunEquip");
		Assert.Equal(1, PlayerPrefs.GetInt("SilahKac"));
		menuscene.press("Silah4");
		menuscene.press("GunEquip");
		Assert.Equal(4, PlayerPrefs.GetInt("SilahKac"));
		Assert.Equal(1, PlayerPrefs.GetInt("Silah4a"));
	}

	[Fact]
	public void cars_are_bought_with_enough_money_and_equipped_when_owned() {
		PlayerPrefs.SetInt("Para", 4500);
		scene menuscene = new scene("Menu");
		menucontrol menu = (menucontrol)menuscene.script;
		menuscene.press("storecarsbutton");
		menuscene.press("Skin2");
		menuscene.run(0.1f);
		Assert.True(menu.cars.activeSelf);
		Assert.False(menu.weapon.activeSelf);
		Assert.True(menu.carpic2.activeSelf);
		Assert.True(menu.carbuy.activeSelf);
		menuscene.press("CarBuy");
		menuscene.run(0.1f);
		// 4500 less 3000 leaves 1500, so Skin2 costs 3000.
		Assert.Equal(1500, PlayerPrefs.GetInt("Para"));
		Assert.Equal(1, PlayerPrefs.GetInt("Skin2"));
		Assert.Equal(2, PlayerPrefs.GetInt("SkinKac"));
		Assert.True(menu.carequip.activeSelf);
		menuscene.press("Skin3");
		menuscene.press("CarBuy");
		Assert.True(menu.parayok.activeSelf);
		Assert.Equal(1500, PlayerPrefs.GetInt("Para"));
		Assert.Equal(0, PlayerPrefs.GetInt("Skin3"));
		// Skin3 is still selected and not owned, so CarEquip leaves SkinKac at 2.
		menuscene.press("CarEquip");
		Assert.Equal(2, PlayerPrefs.GetInt("SkinKac"));
		menuscene.press("Skin1");
		menuscene.press("CarEquip");
		Assert.Equal(1, PlayerPrefs.GetInt("SkinKac"));
		menuscene.press("Skin2");
		menuscene.press("CarEquip");
		Assert.Equal(2, PlayerPrefs.GetInt("SkinKac"));
	}

	[Fact]
	public void more_games_opens_the_store_link() {
		StringWriter console = new StringWriter();
		TextWriter was = Console.Out;
		// OpenURL writes the link to the console, so the output is captured here and the finally
		// block restores it even if the press throws.
		Console.SetOut(console);
		try {
			new scene("Menu").press("DahaFazla");
		} finally {
			Console.SetOut(was);
		}
		Assert.Contains("OpenURL market://details?id=com.example.citysniper", console.ToString());
	}

	[Fact]
	public void the_pause_panel_pauses_resumes_restarts_and_goes_back_to_the_menu() {
		scene level = new scene("5");
		pausescript pause = (pausescript)level.script;
		Assert.False(pause.pausegorunum.activeSelf);
		level.press("pausebuttonopen");
		Assert.Equal(0, Time.timeScale);
		Assert.True(pause.pausegorunum.activeSelf);
		Assert.True(AudioListener.pause);
		level.press("pausebuttonclose");
		Assert.Equal(1, Time.timeScale);
		Assert.False(pause.pausegorunum.activeSelf);
		Assert.False(AudioListener.pause);
		level.press("pausebuttonopen");
		// Restart is pressed while paused; the rebuilt scene 5 is expected to run at scale 1 with
		// audio playing.
		level.press("refreshbutton");
		scene again = level.run(0.1f);
		Assert.NotSame(level, again);
		Assert.Equal("5", again.name);
		Assert.Equal(5, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		// Cleared first, so that the last assert shows menubutonbutton sets it.
		admobint.reklamac = false;
		again.press("menubutonbutton");
		Assert.Equal("Menu", again.run(0.1f).name);
		Assert.True(admobint.reklamac);
	}
}
