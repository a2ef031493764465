/*
 * Drives the four dial locks, the panel box and the button box from a loaded save, then checks the
 * g_root values, sprites, sounds and shown objects they leave. Play.Loaded zeroes every saved
 * g_root field before it sets the listed ones, so each asserted value follows only from the taps
 * shown. A bare "wait" runs 150 frames, which is long enough for a lock's animation to land AllMap
 * on its cell.
 */
using Xunit;

public class LockTests {

	[Fact]
	public void DialA_WrapsAndOpensOnItsCodeOnly () {
		Play play = Play.Loaded ("ichi=31");
		// Five taps put this dial on face 5. The sixth tap, asserted next, wraps it to face 0 and
		// plays game_main's second AudioSource clip.
		play.Taps ("nn031_A3", 5);
		Assert.Equal ("Dial_A_Pic[5]", play.Sprite ("ButtonDial_A[2]"));
		Assert.Contains ("sound game_main#2\nButtonDial_A[2] shows Dial_A_Pic[0]\n", play.Tap ("nn031_A3"));
		// With the third dial back at 0, the faces read 2, 5, 0, 3, so the lock stays shut and
		// pass_a stays 0. The next tap on the fourth dial turns it to 4, and that opens the lock.
		play.Taps ("nn031_A1", 2);
		play.Taps ("nn031_A2", 5);
		play.Taps ("nn031_A4", 3);
		Assert.Equal (0, g_root.pass_a);
		play.Tap ("nn031_A4");
		Assert.Equal ((1, 1), (g_root.pass_a, g_root.save_on));
		Assert.True (play.Shown ("Nyuryoku_A_Open") && !play.Shown ("Nyuryoku_A") && !play.Shown ("BtDown"));
		// During these 150 frames the opening runs out: AllMap lands, BtDown is shown again and
		// save_on drops back to 0.
		play.Tap ("wait");
		Assert.Equal (Play.Cell (0, 4500), play.At ("AllMap"));
		Assert.True (play.Shown ("BtDown") && !play.Shown ("PassA_Anime"));
		Assert.Equal ((31, 0), (g_root.ichi, g_root.save_on));
		play.Tap ("nn031_pass_a_open");
		Assert.Equal (32, g_root.ichi);
	}

	[Fact]
	public void DialsBToD_OpenOnTheirCodes () {
		Play play = Play.Loaded ("ichi=36 back_ichi=35");
		play.Taps ("nn036_B2", 10);
		Assert.Equal ("Dial_B_Pic[0]", play.Sprite ("ButtonDial_B[1]"));
		play.Taps ("nn036_B1", 7);
		play.Taps ("nn036_B2", 3);
		play.Taps ("nn036_B3", 4);
		play.Tap ("wait");
		Assert.Equal (1, g_root.pass_b);
		Assert.Equal (Play.Cell (-5000, 4500), play.At ("AllMap"));
		play.Tap ("nn036_pass_b_open");
		Assert.Equal (37, g_root.ichi);

		play = Play.Loaded ("ichi=58 item_h=2 item_m=1");
		// Lock C needs item M selected first. Opening it clears the selection (hand 0), moves
		// item_h and item_m to 3 and hides their icons.
		play.Tap ("Icon_M");
		play.Taps ("nn058_C1", 9);
		play.Taps ("nn058_C3", 8);
		Assert.Equal ((1, 3, 3, 0), (g_root.pass_c, g_root.item_h, g_root.item_m, g_root.hand));
		Assert.False (play.Shown ("ItemICon_H2") || play.Shown ("ItemICon_M") || play.Shown ("ItemICon_Waku"));
		play.Tap ("wait");
		Assert.Equal (Play.Cell (-7000, 7500), play.At ("AllMap"));
		play.Tap ("nn058_pass_c_open");
		Assert.Equal (59, g_root.ichi);

		play = Play.Loaded ("ichi=67 item_b=1");
		play.Tap ("Icon_B");
		play.Taps ("nn067_D1", 3);
		play.Tap ("nn067_D2");
		play.Taps ("nn067_D3", 5);
		Assert.Equal (2, g_root.hand);
		play.Tap ("wait");
		Assert.Equal (1, g_root.pass_d);
		Assert.Equal (Play.Cell (-6000, 9000), play.At ("AllMap"));
		Assert.True (play.Shown ("BtDown"));
		play.Tap ("nn067_pass_d_open");
		Assert.Equal (68, g_root.ichi);
	}

