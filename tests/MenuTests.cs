/*
 * Checks the menu buttons of a new or loaded game: the sound mode cycle, the hint chosen for a
 * given progress, and the buttons that close the menu, quit and open links. Each link tap prints
 * one "open" line through Application.OpenURL.
 */
using UnityEngine;
using Xunit;

public class MenuTests {

	[Fact]
	public void SoundButton_CyclesThroughTheModes () {
		Play play = Play.NewGame ();
		play.Tap ("seButton");
		// Each tap moves se_on one step, 0 to 1 to 2 and back to 0. Mode 2 sets the listener's
		// volume to 0, and BgmCtr is hidden in modes 1 and 2.
		Assert.Equal ((1, "SE", 1f), (g_root.se_on, play.Says ("SeText"), AudioListener.volume));
		Assert.False (play.Shown ("BgmCtr"));
		play.Tap ("seButton");
		Assert.Equal ((2, "MUTE", 0f), (g_root.se_on, play.Says ("SeText"), AudioListener.volume));
		play.Tap ("seButton");
		Assert.Equal ((0, "BGM\nSE", 1f), (g_root.se_on, play.Says ("SeText"), AudioListener.volume));
		Assert.True (play.Shown ("BgmCtr"));
	}

	[Fact]
	public void Hint_ShowsTheFirstStepNotDone () {
		Play play = Play.NewGame ();
		play.Tap ("HintButtonPush");
		Assert.Equal (Play.Cell (0, 0), play.At ("ItemUpWindow"));
		play.Tap ("nn001_opening", "wait", "HintButtonPush");
		Assert.Equal (Play.Cell (1000, 1500), play.At ("ItemUpWindow"));

		play = Play.Loaded ("ichi=69 item_l=2 item_i=6 doll_e=1 doll_a=1 elv_u=2 doll_c=1 doll_d=1 pass_c=1 item_n=2 elv_d=2 item_k=2 map_a=4 item_a=2 item_c=2 item_j=2 item_e=2 item_g=2 doll_b=1 item_d=4 item_f=2 item_b=2 item_h=3");
		// The changes pile up, each applied on top of the ones before. Hint n is read from
		// ItemUpWindow's position at n × 1000 across, so hint 8 is (8000, 1500).
		foreach (var (change, hint) in new (System.Action, int)[] {
				(() => { }, 23),
				(() => g_root.item_h = 0, 23),
				(() => g_root.item_j = 1, 8),
				(() => g_root.item_j = 0, 7),
				(() => { g_root.item_j = 2; g_root.item_a = 0; }, 10),
				(() => { g_root.item_c = 0; g_root.souchi = 1; }, 9),
				(() => g_root.pass_c = 0, 1) }) {
			change ();
			play.Tap ("HintButtonPush");
			Assert.Equal (Play.Cell (hint * 1000, 1500), play.At ("ItemUpWindow"));
		}
	}

	[Fact]
	public void Menu_ClosesQuitsAndOpensTheLinks () {
		Play play = Play.Loaded ("ichi=33");
		play.Tap ("CloseChoise");
		Assert.Equal (Play.Cell (21000, 0), play.At ("ItemUpWindow"));
		play.Tap ("ContinueGame");
		Assert.Equal (Play.Cell (0, 0), play.At ("ItemUpWindow"));
		Assert.Equal ("open https://www.iphoroid.jp/appli/detail/3921\nopen http://escape-portal.example/archives/13979728.html\nopen https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER/\n",
			play.Tap ("WalkThrough_iPhoroid", "Portal_Dasyutu", "Galverex_List"));
		play.Tap ("CloseGame");
		Assert.True (Application.quitAsked);
	}
}
