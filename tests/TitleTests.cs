/*
 * Tests the title screen by driving a Play harness: each test builds a Play, taps named objects,
 * then checks the loaded scene, shown objects, texts and sprites. Tests share state through the
 * public static fields of g_root and through PlayerPrefs, which is also read back from
 * PlayerPrefs.txt. Each test sets the values it relies on before acting, because those fields and
 * saved keys outlive a single Play.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class TitleTests {

	[Fact]
	public void Boot_LoadsTheTitleThatFitsTheScreen () {
		// A default Play boots into Title, while a Play built with 768 and 1024 loads Title_B
		// instead.
		Assert.Equal ("Title", new Play ().player.scene);
		Assert.Equal ("Title_B", new Play (768, 1024).player.scene);
	}

	[Fact]
	public void NewGame_PutsEveryValueBackAndLoadsTheRoom () {
		Play play = new Play ();
		play.Tap ();
		// Every public static field of g_root is set to 7 first, so the later check proves that
		// PushStartBt resets each field rather than keeping old values.
		foreach (var field in typeof (g_root).GetFields (BindingFlags.Public | BindingFlags.Static)) {
			field.SetValue (null, 7);
		}
		play.player.Script<g_root> ().PushStartBt ();
		Assert.True (play.Shown ("NowLoading"));
		// NowLoading is shown first; Game_01 only loads after the "wait 2" tap, and the log has
		// the sound before the scene change.
		Assert.StartsWith ("sound g_root#1\nscene Game_01\n", play.Tap ("wait 2"));

		Assert.Equal ("Game_01", play.player.scene);
		foreach (var field in typeof (g_root).GetFields (BindingFlags.Public | BindingFlags.Static)) {
			// After a new game only map_a, back_ichi, ichi and save_on are non-zero; any other
			// field must be 0.
			int expected = field.Name switch { "map_a" => 2, "back_ichi" => 33, "ichi" => 1, "save_on" => 1, _ => 0 };
			Assert.True (expected == (int) field.GetValue (null), field.Name);
		}
		// Starting from the Title_B screen leads to Game_02 instead of Game_01.
		Play wide = new Play (768, 1024);
		wide.Tap ("PushStartBt");
		Assert.Equal ("Game_02", wide.player.scene);
	}

	[Fact]
	public void SaveAndContinue_BringTheGameBack () {
		// With the check key at 0, the title must hide ContButton.
		PlayerPrefs.SetInt ("Nunuko_d_check", 0);
		Assert.False (new Play ().Shown ("ContButton"));
		Play play = Play.NewGame ();
		// Saving right after a new game logs nothing and leaves the check key at 0.
		Assert.Equal ("", play.Tap ("SaveGame"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Nunuko_d_check"));

		play.Tap ("nn001_opening", "wait", "nn033_chair_b", "itemUPback", "seButton", "MoveRight", "Icon_B");
		// After these taps, saving plays a sound and writes ichi=35 and d_check=1 to the prefs
		// file.
		Assert.Contains ("sound game_main#12", play.Tap ("SaveGame"));
		Assert.Equal (Play.Cell (22000, 0), play.At ("ItemUpWindow"));
		Assert.Contains ("Nunuko_ichi=35", File.ReadAllLines ("PlayerPrefs.txt"));
		Assert.Contains ("Nunuko_d_check=1", File.ReadAllLines ("PlayerPrefs.txt"));

		// The statics are overwritten before loading, so the asserts below prove LoadGame restores
		// them from the saved prefs.
		g_root.ichi = 1;
		g_root.item_b = 0;
		Play next = new Play ();
		Assert.True (next.Shown ("ContButton"));
		next.Tap ("LoadGame");
		Assert.Equal ("Game_01", next.player.scene);
		Assert.Equal (35, g_root.ichi);
		Assert.Equal (1, g_root.item_b);
		Assert.Equal (0, g_root.hand);
		Assert.Equal (0, g_root.save_on);
		Assert.True (next.Shown ("ItemICon_B"));
		Assert.False (next.Shown ("Chair_B"));
		Assert.False (next.Shown ("ItemICon_Waku"));
		Assert.Equal ("SE", next.Says ("SeText"));
		Assert.Equal (Play.Cell (-4000, 4500), next.At ("AllMap"));
	}

	[Fact]
	public void Continue_RebuildsTheRoomFromTheSavedValues () {
		// Each name=value pair is loaded as a saved value, and the room must rebuild its objects
		// from them; for example, se_on=2 mutes audio and shows MUTE.
		Play play = Play.Loaded ("ichi=16 back_ichi=2 map_a=3 item_a=2 item_b=2 item_d=2 stick_a=1 stick_b=1 item_h=2 item_k=2 item_n=2 souchi=4 panel_set_b=3 item_g=2 pass_a=1 item_i=6 se_on=2");
		foreach (string name in new[] { "Chair_A_Use", "Chair_B_Use", "ItemICon_D", "ItemICon_H2", "Rope_Use1", "Rope_Use2", "Hook_Use_0", "Sousa_D", "Nyuryoku_A_Open", "DoorOpen" }) {
			Assert.True (play.Shown (name), name);
		}
		foreach (string name in new[] { "Chair_A", "Stick_A", "Stick_B_S2", "ItemICon_H", "Rope", "Hook", "Sousa_A", "Nyuryoku_A", "Panel_4", "ItemICon_I", "BgmCtr" }) {
			Assert.False (play.Shown (name), name);
		}
		Assert.True (play.Shown ("Stick_C"));
		Assert.Equal ("×2", play.Says ("StickText"));
		Assert.Equal ("Dial_FB_Pic[3]", play.Sprite ("PanelDial_F[1]"));
		Assert.Equal ("MUTE", play.Says ("SeText"));
		Assert.Equal (0f, AudioListener.volume);
		Assert.Equal (Play.Cell (-5000, 1500), play.At ("AllMap"));
		Assert.True (play.Shown ("BtLeft") && play.Shown ("BtRight") && !play.Shown ("BtDown"));
	}

	[Fact]
	public void TitleExtras_OpenThePageShowThePolicyAndQuit () {
		Play play = new Play ();
		play.Tap ();
		Assert.Equal ("open https://play.google.com/store/apps/dev?id=DEVELOPER_ID\n", play.Tap ("EvviLor"));
		play.Tap ("PrivacyPolicy");
		Assert.True (play.Shown ("PrivacyPage"));
		play.Tap ("PrivacyClose");
		Assert.False (play.Shown ("PrivacyPage"));
		// quitAsked stays false until CloseGame is tapped.
		Assert.False (Application.quitAsked);
		play.Tap ("CloseGame");
		Assert.True (Application.quitAsked);
	}
}