	[Fact]
	public void PanelBox_OpensForPanelsOneTwoThree () {
		Play play = Play.Loaded ("ichi=11 item_e=1 item_f=1 item_g=1");
		Assert.Equal ("", play.Tap ("nn011_panel_a"));
		Assert.Contains ("sound game_main#4", play.Tap ("Icon_F", "nn011_panel_a"));
		// Placing F fills slot a (panel_set_a 2) and drops item_f to 2. Tapping the filled slot
		// takes F back.
		Assert.Equal ((2, 2), (g_root.panel_set_a, g_root.item_f));
		Assert.Equal ("Dial_FA_Pic[2]", play.Sprite ("PanelDial_F[0]"));
		Assert.Contains ("sound game_main#14", play.Tap ("nn011_panel_a"));
		Assert.Equal ((0, 1), (g_root.panel_set_a, g_root.item_f));
		Assert.Equal ("Dial_FA_Pic[0]", play.Sprite ("PanelDial_F[0]"));
		Assert.True (play.Shown ("ItemICon_F"));

		play.Tap ("Icon_G", "nn011_panel_a", "Icon_F", "nn011_panel_b");
		// G, F, E in slots a, b, c does not open the box (pass_f stays 0).
		Assert.Contains ("sound game_main#4", play.Tap ("Icon_E", "nn011_panel_c"));
		Assert.Equal (0, g_root.pass_f);
		// After this the slots read E, F, G. Only that order opens the box, and it moves the view
		// to 12.
		play.Tap ("nn011_panel_a", "nn011_panel_c", "Icon_E", "nn011_panel_a", "Icon_G");
		Assert.Contains ("sound game_main#16", play.Tap ("nn011_panel_c"));
		Assert.Equal ((1, 12), (g_root.pass_f, g_root.ichi));
		play.Tap ("nn012_panebox_open");
		Assert.Equal (13, g_root.ichi);
		play.Tap ("nn010_panebox");
		Assert.Equal (12, g_root.ichi);
	}

	[Fact]
	public void ButtonBox_OpensOnSevenBPressesInARow () {
		Play play = Play.Loaded ("ichi=64 item_l=2");
		// Six B presses never open the box when they are broken by an A press, by leaving and
		// coming back, or by a C press. Seven in a row just after coming back do open it.
		play.Taps ("nn064_bt_b", 6);
		play.Taps ("nn064_bt_a", 1);
		play.Taps ("nn064_bt_b", 6);
		play.Tap ("MoveDown", "nn063_box", "nn064_bt_b", "nn064_bt_c");
		play.Taps ("nn064_bt_b", 6);
		Assert.Equal (0, g_root.pass_e);
		play.Tap ("MoveDown", "nn063_box");
		play.Taps ("nn064_bt_b", 7);
		Assert.Equal (1, g_root.pass_e);
		Assert.True (play.Shown ("Nyuryoku_E_Open") && !play.Shown ("Nyuryoku_E") && play.Shown ("PassE_Anime"));
		play.Tap ("wait");
		Assert.Equal (Play.Cell (-3000, 9000), play.At ("AllMap"));
		Assert.True (play.Shown ("BtDown"));
		Assert.Equal ((64, 0), (g_root.ichi, g_root.save_on));
		play.Tap ("nn064_pass_e_open");
		Assert.Equal (65, g_root.ichi);

		// A pressed button stays shown through the tap's own frame and four more, and it is hidden
		// on the sixth frame.
		foreach (var (tap, button) in new[] { ("nn064_bt_a", "Bt_A"), ("nn064_bt_b", "Bt_B"), ("nn064_bt_c", "Bt_C") }) {
			play.Tap (tap, "wait 4");
			Assert.True (play.Shown (button));
			play.Tap ("wait 1");
			Assert.False (play.Shown (button));
		}
	}
}
