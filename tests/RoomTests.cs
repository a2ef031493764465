/*
 * Plays through the opening, walking, picking up, inventory and item use, and the dog-and-rope
 * mechanism, asserting g_root's values and which objects are shown or moved. g_root.ichi is the
 * current view, the value the player reports as "view". AllMap's position is the cell of the map
 * on screen. A tap runs one frame, so a "wait N" after it gives N + 1 frames in all.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoomTests {

	[Fact]
	public void Opening_FadesThenShowsViewThirtyThree () {
		Play play = Play.NewGame ();
		Assert.Equal (1, g_root.ichi);
		Assert.False (play.Shown ("BtLeft") || play.Shown ("BtRight") || play.Shown ("BtDown"));

		// After the tap's frame plus 59 more, Mahoujin has faded to alpha 0 (compared to three
		// decimals) and OpeningBt is hidden. Twenty-five frames later Mahoujin is hidden,
		// BlackImage_A is opaque and AllMap sits at (-3000, 16500).
		play.Tap ("nn001_opening", "wait 59");
		Assert.False (play.Shown ("OpeningBt"));
		Assert.Equal (0f, play.player.Find ("Mahoujin").GetComponent<Image> ().color.a, 3);
		play.Tap ("wait 25");
		Assert.False (play.Shown ("Mahoujin"));
		Assert.Equal (1f, play.player.Find ("BlackImage_A").GetComponent<Image> ().color.a, 3);
		Assert.Equal (Play.Cell (-3000, 16500), play.At ("AllMap"));
		Assert.Equal (1, g_root.save_on);

		// After the 150-frame wait, BlackImage_B has faded out and the game stands in view 33. Its
		// right and left neighbours are 35 and 45, and save_on is back to 0.
		play.Tap ("wait");
		Assert.Equal (0f, play.player.Find ("BlackImage_B").GetComponent<Image> ().color.a, 3);
		Assert.Equal (Play.Cell (-2000, 4500), play.At ("AllMap"));
		Assert.True (play.Shown ("BtLeft") && play.Shown ("BtRight") && !play.Shown ("BtDown"));
		Assert.False (play.Shown ("OpeningAnime"));
		Assert.Equal ((33, 35, 45, 0), (g_root.ichi, g_root.move_r, g_root.move_l, g_root.save_on));
	}

	[Fact]
	public void Walking_FollowsTheMapAndComesBackFromCloseUps () {
		Play play = Play.NewGame ();
		// MoveRight goes to the view held in move_r and also writes it to back_ichi. From 33 that
		// is 35, with AllMap at (-4000, 4500).
		play.Tap ("nn001_opening", "wait", "MoveRight");
		Assert.Equal ((35, 35), (g_root.ichi, g_root.back_ichi));
		Assert.Equal (Play.Cell (-4000, 4500), play.At ("AllMap"));
		play.Tap ("MoveRight", "MoveRight");
		Assert.Equal (45, g_root.ichi);
		play.Tap ("MoveRight", "nn033_table");
		Assert.Equal (34, g_root.ichi);
		// A close-up shows only BtDown, and MoveDown returns to the view it came from.
		Assert.True (!play.Shown ("BtLeft") && !play.Shown ("BtRight") && play.Shown ("BtDown"));
		play.Tap ("MoveDown");
		Assert.Equal (33, g_root.ichi);
		play.Tap ("MoveLeft", "nn045_heya", "MoveLeft");
		Assert.Equal ((2, 2), (g_root.ichi, g_root.back_ichi));

		// map_a picks where the sides lead. With map_a 3, MoveLeft from 10 goes to 3 and AllMap to
		// (-2000, 0). With map_a 4, MoveRight from 16 goes to 4.
		play = Play.Loaded ("ichi=10 map_a=3");
		play.Tap ("MoveLeft");
		Assert.Equal (3, g_root.ichi);
		Assert.Equal (Play.Cell (-2000, 0), play.At ("AllMap"));
		play = Play.Loaded ("ichi=16 map_a=4");
		play.Tap ("MoveRight");
		Assert.Equal (4, g_root.ichi);
	}

	[Fact]
	public void PickingUp_TakesEachItemOnce () {
		Play play = Play.Loaded ("ichi=33 back_ichi=33");
		// This is the exact print of a first pick-up: game_main's first clip, ItemUpWindow moved
		// to page (2000, 0, 0), the chair hidden and its icon shown. Lines come in the order the
		// player made the objects.
		Assert.Equal ("sound game_main#1\nItemUpWindow at (2000, 0, 0)\nhidden Chair_B_S\nhidden Chair_B\nshown ItemICon_B\n", play.Tap ("nn033_chair_b"));
		Assert.Equal (1, g_root.item_b);
		play.Tap ("itemUPback");
		// Once item_b is set, the same tap prints nothing.
		Assert.Equal ("", play.Tap ("nn033_chair_b"));
		Assert.Equal (Play.Cell (0, 0), play.At ("ItemUpWindow"));

		play.Tap ("nn040_stick_b", "nn040_stick_c");
		Assert.Equal (2, g_root.item_d);
		Assert.Equal ("×2", play.Says ("StickText"));
		Assert.Equal ("×2", play.Says ("StickText_S"));
		play.Tap ("nn015_doll_b", "nn043_doll_a");
		Assert.Equal ("", play.Tap ("nn015_doll_b"));
		Assert.Equal ("×2", play.Says ("DollsText"));
		Assert.True (play.Shown ("ItemICon_I"));
	}

	[Fact]
	public void Inventory_SelectsOpensAndReadsItems () {
		Play play = Play.Loaded ("ichi=33 item_b=1 item_h=1 item_m=1");
		play.Tap ("Icon_B");
		// Icon_B sets hand to 2 and moves the frame to (-232, -300). Tapping the held icon again
		// opens its page at (2000, 0).
		Assert.Equal (2, g_root.hand);
		Assert.True (play.Shown ("ItemICon_Waku"));
		Assert.Equal (Play.Cell (-232, -300), play.At ("ItemICon_Waku"));
		Assert.Equal (Play.Cell (0, 0), play.At ("ItemUpWindow"));
		play.Tap ("Icon_B");
		Assert.Equal (Play.Cell (2000, 0), play.At ("ItemUpWindow"));
		play.Tap ("itemUPback");
		Assert.Equal (Play.Cell (0, 0), play.At ("ItemUpWindow"));

		// Reading item H turns it into its second form (item_h 1 to 2), swaps the icon for
		// ItemICon_H2 and opens page 18000.
		play.Tap ("nn000_item_h");
		Assert.Equal (2, g_root.item_h);
		Assert.True (play.Shown ("ItemICon_H2") && !play.Shown ("ItemICon_H"));
		Assert.Equal (Play.Cell (18000, 0), play.At ("ItemUpWindow"));
		play.Tap ("nn000_item_m");
		Assert.True (play.Shown ("ItemICon_M2") && !play.Shown ("ItemICon_M"));
		Assert.Equal (Play.Cell (19000, 0), play.At ("ItemUpWindow"));
		foreach (var (tap, page) in new[] { ("nn000_item_a", 16000), ("nn000_item_a2", 1000), ("nn000_item_b", 17000), ("nn000_item_b2", 2000), ("nn000_item_j", 20000), ("nn000_item_j2", 10000) }) {
			play.Tap (tap);
			Assert.Equal (Play.Cell (page, 0), play.At ("ItemUpWindow"));
		}
	}

	[Fact]
	public void UsingItems_ChairsSticksAndRope () {
		Play play = Play.Loaded ("ichi=2 back_ichi=2 map_a=2 item_a=1 item_b=1 item_d=3 item_k=1");
		// With B selected, the left spot leaves item_a at 1. A placed there shows Chair_A_Use,
		// sets item_a to 2 and clears the selection (hand 0).
		play.Tap ("Icon_B", "nn002_chair_left");
		Assert.Equal (1, g_root.item_a);
		play.Tap ("Icon_A", "nn002_chair_left");
		Assert.True (play.Shown ("Chair_A_Use") && !play.Shown ("ItemICon_A") && !play.Shown ("ItemICon_Waku"));
		Assert.Equal ((2, 0), (g_root.item_a, g_root.hand));
		// The stick is refused with one chair in place (item_d stays 3). With both chairs it is
		// used (item_d 4), map_a becomes 3, and the animation runs with save_on 1 until the wait.
		play.Tap ("Icon_D", "nn002_sitck_set");
		Assert.Equal (3, g_root.item_d);
		play.Tap ("Icon_B", "nn002_chair_right", "Icon_D", "nn002_sitck_set");
		Assert.Equal ((4, 3, 3, 1), (g_root.item_d, g_root.map_a, g_root.ichi, g_root.save_on));
		Assert.True (play.Shown ("StickAnime"));
		play.Tap ("wait");
		Assert.Equal (Play.Cell (-2000, 0), play.At ("AllMap"));
		Assert.True (play.Shown ("BtLeft") && play.Shown ("BtRight") && !play.Shown ("StickAnime"));
		Assert.Equal ((3, 0), (g_root.back_ichi, g_root.save_on));

		// Setting the rope gives item_k 3, map_a 4 and view 4. Taking it back restores item_k 1,
		// map_a 3, view 3 and the K icon.
		play.Tap ("Icon_K", "nn003_rope_set");
		Assert.Equal ((3, 4, 4), (g_root.item_k, g_root.map_a, g_root.ichi));
		play.Tap ("nn004_rope_reject");
		Assert.Equal ((1, 3, 3), (g_root.item_k, g_root.map_a, g_root.ichi));
		Assert.True (play.Shown ("ItemICon_K"));

		play = Play.Loaded ("ichi=5 back_ichi=5 map_a=2 item_d=3 item_k=1");
		// At view 5 the stick needs no chairs. After the wait the view is the close-up 6 with
		// move_d 3, and the rope set there leads to 113.
		play.Tap ("Icon_D", "nn005_sitck_set", "wait");
		Assert.Equal (Play.Cell (-5000, 0), play.At ("AllMap"));
		Assert.True (play.Shown ("BtDown"));
		Assert.Equal ((6, 6, 3), (g_root.ichi, g_root.back_ichi, g_root.move_d));
		play.Tap ("Icon_K", "nn006_rope_set");
		Assert.Equal (113, g_root.ichi);
		play.Tap ("nn113_rope_reject");
		Assert.Equal ((6, 1), (g_root.ichi, g_root.item_k));
	}

	[Fact]
	public void UsingItems_KeysHookAndFigures () {
		Play play = Play.Loaded ("ichi=41 item_c=1 item_l=1 item_n=1 item_i=5");
		// Key L is refused here (the view stays 42) and key C opens the lock (item_c 2). After
		// that, nn041_tobira leads straight to 43.
		play.Tap ("nn041_tobira", "Icon_L", "nn042_keyhole");
		Assert.Equal (42, g_root.ichi);
		play.Tap ("Icon_C", "nn042_keyhole");
		Assert.Equal ((43, 2), (g_root.ichi, g_root.item_c));
		play.Tap ("nn043_close", "nn041_tobira");
		Assert.Equal (43, g_root.ichi);

		play.Tap ("nn064_keyhole", "nn112_keyhole");
		Assert.Equal (112, g_root.ichi);
		play.Tap ("Icon_L", "nn112_keyhole");
		Assert.Equal ((64, 2), (g_root.ichi, g_root.item_l));
		Assert.True (play.Shown ("Nyuryoku_E"));

		// The door at 28 stays shut until N is used on it (item_n 2, hook shown). The next tap
		// opens it to 30.
		play.Tap ("nn016_tobira", "nn028_tobira");
		Assert.Equal ((28, 1), (g_root.ichi, g_root.item_n));
		play.Tap ("Icon_N", "nn028_tobira");
		Assert.Equal ((28, 2), (g_root.ichi, g_root.item_n));
		Assert.True (play.Shown ("Hook_Use_1") && play.Shown ("Hook_Use_S"));
		play.Tap ("nn028_tobira");
		Assert.Equal (30, g_root.ichi);

		play.Tap ("nn069_door", "Icon_I", "nn070_doll_set");
		Assert.Equal ((6, 69), (g_root.item_i, g_root.ichi));
		Assert.True (play.Shown ("DoorOpen") && play.Shown ("DoorAnime"));
		play.Tap ("wait");
		Assert.Equal (Play.Cell (-8000, 9000), play.At ("AllMap"));
		Assert.True (play.Shown ("BtLeft") && play.Shown ("BtRight") && !play.Shown ("BtDown"));
		Assert.Equal (0, g_root.save_on);
	}

	[Fact]
	public void Mechanism_MovesTheDogAndTheRope () {
		Play play = Play.Loaded ("ichi=16 item_j=1 item_k=1");
		// Without J selected, the dog spot leads to 26 and souchi stays 0. Setting J makes souchi
		// 1 and the view 18.
		play.Tap ("nn016_souchi", "nn017_dog_set");
		Assert.Equal ((26, 0), (g_root.ichi, g_root.souchi));
		play.Tap ("Icon_J", "nn017_dog_set");
		Assert.Equal ((18, 1, 2), (g_root.ichi, g_root.souchi, g_root.item_j));
		Assert.True (play.Shown ("Sousa_A"));
		// souchi 1 to 6 show Sousa_A to Sousa_F, and each dog_up or dog_down swaps the picture.
		// nn016_heya leads to 51 at souchi 2 and to 35 at souchi 1.
		play.Tap ("nn018_dog_up");
		Assert.Equal ((19, 2), (g_root.ichi, g_root.souchi));
		Assert.True (play.Shown ("Sousa_B") && !play.Shown ("Sousa_A"));
		play.Tap ("nn016_heya");
		Assert.Equal (51, g_root.ichi);
		play.Tap ("nn019_dog_down", "nn016_heya");
		Assert.Equal ((35, 1), (g_root.ichi, g_root.souchi));

		play.Tap ("Icon_K", "nn018_dog_up");
		Assert.Equal ((20, 1), (g_root.ichi, g_root.souchi));
		// Hooking the rope leads to 28 and keeps item_k at 1. Setting it in the hole uses it
		// (item_k 2), makes souchi 3 and shows Rope_Use1.
		play.Tap ("nn020_hook_rope_set");
		Assert.Equal ((28, 1), (g_root.ichi, g_root.item_k));
		play.Tap ("nn020_hole_set");
		Assert.Equal ((22, 3, 2), (g_root.ichi, g_root.souchi, g_root.item_k));
		Assert.True (play.Shown ("Sousa_C") && play.Shown ("Rope_Use1") && !play.Shown ("ItemICon_K"));
		play.Tap ("nn045_hole");
		Assert.Equal (48, g_root.ichi);
		play.Tap ("nn022_dog_up");
		Assert.Equal ((23, 4), (g_root.ichi, g_root.souchi));
		Assert.True (play.Shown ("Sousa_D") && !play.Shown ("Sousa_C"));
		play.Tap ("nn023_rope_reject");
		Assert.Equal ((19, 2, 1), (g_root.ichi, g_root.souchi, g_root.item_k));
		Assert.True (play.Shown ("Sousa_B") && !play.Shown ("Sousa_D") && !play.Shown ("Rope_Use2"));
		play.Tap ("nn045_hole");
		Assert.Equal (47, g_root.ichi);

		play = Play.Loaded ("ichi=20 souchi=1 item_k=1 item_n=2");
		play.Tap ("nn020_dog_up");
		Assert.Equal ((21, 2), (g_root.ichi, g_root.souchi));
		Assert.True (play.Shown ("Sousa_B") && !play.Shown ("Sousa_A"));
		play.Tap ("nn021_dog_down", "nn020_rope_reject");
		Assert.Equal ((18, 1), (g_root.ichi, g_root.souchi));
		play.Tap ("nn020_dog_up", "nn021_rope_reject");
		Assert.Equal ((19, 2), (g_root.ichi, g_root.souchi));
		play.Tap ("nn021_hole_set", "nn023_dog_down");
		Assert.Equal ((22, 3, 2), (g_root.ichi, g_root.souchi, g_root.item_k));
		Assert.True (play.Shown ("Sousa_C") && !play.Shown ("Sousa_D"));
		// The rope hooked at the raised dog gives souchi 6, view 25 and Sousa_F. Lowering the dog
		// from there gives souchi 5.
		play.Tap ("nn022_rope_reject", "nn018_dog_up", "nn021_hook_rope_set");
		Assert.Equal ((25, 6, 2), (g_root.ichi, g_root.souchi, g_root.item_k));
		Assert.True (play.Shown ("Sousa_F") && !play.Shown ("Sousa_B"));
		play.Tap ("nn016_tobira");
		Assert.Equal (29, g_root.ichi);
		play.Tap ("nn025_dog_down");
		Assert.Equal ((24, 5), (g_root.ichi, g_root.souchi));
		Assert.True (play.Shown ("Sousa_E") && !play.Shown ("Sousa_F"));
		play.Tap ("nn024_dog_up", "nn023_rope_reject");
		Assert.Equal ((19, 2, 1), (g_root.ichi, g_root.souchi, g_root.item_k));
		Assert.True (play.Shown ("Sousa_B") && !play.Shown ("Sousa_F"));
		play.Tap ("nn019_dog_down", "Icon_K", "nn018_dog_up", "nn020_hook_rope_set", "nn022_rope_reject");
		Assert.Equal ((18, 1, 1), (g_root.ichi, g_root.souchi, g_root.item_k));
		Assert.True (play.Shown ("Sousa_A") && !play.Shown ("Sousa_E") && !play.Shown ("Rope_Use1"));
		// nn016_souchi opens the close-up that matches souchi, so souchi 3 gives 22 rather than
		// 20.
		foreach (var (souchi, view) in new[] { (0, 17), (1, 18), (2, 19), (3, 22), (4, 23), (5, 24), (6, 25) }) {
			g_root.souchi = souchi;
			play.Tap ("nn016_souchi");
			Assert.Equal (view, g_root.ichi);
		}
	}
}
