/*
 * Times the rope and elevator rides in frames and checks where each one lands, then follows the
 * exit door to both endings and back to a title. Ride taps, steps one frame at a time until AllMap
 * reaches the given cell, checks the arrows and save_on there, then lets the rest run out with a
 * 150-frame wait.
 */
using UnityEngine;
using Xunit;

public class RideTests {

	// Frames from the tap until the map lands on the cell; the ride then runs out.
	static int Ride (Play play, string tap, Vector3 cell) {
		play.Tap (tap);
		// Starts at 1 to count the frame the tap itself runs. The 200 limit ends the loop if the
		// map never lands.
		int frames = 1;
		while (!play.At ("AllMap").Equals (cell) && frames < 200) {
			play.Tap ("wait 1");
			frames++;
		}
		Assert.True (play.Shown ("BtLeft") && play.Shown ("BtRight") && !play.Shown ("BtDown"));
		Assert.Equal (0, g_root.save_on);
		play.Tap ("wait");
		return frames;
	}

	[Fact]
	public void Rope_RidesByTheMechanismAndMissesOtherwise () {
		Play play = Play.Loaded ("ichi=48 back_ichi=45 souchi=4 item_k=2");
		// The first ride takes 84 frames. Once elv_d is 1, the same ride lands in 42.
		Assert.Equal (84, Ride (play, "nn048_rope", Play.Cell (-6000, 7500)));
		Assert.Equal ((57, 1), (g_root.ichi, g_root.elv_d));
		Assert.False (play.Shown ("Elv2DAnime"));
		Assert.Equal (42, Ride (play, "nn048_rope", Play.Cell (-6000, 7500)));

		g_root.souchi = 5;
		Assert.Equal (84, Ride (play, "nn048_rope", Play.Cell (-8000, 9000)));
		Assert.Equal ((69, 62, 66, 1), (g_root.ichi, g_root.move_r, g_root.move_l, g_root.elv_u));
		Assert.Equal (42, Ride (play, "nn048_rope", Play.Cell (-8000, 9000)));

		play = Play.Loaded ("ichi=48 back_ichi=45 souchi=3 item_k=2");
		// With souchi 3 the rope misses. After the tap's frame and seven more, save_on is still 1,
		// and the next frame puts AllMap on its cell with only BtDown shown.
		play.Tap ("nn048_rope", "wait 7");
		Assert.Equal (1, g_root.save_on);
		play.Tap ("wait 1");
		Assert.Equal (Play.Cell (-7000, 6000), play.At ("AllMap"));
		Assert.True (play.Shown ("BtDown") && !play.Shown ("BtLeft"));
		Assert.Equal ((48, 0), (g_root.ichi, g_root.save_on));
		play.Tap ("MoveDown");
		Assert.Equal (45, g_root.ichi);
	}

	[Fact]
	public void Elevators_LandOnTheirViewAndLeadBackToIt () {
		Play play = Play.Loaded ("ichi=60 back_ichi=61 elv_d=1");
		Assert.Equal (56, Ride (play, "nn060_up_button", Play.Cell (0, 16500)));
		Assert.Equal ((111, 49, 52, 2), (g_root.ichi, g_root.move_r, g_root.move_l, g_root.elv_d));
		// Going down from the table returns to view 111 and its cell rather than to the view the
		// ride started from.
		play.Tap ("nn049_table", "MoveDown");
		Assert.Equal (111, g_root.ichi);
		Assert.Equal (Play.Cell (0, 16500), play.At ("AllMap"));
		Assert.Equal (28, Ride (play, "nn060_up_button", Play.Cell (0, 16500)));

		play = Play.Loaded ("ichi=71 back_ichi=66 elv_u=1");
		Assert.Equal (56, Ride (play, "nn071_down_button", Play.Cell (-4000, 6000)));
		Assert.Equal ((45, 33, 38, 2), (g_root.ichi, g_root.move_r, g_root.move_l, g_root.elv_u));
		play.Tap ("nn045_ue", "MoveDown");
		Assert.Equal (45, g_root.ichi);
		Assert.Equal (28, Ride (play, "nn071_down_button", Play.Cell (-4000, 6000)));
	}

	[Fact]
	public void ExitDoor_NeedsSixFiguresAndTheCake () {
		Play play = Play.Loaded ("ichi=69 item_i=5");
		play.Tap ("nn069_door");
		Assert.Equal (70, g_root.ichi);
		g_root.item_i = 6;
		play.Tap ("nn069_door");
		Assert.Equal (102, g_root.ichi);
		// The line shows game_main's fifteenth clip and stays shown through the tap's frame and 59
		// more. It is hidden on the next frame.
		Assert.Contains ("sound game_main#15", play.Tap ("nn102_serifu", "wait 59"));
		Assert.True (play.Shown ("Serifu"));
		play.Tap ("wait 1");
		Assert.False (play.Shown ("Serifu"));

		g_root.item_o = 1;
		play.Tap ("nn069_door");
		Assert.True (play.Shown ("EndAnime") && !play.Shown ("BtLeft") && !play.Shown ("BtRight"));
		Assert.Equal (1, g_root.save_on);
		play.Tap ("wait");
		Assert.Equal ("Ending", play.player.scene);
		Assert.True (play.Shown ("BgmCt"));
		Assert.Equal ("open https://play.google.com/store/apps/details?id=com.Galverex.nunuko_tsudoi\n", play.Tap ("Game_Review"));
		play.Tap ("PushTitleBt");
		Assert.Equal ("Title", play.player.scene);

		// A 768x1024 screen with se_on 1 continues in Game_02 and leads on to Ending_B and
		// Title_B. In that ending BgmCt stays hidden.
		play = Play.Loaded ("ichi=69 item_i=6 item_o=1 se_on=1", 768, 1024);
		Assert.Equal ("Game_02", play.player.scene);
		play.Tap ("nn069_door", "wait");
		Assert.Equal ("Ending_B", play.player.scene);
		Assert.False (play.Shown ("BgmCt"));
		play.Tap ("PushTitleBt");
		Assert.Equal ("Title_B", play.player.scene);
	}
}
