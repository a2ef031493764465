/*
 * Runs a point-and-click puzzle game in which each location is one tile of the large AllMap image.
 * DisplayMap slides AllMap so the tile for the current location (g_root.ichi) is in view, sets the
 * left, right and down targets, and hides any arrow whose target is 0. Tap handlers read and write
 * the shared g_root fields: collected items, the selected item (hand), lock flags and the device
 * pose souchi. They toggle scene objects and inventory icons, then usually call DisplayMap. Start
 * rebuilds the whole scene from those fields, so any state a handler sets must also be restored
 * there, and SaveGame copies the fields to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class game_main : MonoBehaviour {
	/// <summary>
	/// DisplayMap and the animation starters move this so one tile lines up with the view; tiles
	/// lie 1000 apart in x and 1500 apart in y.
	/// </summary>
	public GameObject AllMap;
	/// <summary>
	/// Shared pop-up moved sideways to show one page. 0 is the rest position, 1000 to 15000 are the
	/// pages for items A to O in hand-number order, 16000 to 20000 are extra pages, 21000 is set by
	/// CloseChoise and 22000 after a save.
	/// </summary>
	public GameObject ItemUpWindow;
	/// <summary>
	/// DisplayMap shows each arrow only when its move target on g_root is non-zero; animation
	/// starters also hide arrows directly.
	/// </summary>
	public GameObject BtLeft;
	public GameObject BtRight;
	public GameObject BtDown;
	public GameObject Chair_A_S;
	public GameObject Chair_A;
	public GameObject Chair_B_S;
	public GameObject Chair_B;
	public GameObject Chair_A_Use;
	public GameObject Chair_B_Use;
	public GameObject MiniKey_Yellow;
	public GameObject MiniKey_Brown;
	public GameObject Stick_A;
	public GameObject Stick_A_S;
	public GameObject Stick_A_S2;
	public GameObject Stick_B;
	public GameObject Stick_B_S;
	public GameObject Stick_B_S2;
	public GameObject Stick_C;
	public GameObject Stick_C_S;
	public GameObject Stick_C_S2;
	public GameObject Panel_0;
	public GameObject Panel_6;
	public GameObject Panel_6_S;
	public GameObject Panel_4;
	public GameObject Memo_A;
	public GameObject Memo_A_S;
	public GameObject Memo_A_S2;
	public GameObject Memo_B;
	public GameObject Memo_B_S;
	public GameObject Doll_A;
	public GameObject Doll_B;
	public GameObject Doll_B_S;
	public GameObject Doll_C;
	public GameObject Doll_D;
	public GameObject Doll_E;
	public GameObject Dog;
	public GameObject Sousa_A;
	public GameObject Sousa_B;
	public GameObject Sousa_C;
	public GameObject Sousa_D;
	public GameObject Sousa_E;
	public GameObject Sousa_F;
	public GameObject Rope;
	public GameObject Rope_Use1;
	public GameObject Rope_Use2;
	public GameObject Hook;
	public GameObject Hook_S;
	public GameObject Hook_Use_1;
	public GameObject Hook_Use_2;
	public GameObject Hook_Use_3;
	public GameObject Hook_Use_4;
	public GameObject Hook_Use_5;
	public GameObject Hook_Use_6;
	public GameObject Hook_Use_0;
	public GameObject Hook_Use_S;
	public GameObject Cake;
	public GameObject Nyuryoku_A;
	public GameObject Nyuryoku_B;
	public GameObject Nyuryoku_C;
	public GameObject Nyuryoku_D;
	public GameObject Nyuryoku_E;
	public GameObject Nyuryoku_A_Open;
	public GameObject Nyuryoku_B_Open;
	public GameObject Nyuryoku_C_Open;
	public GameObject Nyuryoku_D_Open;
	public GameObject Nyuryoku_E_Open;
	public GameObject Bt_A;
	public GameObject Bt_B;
	public GameObject Bt_C;
	public GameObject Serifu;
	public GameObject DoorOpen;
	public GameObject DoorAnime;
	public GameObject Elv2DAnime;
	public GameObject Elv1UAnime;
	public GameObject Elv2UAnime;
	public GameObject Elv3DAnime;
	public GameObject MissAnime;
	public GameObject StickAnime;
	public GameObject EndAnime;
	public GameObject OpeningAnime;
	public GameObject PassA_Anime;
	public GameObject PassB_Anime;
	public GameObject PassC_Anime;
	public GameObject PassD_Anime;
	public GameObject PassE_Anime;
	public GameObject BgmCtr;
	public GameObject SeText;
	public GameObject ItemICon_A;
	public GameObject ItemICon_B;
	public GameObject ItemICon_C;
	public GameObject ItemICon_D;
	public GameObject ItemICon_E;
	public GameObject ItemICon_F;
	public GameObject ItemICon_G;
	public GameObject ItemICon_H;
	public GameObject ItemICon_I;
	public GameObject ItemICon_J;
	public GameObject ItemICon_K;
	public GameObject ItemICon_L;
	public GameObject ItemICon_M;
	public GameObject ItemICon_N;
	public GameObject ItemICon_O;
	public GameObject ItemICon_H2;
	public GameObject ItemICon_M2;
	public GameObject ItemICon_Waku;
	public GameObject DollsText_S;
	public GameObject DollsText;
	public GameObject StickText_S;
	public GameObject StickText;
	/// <summary>
	/// Current digit of each combination wheel. dial_a runs 0 to 5 and the others 0 to 9, each
	/// wrapping to 0, and each value is used directly as an index into the matching sprite array
	/// below.
	/// </summary>
	public int[] dial_a = new int[4];
	public int[] dial_b = new int[3];
	public int[] dial_c = new int[3];
	public int[] dial_d= new int[3];
	/// <summary>
	/// Each button array must be at least as long as its digit array, because ChangeDial uses the
	/// same index for both.
	/// </summary>
	public GameObject[] ButtonDial_A = new GameObject[4];
	public Sprite[] Dial_A_Pic = new Sprite[6];
	public GameObject[] ButtonDial_B = new GameObject[3];
	public Sprite[] Dial_B_Pic = new Sprite[10];
	public GameObject[] ButtonDial_C = new GameObject[3];
	public Sprite[] Dial_C_Pic = new Sprite[10];
	public GameObject[] ButtonDial_D = new GameObject[3];
	public Sprite[] Dial_D_Pic = new Sprite[10];
	/// <summary>
	/// The three panel slots. Their sprites are indexed by panel_set_a to panel_set_c, where 0 is
	/// an empty slot and 1 to 3 name the placed panel, so each sprite array needs four entries.
	/// </summary>
	public GameObject[] PanelDial_F = new GameObject[3];
	public Sprite[] Dial_FA_Pic = new Sprite[4];
	public Sprite[] Dial_FB_Pic = new Sprite[4];
	public Sprite[] Dial_FC_Pic = new Sprite[4];

	/// <summary>
	/// Start fills these from this object's AudioSource components in component order, so the
	/// inspector order of those sixteen components decides which clip each handler plays.
	/// </summary>
	private AudioSource sound01;
	private AudioSource sound02;
	private AudioSource sound03;
	private AudioSource sound04;
	private AudioSource sound05;
	private AudioSource sound06;
	private AudioSource sound07;
	private AudioSource sound08;
	private AudioSource sound09;
	private AudioSource sound10;
	private AudioSource sound11;
	private AudioSource sound12;
	private AudioSource sound13;
	private AudioSource sound14;
	private AudioSource sound15;
	private AudioSource sound16;
	/// <summary>
	/// Scratch value for the dial and panel checks, holding their digits packed into one decimal
	/// number.
	/// </summary>
	private int chk = 0;
	/// <summary>
	/// A panel slot handler sets this to 1 only when it actually placed a panel, so PanelCheck
	/// plays the miss sound for a real wrong placement and stays silent when the selected item
	/// cannot go in a slot.
	/// </summary>
	private int se_chk = 0;
	/// <summary>
	/// The last seven presses on the three-button pad, oldest first: B adds S, A or C add Z.
	/// DisplayMap resets it to all Z when location 64 is entered.
	/// </summary>
	private string chk_m = "ZZZZZZZ";


	/// <summary>
	/// Rebuilds the scene from g_root after a load. Dial digits reset, DisplayMap places the view,
	/// then inventory icons, taken or placed scene objects, opened pads, the device pose, panel
	/// slot sprites and the sound mode are set to match the stored values.
	/// </summary>
	void Start () {
		// Dial digits are not kept in g_root or written by SaveGame, so each wheel starts at 0 on
		// every load.
		dial_a[0] = 0;
		dial_a[1] = 0;
		dial_a[2] = 0;
		dial_a[3] = 0;
		dial_b[0] = 0;
		dial_b[1] = 0;
		dial_b[2] = 0;
		dial_c[0] = 0;
		dial_c[1] = 0;
		dial_c[2] = 0;
		dial_d[0] = 0;
		dial_d[1] = 0;
		dial_d[2] = 0;

		// With multi-touch off, Unity reports a single touch, so taps reach the handlers one at a
		// time.
		Input.multiTouchEnabled = false;
		if (g_root.move_l == 0) { BtLeft.SetActive(false); }
		if (g_root.move_r == 0) { BtRight.SetActive(false); }
		if (g_root.move_d == 0) { BtDown.SetActive(false); }
		// DisplayMap resets all three arrows from the move targets of the stored ichi. For an ichi
		// with no case, such as 0, the stored move targets are kept and only arrow visibility is
		// refreshed.
		DisplayMap();
		// Item values: 0 means not taken, 1 means in the inventory, and higher values mean used or
		// placed. Only 1 shows the icon, except that H and M show a second icon for value 2.
		if (g_root.item_a == 1) { ItemICon_A.SetActive(true); }
		if (g_root.item_b == 1) { ItemICon_B.SetActive(true); }
		if (g_root.item_c == 1) { ItemICon_C.SetActive(true); }
		// item_d counts collected sticks. Values 1 to 3 show the icon with the count, for example
		// two sticks give the text ×2; 4 marks them placed and hides the icon.
		if (g_root.item_d >= 1 && g_root.item_d <= 3) { 
			ItemICon_D.SetActive(true);
			StickText.GetComponent<Text>().text = "×" + g_root.item_d;
			StickText_S.GetComponent<Text>().text = "×" + g_root.item_d;
		}
		if (g_root.item_e == 1) { ItemICon_E.SetActive(true); }
		if (g_root.item_f == 1) { ItemICon_F.SetActive(true); }
		if (g_root.item_g == 1) { ItemICon_G.SetActive(true); }
		if (g_root.item_h == 1) { ItemICon_H.SetActive(true); }
		if (g_root.item_h == 2) { ItemICon_H2.SetActive(true); }
		// item_i counts dolls the same way: 1 to 5 show ×N, and 6 marks them set in the door,
		// which is restored further below.
		if (g_root.item_i >= 1 && g_root.item_i <= 5) { 
			ItemICon_I.SetActive(true);
			DollsText.GetComponent<Text>().text = "×" + g_root.item_i;
			DollsText_S.GetComponent<Text>().text = "×" + g_root.item_i;
		}
		if (g_root.item_j == 1) { ItemICon_J.SetActive(true); }
		if (g_root.item_k == 1) { ItemICon_K.SetActive(true); }
		if (g_root.item_l == 1) { ItemICon_L.SetActive(true); }
		if (g_root.item_m == 1) { ItemICon_M.SetActive(true); }
		if (g_root.item_m == 2) { ItemICon_M2.SetActive(true); }
		if (g_root.item_n == 1) { ItemICon_N.SetActive(true); }
		if (g_root.item_o == 1) { ItemICon_O.SetActive(true); }
		// Any non-zero value means the scene copy was taken, so the object and its _S copies are
		// hidden. Value 2 then shows the placed version instead.
		if (g_root.item_a != 0) { 
			Chair_A_S.SetActive(false);
			Chair_A.SetActive(false);
		}
		if (g_root.item_a == 2) { Chair_A_Use.SetActive(true); }
		if (g_root.item_b != 0) { 
			Chair_B_S.SetActive(false);
			Chair_B.SetActive(false);
		}
		if (g_root.item_b == 2) { Chair_B_Use.SetActive(true); }
		if (g_root.item_c != 0) { MiniKey_Yellow.SetActive(false); }
		// Each stick has its own flag separate from the count item_d, so the right ones stay
		// hidden whatever order they were found in.
		if (g_root.stick_a != 0) { 
			Stick_A.SetActive(false);
			Stick_A_S.SetActive(false);
			Stick_A_S2.SetActive(false);
		}
		if (g_root.stick_b != 0) { 
			Stick_B.SetActive(false);
			Stick_B_S.SetActive(false);
			Stick_B_S2.SetActive(false);
		}
		if (g_root.stick_c != 0) { 
			Stick_C.SetActive(false);
			Stick_C_S.SetActive(false);
			Stick_C_S2.SetActive(false);
		}
		// Panels sitting in slots have value 2 and stay off the floor too, because any non-zero
		// value hides them here.
		if (g_root.item_e != 0) { Panel_0.SetActive(false); }
		if (g_root.item_f != 0) { 
			Panel_6.SetActive(false);
			Panel_6_S.SetActive(false);
		}
		if (g_root.item_g != 0) { Panel_4.SetActive(false); }
		if (g_root.item_h != 0) { 
			Memo_A.SetActive(false);
			Memo_A_S.SetActive(false);
			Memo_A_S2.SetActive(false);
		}
		if (g_root.doll_a != 0) { Doll_A.SetActive(false); }
		if (g_root.doll_b != 0) { 
			Doll_B.SetActive(false);
			Doll_B_S.SetActive(false);
		}
		if (g_root.doll_c != 0) { Doll_C.SetActive(false); }
		if (g_root.doll_d != 0) { Doll_D.SetActive(false); }
		if (g_root.doll_e != 0) { Doll_E.SetActive(false); }
		// item_i reaches 6 only in nn070_doll_set, so the open door comes back with that value.
		if (g_root.item_i == 6) { DoorOpen.SetActive(true); }
		if (g_root.item_j != 0) { Dog.SetActive(false); }
		if (g_root.item_k != 0) { Rope.SetActive(false); }
		// item_k 2 means the rope hangs from the device. Value 3, set when the rope is hung at
		// location 4 or 113, hides the floor rope but shows neither Rope_Use object.
		if (g_root.item_k == 2) { 
			Rope_Use1.SetActive(true);
			Rope_Use2.SetActive(true);
		}
		if (g_root.item_l != 0) { MiniKey_Brown.SetActive(false); }
		// The brown key turned in its keyhole (item_l 2) reveals the E pad; the pass_e block below
		// swaps it for the opened pad once it is solved.
		if (g_root.item_l == 2) { Nyuryoku_E.SetActive(true); }
		if (g_root.item_m != 0) { 
			Memo_B.SetActive(false);
			Memo_B_S.SetActive(false);
		}
		if (g_root.item_n != 0) { 
			Hook.SetActive(false);
			Hook_S.SetActive(false);
		}
		// item_n 2 means the hook was fixed in nn028_tobira, which shows all eight Hook_Use
		// objects.
		if (g_root.item_n == 2) { 
			Hook_Use_1.SetActive(true);
			Hook_Use_2.SetActive(true);
			Hook_Use_3.SetActive(true);
			Hook_Use_4.SetActive(true);
			Hook_Use_5.SetActive(true);
			Hook_Use_6.SetActive(true);
			Hook_Use_0.SetActive(true);
			Hook_Use_S.SetActive(true);
		}
		if (g_root.item_o != 0) { Cake.SetActive(false); }
		// A solved pad is swapped for its opened version; these flags are set in the dial checks
		// and in nn064_bt_b.
		if (g_root.pass_a == 1) { 
			Nyuryoku_A_Open.SetActive(true);
			Nyuryoku_A.SetActive(false);
		}
		if (g_root.pass_b == 1) { 
			Nyuryoku_B_Open.SetActive(true);
			Nyuryoku_B.SetActive(false);
		}
		if (g_root.pass_c == 1) { 
			Nyuryoku_C_Open.SetActive(true);
			Nyuryoku_C.SetActive(false);
		}
		if (g_root.pass_d == 1) { 
			Nyuryoku_D_Open.SetActive(true);
			Nyuryoku_D.SetActive(false);
		}
		if (g_root.pass_e == 1) { 
			Nyuryoku_E_Open.SetActive(true);
			Nyuryoku_E.SetActive(false);
		}
		// Shows the device object for poses 1 to 6; 0 or any other value activates none.
		switch (g_root.souchi) {
		case 1: Sousa_A.SetActive(true); break;
		case 2: Sousa_B.SetActive(true); break;
		case 3: Sousa_C.SetActive(true); break;
		case 4: Sousa_D.SetActive(true); break;
		case 5: Sousa_E.SetActive(true); break;
		case 6: Sousa_F.SetActive(true); break;
		default: break;
		}
		// A placed panel (1 to 3) picks its slot sprite. For 0 the slot keeps the sprite it has in
		// the scene.
		if (g_root.panel_set_a >= 1) { PanelDial_F[0].GetComponent<Image>().sprite = Dial_FA_Pic[g_root.panel_set_a]; }
		if (g_root.panel_set_b >= 1) { PanelDial_F[1].GetComponent<Image>().sprite = Dial_FB_Pic[g_root.panel_set_b]; }
		if (g_root.panel_set_c >= 1) { PanelDial_F[2].GetComponent<Image>().sprite = Dial_FC_Pic[g_root.panel_set_c]; }
		// se_on 0 plays music and effects at full volume, 1 hides BgmCtr and keeps effects, and 2
		// also sets the global listener volume to 0. seButton cycles these modes.
		if (g_root.se_on == 0) {
			AudioListener.volume = 1f; 
			SeText.GetComponent<Text>().text = "BGM\nSE";
		} else {
			SeText.GetComponent<Text>().text = "SE";
			BgmCtr.SetActive(false);
			if (g_root.se_on == 2) { 
				AudioListener.volume = 0; 
				SeText.GetComponent<Text>().text = "MUTE";
			}
		}
		// Any stored location other than 1 clears save_on, so saving is allowed again after a
		// reload.
		if (g_root.ichi != 1) { g_root.save_on = 0; }
		// The object needs at least sixteen AudioSource components; with fewer, the indexing
		// throws here and the later sound fields stay unset.
		AudioSource[] sounds = GetComponents<AudioSource>();
		sound01 = sounds[0];
		sound02 = sounds[1];
		sound03 = sounds[2];
		sound04 = sounds[3];
		sound05 = sounds[4];
		sound06 = sounds[5];
		sound07 = sounds[6];
		sound08 = sounds[7];
		sound09 = sounds[8];
		sound10 = sounds[9];
		sound11 = sounds[10];
		sound12 = sounds[11];
		sound13 = sounds[12];
		sound14 = sounds[13];
		sound15 = sounds[14];
		sound16 = sounds[15];
	}
	void Update () {}
	/// <summary>
	/// Puts the pop-up back at x 0, the same position ContinueGame uses.
	/// </summary>
	public void itemUPback() {
		ItemUpWindow.transform.localPosition = new Vector3(0, 0, 0);
	}
	/// <summary>
	/// These open the extra pages 16000, 17000 and 20000. The a2, b2 and j2 variants open the
	/// regular item pages 1000, 2000 and 10000.
	/// </summary>
	public void nn000_item_a() {
		ItemUpWindow.transform.localPosition = new Vector3(16000, 0, 0);
	}
	public void nn000_item_a2() {
		ItemUpWindow.transform.localPosition = new Vector3(1000, 0, 0);
	}
	public void nn000_item_b() {
		ItemUpWindow.transform.localPosition = new Vector3(17000, 0, 0);
	}
	public void nn000_item_b2() {
		ItemUpWindow.transform.localPosition = new Vector3(2000, 0, 0);
	}
	public void nn000_item_j() {
		ItemUpWindow.transform.localPosition = new Vector3(20000, 0, 0);
	}
	public void nn000_item_j2() {
		ItemUpWindow.transform.localPosition = new Vector3(10000, 0, 0);
	}
	/// <summary>
	/// Reading memo H upgrades it to state 2 and swaps its icon for H2. Tapping the selected H2
	/// (Icon_H2) then opens page 18000 instead of 8000; hand stays 8 for both icons.
	/// </summary>
	public void nn000_item_h() {
		sound06.PlayOneShot(sound06.clip);
		g_root.item_h = 2;
		ItemICon_H.SetActive(false);
		ItemICon_H2.SetActive(true);
		ItemUpWindow.transform.localPosition = new Vector3(18000, 0, 0);
	}
	/// <summary>
	/// Same upgrade for memo M: state 2, icon M2, page 19000, with hand staying 13.
	/// </summary>
	public void nn000_item_m() {
		sound06.PlayOneShot(sound06.clip);
		g_root.item_m = 2;
		ItemICon_M.SetActive(false);
		ItemICon_M2.SetActive(true);
		ItemUpWindow.transform.localPosition = new Vector3(19000, 0, 0);
	}
	/// <summary>
	/// Starts at location 33 by writing its move targets directly instead of calling DisplayMap, so
	/// these values must match case 33. save_on 1 blocks SaveGame until it is cleared again, as
	/// Start does on the next load.
	/// </summary>
	public void nn001_opening() {
		g_root.move_r = 35;
		g_root.move_l = 45;
		g_root.move_d = 0;
		g_root.save_on = 1;
		g_root.ichi= 33;
		OpeningAnime.SetActive(true);
	}
	/// <summary>
	/// With chair A selected (hand 1), a tap places it (item_a 2). Otherwise, once both chairs are
	/// placed, a tap climbs to location 5, so placing and climbing take separate taps.
	/// </summary>
	public void nn002_chair_left() {
		if (g_root.hand == 1) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_a = 2;
			g_root.hand = 0;
			ItemICon_A.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Chair_A_Use.SetActive(true);
		}
		else if (g_root.item_a == 2 && g_root.item_b == 2) {
			g_root.ichi = 5;
			DisplayMap();
		}
	}
	/// <summary>
	/// Mirror of nn002_chair_left for chair B with hand 2; either chair button climbs once both are
	/// placed.
	/// </summary>
	public void nn002_chair_right() {
		if (g_root.hand == 2) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_b = 2;
			g_root.hand = 0;
			ItemICon_B.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Chair_B_Use.SetActive(true);
		}
		else if (g_root.item_a == 2 && g_root.item_b == 2) {
			g_root.ichi = 5;
			DisplayMap();
		}
	}
	/// <summary>
	/// Needs the sticks selected (hand 4), all three collected (item_d 3) and both chairs placed.
	/// item_a + item_b is 4 only when both are 2, since each runs 0 to 2. For example, chair A
	/// placed and chair B held gives 2 + 1 = 3, and nothing happens.
	/// </summary>
	public void nn002_sitck_set() {
		if (g_root.hand == 4 && g_root.item_d == 3 && g_root.item_a + g_root.item_b == 4) {
			g_root.item_d = 4;
			g_root.hand = 0;
			ItemICon_D.SetActive(false);
			ItemICon_Waku.SetActive(false);
			g_root.save_on = 1;
			// map_a 3 becomes the left target of location 10 and the right target of 16, and
			// back_ichi 3 becomes the down target of the close-ups. ichi is set without DisplayMap
			// because the view now shows the stick animation tile at (-1000, 10500).
			g_root.map_a = 3;
			g_root.ichi= 3;
			g_root.back_ichi= 3;
			BtRight.SetActive(false);
			BtLeft.SetActive(false);
			AllMap.transform.localPosition = new Vector3(-1000, 10500, 0);
			StickAnime.SetActive(true);
		}
	}
	/// <summary>
	/// Location 8 takes its down target from back_ichi, so it returns to whichever location last
	/// recorded itself.
	/// </summary>
	public void nn002_hole() {
		g_root.ichi = 8;
		DisplayMap();
	}
	public void nn003_ue() {
		g_root.ichi = 7;
		DisplayMap();
	}
	public void nn003_chair() {
		g_root.ichi = 6;
		DisplayMap();
	}
	/// <summary>
	/// Hanging the rope here sets item_k 3 and map_a 4. Locations 10 and 16 then lead to location 4
	/// rather than 3.
	/// </summary>
	public void nn003_rope_set() {
		if (g_root.hand == 11) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_k = 3;
			g_root.hand = 0;
			ItemICon_K.SetActive(false);
			ItemICon_Waku.SetActive(false);
			g_root.map_a = 4;
			g_root.ichi= 4;
			DisplayMap();
		}
	}
	public void nn004_chair() {
		g_root.ichi = 113;
		DisplayMap();
	}
	public void nn004_hole_down() {
		g_root.ichi = 9;
		DisplayMap();
	}
	/// <summary>
	/// Takes the rope back: item_k returns to 1, its icon reappears and map_a returns to 3, undoing
	/// nn003_rope_set.
	/// </summary>
	public void nn004_rope_reject() {
		sound14.PlayOneShot(sound14.clip);
		g_root.item_k = 1;
		ItemICon_K.SetActive(true);
		g_root.map_a = 3;
		g_root.ichi= 3;
		DisplayMap();
	}
	/// <summary>
	/// Like nn002_sitck_set but without the chair check. It records 6 as ichi and back_ichi and
	/// sets move_d 3, the values case 6 of DisplayMap would give, then hides the down arrow for the
	/// animation.
	/// </summary>
	public void nn005_sitck_set() {
		if (g_root.hand == 4 && g_root.item_d == 3) {
			g_root.item_d = 4;
			g_root.hand = 0;
			ItemICon_D.SetActive(false);
			ItemICon_Waku.SetActive(false);
			g_root.save_on = 1;
			g_root.map_a = 3;
			g_root.back_ichi= 6;
			g_root.ichi= 6;
			g_root.move_d = 3;
			BtDown.SetActive(false);
			AllMap.transform.localPosition = new Vector3(-1000, 10500, 0);
			StickAnime.SetActive(true);
		}
	}
	/// <summary>
	/// Same rope hanging as nn003_rope_set, but it moves to 113, whose down arrow leads to location
	/// 4.
	/// </summary>
	public void nn006_rope_set() {
		if (g_root.hand == 11) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_k = 3;
			g_root.hand = 0;
			ItemICon_K.SetActive(false);
			ItemICon_Waku.SetActive(false);
			g_root.map_a = 4;
			g_root.ichi= 113;
			DisplayMap();
		}
	}
	/// <summary>
	/// Undoes nn006_rope_set and returns to location 6, the place that hanging started from.
	/// </summary>
	public void nn113_rope_reject() {
		sound14.PlayOneShot(sound14.clip);
		g_root.item_k = 1;
		ItemICon_K.SetActive(true);
		g_root.map_a = 3;
		g_root.ichi= 6;
		DisplayMap();
	}
	/// <summary>
	/// Pickup pattern shared by the single items: act only while the item is 0, mark it 1, hide the
	/// scene object, show the icon and open the item's page. A second tap finds 1 and does nothing.
	/// </summary>
	public void nn007_rope() {
		if (g_root.item_k == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_k = 1;
			Rope.SetActive(false);
			ItemICon_K.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(11000, 0, 0);
		}
	}
	public void nn009_minikey() {
		if (g_root.item_l == 0) { 
			sound01.PlayOneShot(sound01.clip);
			g_root.item_l = 1;
			MiniKey_Brown.SetActive(false);
			ItemICon_L.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(12000, 0, 0);
		}
	}
	/// <summary>
	/// After the panel puzzle is solved (pass_f 1) the box shows view 12 instead of the slot view
	/// 11.
	/// </summary>
	public void nn010_panebox() {
		g_root.ichi = 11;
		if (g_root.pass_f == 1) { g_root.ichi = 12; }
		DisplayMap();
	}
	public void nn012_panebox_open() {
		sound10.PlayOneShot(sound10.clip);
		g_root.ichi = 13;
		DisplayMap();
	}
	/// <summary>
	/// Picks up the dog (item_j) and opens page 10000.
	/// </summary>
	public void nn013_inu() {
		if (g_root.item_j == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_j = 1;
			Dog.SetActive(false);
			ItemICon_J.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(10000, 0, 0);
		}
	}
	public void nn014_castle() {
		g_root.ichi = 15;
		DisplayMap();
	}
	/// <summary>
	/// Each doll has its own flag and adds one to the shared count item_i, so pickup order does not
	/// matter. Five dolls give ×5, the count nn070_doll_set needs.
	/// </summary>
	public void nn015_doll_b() {
		if (g_root.doll_b == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.doll_b = 1;
			g_root.item_i++;
			Doll_B.SetActive(false);
			Doll_B_S.SetActive(false);
			DollsText.GetComponent<Text>().text = "×" + g_root.item_i;
			DollsText_S.GetComponent<Text>().text = "×" + g_root.item_i;
			ItemICon_I.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(9000, 0, 0);
		}
	}
	/// <summary>
	/// Poses 5 and 6, the rope hung with the hook, change the door view from 28 to 29.
	/// </summary>
	public void nn016_tobira() {
		g_root.ichi = 28;
		if (g_root.souchi >= 5) { g_root.ichi = 29; }
		DisplayMap();
	}
	public void nn016_pass() {
		g_root.ichi = 31;
		DisplayMap();
	}
	/// <summary>
	/// Maps the device pose to its view: 1 to 18, 2 to 19, 3 to 22, 4 to 23, 5 to 24, 6 to 25, and
	/// 0 or any other value to 17.
	/// </summary>
	public void nn016_souchi() {
		switch (g_root.souchi) {
		case 1:
			g_root.ichi = 18;
			break;
		case 2:
			g_root.ichi = 19;
			break;
		case 3:
			g_root.ichi = 22;
			break;
		case 4:
			g_root.ichi = 23;
			break;
		case 5:
			g_root.ichi = 24;
			break;
		case 6:
			g_root.ichi = 25;
			break;
		default:
			g_root.ichi = 17;
			break;
		}
		DisplayMap();
	}
	/// <summary>
	/// Even poses 2, 4 and 6 lead to location 51; the others lead to 35.
	/// </summary>
	public void nn016_heya() {
		g_root.ichi = 35;
		if (g_root.souchi == 2 || g_root.souchi == 4 || g_root.souchi == 6) { g_root.ichi = 51; }
		DisplayMap();
	}
	/// <summary>
	/// With the dog selected (hand 10), a tap places it, giving pose 1 and view 18. Any other hand
	/// only opens view 26, whose down arrow returns to 17.
	/// </summary>
	public void nn017_dog_set() {
		if (g_root.hand == 10) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_j = 2;
			g_root.hand = 0;
			ItemICon_J.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Sousa_A.SetActive(true);
			g_root.souchi = 1;
			g_root.ichi = 18;
			DisplayMap();
		}
		else {
			g_root.ichi = 26;
			DisplayMap();
		}
	}
	public void nn017_hole() {
		g_root.ichi = 27;
		DisplayMap();
	}
	/// <summary>
	/// With the rope selected (hand 11), the tap opens the rope view 20 instead of moving the dog.
	/// Otherwise the pose flips from 1 to 2 with its own sound.
	/// </summary>
	public void nn018_dog_up() {
		if (g_root.hand == 11) {
			sound07.PlayOneShot(sound07.clip);
			g_root.ichi = 20;
			DisplayMap();
		}
		else {
			sound08.PlayOneShot(sound08.clip);
			Sousa_A.SetActive(false);
			Sousa_B.SetActive(true);
			g_root.souchi = 2;
			g_root.ichi = 19;
			DisplayMap();
		}
	}
	/// <summary>
	/// Same as nn018_dog_up in reverse: rope selected opens view 21, otherwise pose 2 flips back to
	/// 1.
	/// </summary>
	public void nn019_dog_down() {
		if (g_root.hand == 11) {
			sound07.PlayOneShot(sound07.clip);
			g_root.ichi = 21;
			DisplayMap();
		}
		else {
			sound08.PlayOneShot(sound08.clip);
			Sousa_B.SetActive(false);
			Sousa_A.SetActive(true);
			g_root.souchi = 1;
			g_root.ichi = 18;
			DisplayMap();
		}
	}
	/// <summary>
	/// Pose pairs are 1↔2 bare, 3↔4 rope in the hole and 5↔6 rope on the hook. Up and down switch
	/// within a pair, hole_set and hook_rope_set move from the bare pair to a roped one, and the
	/// rope_reject handlers at 22 and 23 go back. This one flips to pose 2 and stays on a rope view
	/// by moving to 21.
	/// </summary>
	public void nn020_dog_up() {
		sound08.PlayOneShot(sound08.clip);
		Sousa_A.SetActive(false);
		Sousa_B.SetActive(true);
		g_root.souchi = 2;
		g_root.ichi = 21;
		DisplayMap();
	}
	/// <summary>
	/// Leaves the rope view without changing item_k, so the rope stays in the inventory.
	/// </summary>
	public void nn020_rope_reject() {
		sound14.PlayOneShot(sound14.clip);
		g_root.ichi = 18;
		DisplayMap();
	}
	/// <summary>
	/// The rope goes into the hole while in pose 1, giving pose 3 and view 22. item_k 2 is what
	/// nn045_hole looks for, and pose 3 or 4 is what nn048_rope checks.
	/// </summary>
	public void nn020_hole_set() {
		sound03.PlayOneShot(sound03.clip);
		g_root.item_k = 2;
		g_root.hand = 0;
		ItemICon_K.SetActive(false);
		ItemICon_Waku.SetActive(false);
		Rope_Use1.SetActive(true);
		Rope_Use2.SetActive(true);
		Sousa_A.SetActive(false);
		Sousa_C.SetActive(true);
		g_root.souchi = 3;
		g_root.ichi = 22;
		DisplayMap();
	}
	/// <summary>
	/// Needs the hook already fixed (item_n 2) to reach pose 5; without it the tap only shows door
	/// view 28. The selected item is not checked here.
	/// </summary>
	public void nn020_hook_rope_set() {
		if (g_root.item_n == 2) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_k = 2;
			g_root.hand = 0;
			ItemICon_K.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Rope_Use1.SetActive(true);
			Rope_Use2.SetActive(true);
			Sousa_A.SetActive(false);
			Sousa_E.SetActive(true);
			g_root.souchi = 5;
			g_root.ichi = 24;
		} else {
			g_root.ichi = 28;
		}
		DisplayMap();
	}
	/// <summary>
	/// Flips pose 2 back to 1 while staying on a rope view, moving from 21 to 20.
	/// </summary>
	public void nn021_dog_down() {
		sound08.PlayOneShot(sound08.clip);
		Sousa_B.SetActive(false);
		Sousa_A.SetActive(true);
		g_root.souchi = 1;
		g_root.ichi = 20;
		DisplayMap();
	}
	public void nn021_rope_reject() {
		sound14.PlayOneShot(sound14.clip);
		g_root.ichi = 19;
		DisplayMap();
	}
	/// <summary>
	/// Rope into the hole from pose 2, giving pose 4 and view 23, the pose nn048_rope needs for its
	/// descent.
	/// </summary>
	public void nn021_hole_set() {
		sound03.PlayOneShot(sound03.clip);
		g_root.item_k = 2;
		g_root.hand = 0;
		ItemICon_K.SetActive(false);
		ItemICon_Waku.SetActive(false);
		Rope_Use1.SetActive(true);
		Rope_Use2.SetActive(true);
		Sousa_B.SetActive(false);
		Sousa_D.SetActive(true);
		g_root.souchi = 4;
		g_root.ichi = 23;
		DisplayMap();
	}
	/// <summary>
	/// Pose 2 counterpart of nn020_hook_rope_set, giving pose 6 and view 25 when the hook is fixed.
	/// </summary>
	public void nn021_hook_rope_set() {
		if (g_root.item_n == 2) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_k = 2;
			g_root.hand = 0;
			ItemICon_K.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Rope_Use1.SetActive(true);
			Rope_Use2.SetActive(true);
			Sousa_B.SetActive(false);
			Sousa_F.SetActive(true);
			g_root.souchi = 6;
			g_root.ichi = 25;
		} else {
			g_root.ichi = 28;
		}
		DisplayMap();
	}

	/// <summary>
	/// Within the rope-in-hole pair, flips pose 3 to 4.
	/// </summary>
	public void nn022_dog_up() {
		sound08.PlayOneShot(sound08.clip);
		Sousa_C.SetActive(false);
		Sousa_D.SetActive(true);
		g_root.souchi = 4;
		g_root.ichi = 23;
		DisplayMap();
	}
	/// <summary>
	/// Pulls the rope back: pose 3 returns to 1, the Rope_Use objects hide and item_k returns to 1.
	/// Sousa_E is hidden too, so no roped pose object stays active.
	/// </summary>
	public void nn022_rope_reject() {
		sound14.PlayOneShot(sound14.clip);
		Sousa_C.SetActive(false);
		Sousa_E.SetActive(false);
		Rope_Use1.SetActive(false);
		Rope_Use2.SetActive(false);
		Sousa_A.SetActive(true);
		g_root.item_k = 1;
		ItemICon_K.SetActive(true);
		g_root.souchi = 1;
		g_root.ichi = 18;
		DisplayMap();
	}
	public void nn023_dog_down() {
		sound08.PlayOneShot(sound08.clip);
		Sousa_D.SetActive(false);
		Sousa_C.SetActive(true);
		g_root.souchi = 3;
		g_root.ichi = 22;
		DisplayMap();
	}
	/// <summary>
	/// Pose 4 counterpart of nn022_rope_reject, returning to pose 2 and hiding Sousa_F.
	/// </summary>
	public void nn023_rope_reject() {
		sound14.PlayOneShot(sound14.clip);
		Sousa_D.SetActive(false);
		Sousa_F.SetActive(false);
		Rope_Use1.SetActive(false);
		Rope_Use2.SetActive(false);
		Sousa_B.SetActive(true);
		g_root.item_k = 1;
		ItemICon_K.SetActive(true);
		g_root.souchi = 2;
		g_root.ichi = 19;
		DisplayMap();
	}
	/// <summary>
	/// Within the hook pair, flips pose 5 to 6.
	/// </summary>
	public void nn024_dog_up() {
		sound08.PlayOneShot(sound08.clip);
		Sousa_E.SetActive(false);
		Sousa_F.SetActive(true);
		g_root.souchi = 6;
		g_root.ichi = 25;
		DisplayMap();
	}
	public void nn025_dog_down() {
		sound08.PlayOneShot(sound08.clip);
		Sousa_F.SetActive(false);
		Sousa_E.SetActive(true);
		g_root.souchi = 5;
		g_root.ichi = 24;
		DisplayMap();
	}
	/// <summary>
	/// Once the hook is fixed (item_n 2), the tap opens door view 30. Before that, holding the hook
	/// (hand 14) fixes it and shows each Hook_Use object, and a second tap is needed to open.
	/// </summary>
	public void nn028_tobira() {
		if (g_root.item_n == 2) {
			sound10.PlayOneShot(sound10.clip);
			g_root.ichi = 30;
			DisplayMap();
		}
		else if (g_root.hand == 14) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_n = 2;
			g_root.hand = 0;
			ItemICon_N.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Hook_Use_1.SetActive(true);
			Hook_Use_2.SetActive(true);
			Hook_Use_3.SetActive(true);
			Hook_Use_4.SetActive(true);
			Hook_Use_5.SetActive(true);
			Hook_Use_6.SetActive(true);
			Hook_Use_0.SetActive(true);
			Hook_Use_S.SetActive(true);
		}
	}
	/// <summary>
	/// Only plays a sound; no state changes.
	/// </summary>
	public void nn029_tobira_rope() {
		sound09.PlayOneShot(sound09.clip);
	}
	public void nn030_doll_c() {
		if (g_root.doll_c == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.doll_c = 1;
			g_root.item_i++;
			Doll_C.SetActive(false);
			DollsText.GetComponent<Text>().text = "×" + g_root.item_i;
			DollsText_S.GetComponent<Text>().text = "×" + g_root.item_i;
			ItemICon_I.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(9000, 0, 0);
		}
	}
	/// <summary>
	/// The pad handlers at 31, 36, 58, 64 and 67 play the same sound and step to the next view.
	/// </summary>
	public void nn031_pass_a_open() {
		sound10.PlayOneShot(sound10.clip);
		g_root.ichi = 32;
		DisplayMap();
	}
	/// <summary>
	/// Picks up panel G (item_g), which the slot handlers store as panel number 3.
	/// </summary>
	public void nn032_panel() {
		if (g_root.item_g == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_g = 1;
			Panel_4.SetActive(false);
			ItemICon_G.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(7000, 0, 0);
		}
	}
	/// <summary>
	/// Picks up chair B, hiding both scene copies.
	/// </summary>
	public void nn033_chair_b() {
		if (g_root.item_b == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_b = 1;
			Chair_B.SetActive(false);
			Chair_B_S.SetActive(false);
			ItemICon_B.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(2000, 0, 0);
		}
	}
	/// <summary>
	/// View 34 returns through back_ichi.
	/// </summary>
	public void nn033_table() {
		g_root.ichi = 34;
		DisplayMap();
	}
	/// <summary>
	/// Picks up memo H together with its three scene copies.
	/// </summary>
	public void nn034_memo() {
		if (g_root.item_h == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_h = 1;
			Memo_A.SetActive(false);
			Memo_A_S.SetActive(false);
			Memo_A_S2.SetActive(false);
			ItemICon_H.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(8000, 0, 0);
		}
	}
	public void nn035_box() {
		g_root.ichi = 36;
		DisplayMap();
	}
	public void nn036_pass_b_open() {
		sound10.PlayOneShot(sound10.clip);
		g_root.ichi = 37;
		DisplayMap();
	}
	/// <summary>
	/// Picks up panel E, stored in a slot as number 1.
	/// </summary>
	public void nn037_panel() {
		if (g_root.item_e == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_e = 1;
			Panel_0.SetActive(false);
			ItemICon_E.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(5000, 0, 0);
		}
	}
	/// <summary>
	/// Views 39 and 40 link to each other with left and right, and both return down to back_ichi.
	/// </summary>
	public void nn038_stick_left() {
		g_root.ichi = 39;
		DisplayMap();
	}
	public void nn038_stick_right() {
		g_root.ichi = 40;
		DisplayMap();
	}
	public void nn038_rack() {
		g_root.ichi = 41;
		DisplayMap();
	}
	/// <summary>
	/// Each stick pickup sets its own flag and adds one to item_d, refreshing both count texts, so
	/// the third pickup leaves item_d 3.
	/// </summary>
	public void nn039_stick_a() {
		if (g_root.stick_a == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.stick_a = 1;
			g_root.item_d++;
			Stick_A.SetActive(false);
			Stick_A_S.SetActive(false);
			Stick_A_S2.SetActive(false);
			StickText.GetComponent<Text>().text = "×" + g_root.item_d;
			StickText_S.GetComponent<Text>().text = "×" + g_root.item_d;
			ItemICon_D.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(4000, 0, 0);
		}
	}
	public void nn040_stick_b() {
		if (g_root.stick_b == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.stick_b = 1;
			g_root.item_d++;
			Stick_B.SetActive(false);
			Stick_B_S.SetActive(false);
			Stick_B_S2.SetActive(false);
			StickText.GetComponent<Text>().text = "×" + g_root.item_d;
			StickText_S.GetComponent<Text>().text = "×" + g_root.item_d;
			ItemICon_D.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(4000, 0, 0);
		}
	}
	public void nn040_stick_c() {
		if (g_root.stick_c == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.stick_c = 1;
			g_root.item_d++;
			Stick_C.SetActive(false);
			Stick_C_S.SetActive(false);
			Stick_C_S2.SetActive(false);
			StickText.GetComponent<Text>().text = "×" + g_root.item_d;
			StickText_S.GetComponent<Text>().text = "×" + g_root.item_d;
			ItemICon_D.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(4000, 0, 0);
		}
	}
	/// <summary>
	/// Picks up panel F, stored in a slot as number 2.
	/// </summary>
	public void nn041_panel() {
		if (g_root.item_f == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_f = 1;
			Panel_6.SetActive(false);
			Panel_6_S.SetActive(false);
			ItemICon_F.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(6000, 0, 0);
		}
	}
	/// <summary>
	/// After the yellow key is used (item_c 2) the door opens straight to view 43; before that it
	/// shows the keyhole view 42.
	/// </summary>
	public void nn041_tobira() {
		if (g_root.item_c == 2) {
			sound10.PlayOneShot(sound10.clip);
			g_root.ichi = 43;
		} else {
			g_root.ichi = 42;
		}
		DisplayMap();
	}
	public void nn041_rack_ue() {
		g_root.ichi = 44;
		DisplayMap();
	}
	/// <summary>
	/// Using the yellow key (hand 3) sets item_c 2, so later taps on the door skip the keyhole.
	/// </summary>
	public void nn042_keyhole() {
		if (g_root.hand == 3) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_c = 2;
			g_root.hand = 0;
			ItemICon_C.SetActive(false);
			ItemICon_Waku.SetActive(false);
			g_root.ichi = 43;
			DisplayMap();
		}
	}
	/// <summary>
	/// Closing returns to view 41, which sends the down arrow on to back_ichi.
	/// </summary>
	public void nn043_close() {
		sound11.PlayOneShot(sound11.clip);
		g_root.ichi = 41;
		DisplayMap();
	}
	/// <summary>
	/// Doll pickup as in nn015_doll_b.
	/// </summary>
	public void nn043_doll_a() {
		if (g_root.doll_a == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.doll_a = 1;
			g_root.item_i++;
			Doll_A.SetActive(false);
			DollsText.GetComponent<Text>().text = "×" + g_root.item_i;
			DollsText_S.GetComponent<Text>().text = "×" + g_root.item_i;
			ItemICon_I.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(9000, 0, 0);
		}
	}
	public void nn045_ue() {
		g_root.ichi = 46;
		DisplayMap();
	}
	public void nn045_heya() {
		g_root.ichi = 10;
		DisplayMap();
	}
	/// <summary>
	/// With the rope hung from the device (item_k 2), the hole shows view 48 and its rope button;
	/// otherwise it shows view 47.
	/// </summary>
	public void nn045_hole() {
		g_root.ichi = 47;
		if (g_root.item_k == 2) { g_root.ichi = 48; }
		DisplayMap();
	}
	/// <summary>
	/// The outcome depends on the pose. Pose 4 rides down to 57 with Elv2DAnime and pose 5 rides to
	/// 69 with Elv2UAnime, each writing that location's DisplayMap move targets by hand. Any other
	/// pose plays MissAnime and leaves ichi unchanged. save_on 1 and the hidden down arrow apply in
	/// all three cases.
	/// </summary>
	public void nn048_rope() {
		sound05.PlayOneShot(sound05.clip);
		g_root.save_on = 1;
		BtDown.SetActive(false);
		if (g_root.souchi == 4) {
			AllMap.transform.localPosition = new Vector3(-5000, 10500, 0);
			Elv2DAnime.SetActive(true);
			g_root.ichi = 57;
			g_root.move_r = 61;
			g_root.move_l = 55;
			g_root.move_d = 0;
		}
		else if (g_root.souchi == 5) {
			AllMap.transform.localPosition = new Vector3(-5000, 10500, 0);
			Elv2UAnime.SetActive(true);
			g_root.ichi = 69;
			g_root.move_r = 62;
			g_root.move_l = 66;
			g_root.move_d = 0;
		}
		else {
			AllMap.transform.localPosition = new Vector3(-5000, 10500, 0);
			MissAnime.SetActive(true);
		}
	}
	/// <summary>
	/// Picks up chair A and opens page 1000.
	/// </summary>
	public void nn049_chair_a() {
		if (g_root.item_a == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_a = 1;
			Chair_A.SetActive(false);
			Chair_A_S.SetActive(false);
			ItemICon_A.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(1000, 0, 0);
		}
	}
	public void nn049_table() {
		g_root.ichi = 50;
		DisplayMap();
	}
	/// <summary>
	/// Picks up the yellow key (item_c), later used at view 42.
	/// </summary>
	public void nn050_minikey() {
		if (g_root.item_c == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_c = 1;
			MiniKey_Yellow.SetActive(false);
			ItemICon_C.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(3000, 0, 0);
		}
	}
	public void nn053_statue() {
		g_root.ichi = 54;
		DisplayMap();
	}
	/// <summary>
	/// Picks up the hook (item_n 1), which nn028_tobira fixes in place.
	/// </summary>
	public void nn054_hook() {
		if (g_root.item_n == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_n = 1;
			Hook.SetActive(false);
			Hook_S.SetActive(false);
			ItemICon_N.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(14000, 0, 0);
		}
	}
	public void nn055_board() {
		g_root.ichi = 56;
		DisplayMap();
	}
	/// <summary>
	/// Picks up memo M with both scene copies.
	/// </summary>
	public void nn056_memo() {
		if (g_root.item_m == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_m = 1;
			Memo_B.SetActive(false);
			Memo_B_S.SetActive(false);
			ItemICon_M.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(13000, 0, 0);
		}
	}
	public void nn057_pass() {
		g_root.ichi = 58;
		DisplayMap();
	}
	public void nn057_button() {
		g_root.ichi = 60;
		DisplayMap();
	}
	public void nn058_pass_c_open() {
		sound10.PlayOneShot(sound10.clip);
		g_root.ichi = 59;
		DisplayMap();
	}
	/// <summary>
	/// Doll pickup as in nn015_doll_b.
	/// </summary>
	public void nn059_doll_d() {
		if (g_root.doll_d == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.doll_d = 1;
			g_root.item_i++;
			Doll_D.SetActive(false);
			DollsText.GetComponent<Text>().text = "×" + g_root.item_i;
			DollsText_S.GetComponent<Text>().text = "×" + g_root.item_i;
			ItemICon_I.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(9000, 0, 0);
		}
	}
	/// <summary>
	/// Rides up to 111, writing back_ichi and the move targets of DisplayMap case 111 directly.
	/// DisplayMap is not called while Elv1UAnime plays at (-9000, 12000), so these values must stay
	/// in step with that case.
	/// </summary>
	public void nn060_up_button() {
		sound12.PlayOneShot(sound12.clip);
		g_root.save_on = 1;
		BtDown.SetActive(false);
		AllMap.transform.localPosition = new Vector3(-9000, 12000, 0);
		Elv1UAnime.SetActive(true);
		g_root.ichi = 111;
		g_root.back_ichi= 111;
		g_root.move_r = 49;
		g_root.move_l = 52;
		g_root.move_d = 0;
	}
	public void nn063_box() {
		g_root.ichi = 64;
		DisplayMap();
	}
	public void nn064_pass_e_open() {
		sound10.PlayOneShot(sound10.clip);
		g_root.ichi = 65;
		DisplayMap();
	}
	/// <summary>
	/// View 112 has down target 64, so backing out of the keyhole returns to the box.
	/// </summary>
	public void nn064_keyhole() {
		g_root.ichi = 112;
		DisplayMap();
	}
	/// <summary>
	/// Turning the brown key (hand 12) sets item_l 2 and reveals the E pad, then returns to 64,
	/// which also resets the press window.
	/// </summary>
	public void nn112_keyhole() {
		if (g_root.hand == 12) {
			sound03.PlayOneShot(sound03.clip);
			g_root.item_l = 2;
			g_root.hand = 0;
			ItemICon_L.SetActive(false);
			ItemICon_Waku.SetActive(false);
			Nyuryoku_E.SetActive(true);
			g_root.ichi = 64;
			DisplayMap();
		}
	}
	/// <summary>
	/// item_o stays 1 after pickup; nn069_door checks for that value.
	/// </summary>
	public void nn065_cake() {
		if (g_root.item_o == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.item_o = 1;
			Cake.SetActive(false);
			ItemICon_O.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(15000, 0, 0);
		}
	}
	public void nn066_pass() {
		g_root.ichi = 67;
		DisplayMap();
	}
	public void nn067_pass_d_open() {
		sound10.PlayOneShot(sound10.clip);
		g_root.ichi = 68;
		DisplayMap();
	}
	public void nn068_doll_e() {
		if (g_root.doll_e == 0) {
			sound01.PlayOneShot(sound01.clip);
			g_root.doll_e = 1;
			g_root.item_i++;
			Doll_E.SetActive(false);
			DollsText.GetComponent<Text>().text = "×" + g_root.item_i;
			DollsText_S.GetComponent<Text>().text = "×" + g_root.item_i;
			ItemICon_I.SetActive(true);
			ItemUpWindow.transform.localPosition = new Vector3(9000, 0, 0);
		}
	}
	/// <summary>
	/// View 71 holds the down button; its own down arrow returns to 69.
	/// </summary>
	public void nn069_button() {
		g_root.ichi = 71;
		DisplayMap();
	}
	/// <summary>
	/// All six dolls set and the cake held (item_o 1) start the ending with EndAnime. Six dolls
	/// without the cake show view 102. Fewer dolls show the doll slot view 70.
	/// </summary>
	public void nn069_door() {
		if (g_root.item_i == 6 && g_root.item_o == 1) {
			sound06.PlayOneShot(sound06.clip);
			g_root.save_on = 1;
			BtLeft.SetActive(false);
			BtRight.SetActive(false);
			AllMap.transform.localPosition = new Vector3(-4000, 18000, 0);
			EndAnime.SetActive(true);
		}
		else if (g_root.item_i == 6) {
			g_root.ichi = 102;
			DisplayMap();
		}
		else {
			g_root.ichi = 70;
			DisplayMap();
		}
	}
	/// <summary>
	/// Needs the dolls selected (hand 9) and all five collected. item_i then becomes 6, which Start
	/// and nn069_door treat as the door being filled. The move targets written match DisplayMap
	/// case 69.
	/// </summary>
	public void nn070_doll_set() {
		if (g_root.hand == 9 && g_root.item_i == 5) {
			g_root.item_i = 6;
			g_root.hand = 0;
			ItemICon_I.SetActive(false);
			ItemICon_Waku.SetActive(false);
			g_root.save_on = 1;
			g_root.ichi= 69;
			g_root.move_r = 62;
			g_root.move_l = 66;
			g_root.move_d = 0;
			BtDown.SetActive(false);
			AllMap.transform.localPosition = new Vector3(-2000, 15000, 0);
			DoorAnime.SetActive(true);
			DoorOpen.SetActive(true);
		}
	}
	/// <summary>
	/// Rides down to 45 with Elv3DAnime, writing back_ichi and the targets of DisplayMap case 45
	/// directly, as nn060_up_button does for 111.
	/// </summary>
	public void nn071_down_button() {
		sound12.PlayOneShot(sound12.clip);
		g_root.save_on = 1;
		BtDown.SetActive(false);
		AllMap.transform.localPosition = new Vector3(0, 15000, 0);
		Elv3DAnime.SetActive(true);
		g_root.ichi = 45;
		g_root.back_ichi= 45;
		g_root.move_r = 33;
		g_root.move_l = 38;
		g_root.move_d = 0;
	}
	/// <summary>
	/// Shows the Serifu object and sets the shared bt_a_cnt to 60. DisplayMap clears that counter
	/// again on entering 102.
	/// </summary>
	public void nn102_serifu() {
		sound15.PlayOneShot(sound15.clip);
		g_root.bt_a_cnt = 60;
		Serifu.SetActive(true);
	}
	/// <summary>
	/// Pushes Z into the seven-press window and drops the oldest press. Substring(1, 7) works
	/// because the string is eight characters long after the append.
	/// </summary>
	public void nn064_bt_a() {
		sound13.PlayOneShot(sound13.clip);
		chk_m += "Z";
		chk_m = chk_m.Substring(1, 7);
		g_root.bt_a_cnt = 5;
		Bt_A.SetActive(true);
	}
	/// <summary>
	/// Same as nn064_bt_a for button C: a Z that breaks any run of S presses.
	/// </summary>
	public void nn064_bt_c() {
		sound13.PlayOneShot(sound13.clip);
		chk_m += "Z";
		chk_m = chk_m.Substring(1, 7);
		g_root.bt_c_cnt = 5;
		Bt_C.SetActive(true);
	}
	/// <summary>
	/// Pushes S, and only seven B presses in a row fill the window with S. From ZZZZZZZ one B gives
	/// ZZZZZZS; an A or C anywhere in the run puts a Z back, and it takes seven more B presses to
	/// push it out.
	/// </summary>
	public void nn064_bt_b() {
		sound13.PlayOneShot(sound13.clip);
		chk_m += "S";
		chk_m = chk_m.Substring(1, 7);
		g_root.bt_b_cnt = 5;
		Bt_B.SetActive(true);
		if (chk_m == "SSSSSSS")
		{
			// The pass flag is set with the animation so Start shows the opened pad on a later
			// load.
			g_root.pass_e = 1;
			Nyuryoku_E.SetActive(false);
			Nyuryoku_E_Open.SetActive(true);
			BtDown.SetActive(false);
			g_root.save_on = 1;
			AllMap.transform.localPosition = new Vector3(-2000, 18000, 0);
			PassE_Anime.SetActive(true);
		}
	}
	public void nn031_A1() { ChangeDialA(0); }
	public void nn031_A2() { ChangeDialA(1); }
	public void nn031_A3() { ChangeDialA(2); }
	public void nn031_A4() { ChangeDialA(3); }
	/// <summary>
	/// Steps one wheel forward, wrapping 5 back to 0, updates its sprite from the new digit, plays
	/// the click and checks the whole combination after every step.
	/// </summary>
	void ChangeDialA(int dialNoA) {
		if (dial_a[dialNoA] == 5) { dial_a[dialNoA] = 0; }
		else { dial_a[dialNoA]++; }
		ButtonDial_A[dialNoA].GetComponent<Image>().sprite = Dial_A_Pic[dial_a[dialNoA]];
		sound02.PlayOneShot(sound02.clip);
		nndial_a();
	}
	/// <summary>
	/// Packs the four wheels into one decimal number with the first wheel in the thousands place.
	/// Wheels 2, 5, 0, 4 give 2000 + 500 + 0 + 4 = 2504, the value that opens the pad. Each wheel
	/// holds 0 to 5, so no two settings pack to the same number.
	/// </summary>
	public void nndial_a() {
		chk = dial_a[0] * 1000 + dial_a[1] * 100 + dial_a[2] * 10 + dial_a[3];
		if (chk == 2504) {
			g_root.pass_a = 1;
			Nyuryoku_A.SetActive(false);
			Nyuryoku_A_Open.SetActive(true);
			// Hides the down arrow and blocks saving while PassA_Anime plays at (-4000, 16500).
			BtDown.SetActive(false);
			g_root.save_on = 1;
			AllMap.transform.localPosition = new Vector3(-4000, 16500, 0);
			PassA_Anime.SetActive(true);
		}
	}
	public void nn036_B1() { ChangeDialB(0); }
	public void nn036_B2() { ChangeDialB(1); }
	public void nn036_B3() { ChangeDialB(2); }
	/// <summary>
	/// Same stepping as ChangeDialA, but these wheels wrap from 9 to 0.
	/// </summary>
	void ChangeDialB(int dialNoB) {
		if (dial_b[dialNoB] == 9) { dial_b[dialNoB] = 0; }
		else { dial_b[dialNoB]++; }
		ButtonDial_B[dialNoB].GetComponent<Image>().sprite = Dial_B_Pic[dial_b[dialNoB]];
		sound02.PlayOneShot(sound02.clip);
		nndial_b();
	}
	/// <summary>
	/// First wheel in the hundreds place: wheels 7, 3, 4 give 700 + 30 + 4 = 734.
	/// </summary>
	public void nndial_b() {
		chk = dial_b[0] * 100 + dial_b[1] * 10 + dial_b[2];
		if (chk == 734) {
			g_root.pass_b = 1;
			Nyuryoku_B.SetActive(false);
			Nyuryoku_B_Open.SetActive(true);
			BtDown.SetActive(false);
			g_root.save_on = 1;
			AllMap.transform.localPosition = new Vector3(-6000, 16500, 0);
			PassB_Anime.SetActive(true);
		}
	}
	public void nn058_C1() { ChangeDialC(0); }
	public void nn058_C2() { ChangeDialC(1); }
	public void nn058_C3() { ChangeDialC(2); }
	/// <summary>
	/// Same stepping as ChangeDialB for the C wheels.
	/// </summary>
	void ChangeDialC(int dialNoC) {
		if (dial_c[dialNoC] == 9) { dial_c[dialNoC] = 0; }
		else { dial_c[dialNoC]++; }
		ButtonDial_C[dialNoC].GetComponent<Image>().sprite = Dial_C_Pic[dial_c[dialNoC]];
		sound02.PlayOneShot(sound02.clip);
		nndial_c();
	}
	/// <summary>
	/// On 908 this also uses up both memos. Any held memo H or M (state 1 or 2) becomes 3, which
	/// hides both of its icons on reload, and a selected memo (hand 8 or 13) is dropped with its
	/// frame.
	/// </summary>
	public void nndial_c() {
		chk = dial_c[0] * 100 + dial_c[1] * 10 + dial_c[2];
		if (chk == 908) {
			g_root.pass_c = 1;
			Nyuryoku_C.SetActive(false);
			Nyuryoku_C_Open.SetActive(true);
			if (g_root.item_h >= 1) { 
				g_root.item_h=3;
				ItemICon_H.SetActive(false);
				ItemICon_H2.SetActive(false);
			}
			if (g_root.item_m >= 1) {
				g_root.item_m=3;
				ItemICon_M.SetActive(false);
				ItemICon_M2.SetActive(false);
			}
			if (g_root.hand == 8 || g_root.hand == 13) {
				ItemICon_Waku.SetActive(false);
				g_root.hand=0;
			}
			BtDown.SetActive(false);
			g_root.save_on = 1;
			AllMap.transform.localPosition = new Vector3(-8000, 16500, 0);
			PassC_Anime.SetActive(true);
		}
	}
	public void nn067_D1() { ChangeDialD(0); }
	public void nn067_D2() { ChangeDialD(1); }
	public void nn067_D3() { ChangeDialD(2); }
	/// <summary>
	/// Same stepping as ChangeDialB for the D wheels.
	/// </summary>
	void ChangeDialD(int dialNoD) {
		if (dial_d[dialNoD] == 9) { dial_d[dialNoD] = 0; }
		else { dial_d[dialNoD]++; }
		ButtonDial_D[dialNoD].GetComponent<Image>().sprite = Dial_D_Pic[dial_d[dialNoD]];
		sound02.PlayOneShot(sound02.clip);
		nndial_d();
	}
	/// <summary>
	/// Wheels 3, 1, 5 give 300 + 10 + 5 = 315, which opens the D pad.
	/// </summary>
	public void nndial_d() {
		chk = dial_d[0] * 100 + dial_d[1] * 10 + dial_d[2];
		if (chk == 315) {
			g_root.pass_d = 1;
			Nyuryoku_D.SetActive(false);
			Nyuryoku_D_Open.SetActive(true);
			BtDown.SetActive(false);
			g_root.save_on = 1;
			AllMap.transform.localPosition = new Vector3(0, 18000, 0);
			PassD_Anime.SetActive(true);
		}
	}
	/// <summary>
	/// A filled slot gives its panel back: the stored number 1, 2 or 3 returns item_e, item_f or
	/// item_g to 1 and resets the slot to sprite 0, without a PanelCheck. An empty slot takes the
	/// selected panel (hand 5, 6 or 7), storing 1, 2 or 3 and marking the item 2, then runs
	/// PanelCheck.
	/// </summary>
	public void nn011_panel_a() {
		if (g_root.panel_set_a >= 1) {
			switch (g_root.panel_set_a) {
			case 1: 
				g_root.item_e = 1;
				ItemICon_E.SetActive(true);
				break;
			case 2: 
				g_root.item_f = 1;
				ItemICon_F.SetActive(true);
				break;
			case 3: 
				g_root.item_g = 1;
				ItemICon_G.SetActive(true);
				break;
			}
			sound14.PlayOneShot(sound14.clip);
			g_root.panel_set_a = 0;
			PanelDial_F[0].GetComponent<Image>().sprite = Dial_FA_Pic[0];
		} else {
			// Assume a placement; the default branch clears it when the selected item is not a
			// panel, so PanelCheck stays silent.
			se_chk = 1;
			switch (g_root.hand) {
			case 5: 
				g_root.item_e = 2;
				ItemICon_E.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_a = 1;
				PanelDial_F[0].GetComponent<Image>().sprite = Dial_FA_Pic[1];
				break;
			case 6: 
				g_root.item_f = 2;
				ItemICon_F.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_a = 2;
				PanelDial_F[0].GetComponent<Image>().sprite = Dial_FA_Pic[2];
				break;
			case 7: 
				g_root.item_g = 2;
				ItemICon_G.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_a = 3;
				PanelDial_F[0].GetComponent<Image>().sprite = Dial_FA_Pic[3];
				break;
			default: 
				se_chk = 0;
				break;
			}
			PanelCheck();
		}
	}
	/// <summary>
	/// Same as nn011_panel_a for the second slot, using panel_set_b, PanelDial_F[1] and
	/// Dial_FB_Pic.
	/// </summary>
	public void nn011_panel_b() {
		if (g_root.panel_set_b >= 1) {
			switch (g_root.panel_set_b) {
			case 1: 
				g_root.item_e = 1;
				ItemICon_E.SetActive(true);
				break;
			case 2: 
				g_root.item_f = 1;
				ItemICon_F.SetActive(true);
				break;
			case 3: 
				g_root.item_g = 1;
				ItemICon_G.SetActive(true);
				break;
			}
			sound14.PlayOneShot(sound14.clip);
			g_root.panel_set_b = 0;
			PanelDial_F[1].GetComponent<Image>().sprite = Dial_FB_Pic[0];
		} else {
			se_chk = 1;
			switch (g_root.hand) {
			case 5: 
				g_root.item_e = 2;
				ItemICon_E.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_b = 1;
				PanelDial_F[1].GetComponent<Image>().sprite = Dial_FB_Pic[1];
				break;
			case 6: 
				g_root.item_f = 2;
				ItemICon_F.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_b = 2;
				PanelDial_F[1].GetComponent<Image>().sprite = Dial_FB_Pic[2];
				break;
			case 7: 
				g_root.item_g = 2;
				ItemICon_G.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_b = 3;
				PanelDial_F[1].GetComponent<Image>().sprite = Dial_FB_Pic[3];
				break;
			default: 
				se_chk = 0;
				break;
			}
			PanelCheck();
		}
	}
	/// <summary>
	/// Same as nn011_panel_a for the third slot, using panel_set_c, PanelDial_F[2] and Dial_FC_Pic.
	/// </summary>
	public void nn011_panel_c() {
		if (g_root.panel_set_c >= 1) {
			switch (g_root.panel_set_c) {
			case 1: 
				g_root.item_e = 1;
				ItemICon_E.SetActive(true);
				break;
			case 2: 
				g_root.item_f = 1;
				ItemICon_F.SetActive(true);
				break;
			case 3: 
				g_root.item_g = 1;
				ItemICon_G.SetActive(true);
				break;
			}
			sound14.PlayOneShot(sound14.clip);
			g_root.panel_set_c = 0;
			PanelDial_F[2].GetComponent<Image>().sprite = Dial_FC_Pic[0];
		} else {
			se_chk = 1;
			switch (g_root.hand) {
			case 5: 
				g_root.item_e = 2;
				ItemICon_E.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_c = 1;
				PanelDial_F[2].GetComponent<Image>().sprite = Dial_FC_Pic[1];
				break;
			case 6: 
				g_root.item_f = 2;
				ItemICon_F.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_c = 2;
				PanelDial_F[2].GetComponent<Image>().sprite = Dial_FC_Pic[2];
				break;
			case 7: 
				g_root.item_g = 2;
				ItemICon_G.SetActive(false);
				g_root.hand = 0;
				ItemICon_Waku.SetActive(false);
				g_root.panel_set_c = 3;
				PanelDial_F[2].GetComponent<Image>().sprite = Dial_FC_Pic[3];
				break;
			default: 
				se_chk = 0;
				break;
			}
			PanelCheck();
		}
	}
	/// <summary>
	/// Packs the three slots into one decimal number. 123 needs panel 1 (item_e) in slot a, 2
	/// (item_f) in b and 3 (item_g) in c. For example, slots 2, 1, 3 give 213, so only the miss
	/// sound plays. On success pass_f 1 makes nn010_panebox open view 12 from then on.
	/// </summary>
	public void PanelCheck() {
		chk = g_root.panel_set_a * 100 + g_root.panel_set_b * 10 + g_root.panel_set_c;
		if (chk == 123) {
			g_root.pass_f = 1;
			sound16.PlayOneShot(sound16.clip);
			g_root.ichi = 12;
			DisplayMap();
		} else {
			if (se_chk == 1) {sound04.PlayOneShot(sound04.clip);}
		}
	}
	/// <summary>
	/// The arrow handlers copy the target DisplayMap stored for the current location; DisplayMap
	/// hides the button for a target of 0.
	/// </summary>
	public void MoveLeft() {
		g_root.ichi= g_root.move_l;
		DisplayMap();
	}
	public void MoveRight() {
		g_root.ichi = g_root.move_r;
		DisplayMap();
	}
	public void MoveDown() {
		g_root.ichi = g_root.move_d;
		DisplayMap();
	}
	/// <summary>
	/// Icon pattern: the first tap selects the item (hand 1), plays a click and moves the frame
	/// ItemICon_Waku onto the icon. A tap on the already selected icon opens its page at 1000
	/// instead. Frame positions form a grid with x -340, -232, -124, -15 or 93 and y -300 or -408.
	/// </summary>
	public void Icon_A() {
		if (g_root.hand == 1) { ItemUpWindow.transform.localPosition = new Vector3(1000, 0, 0); }
		else {
			g_root.hand = 1;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-340, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_B() {
		if (g_root.hand == 2) { ItemUpWindow.transform.localPosition = new Vector3(2000, 0, 0); }
		else {
			g_root.hand = 2;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-232, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_C() {
		if (g_root.hand == 3) { ItemUpWindow.transform.localPosition = new Vector3(3000, 0, 0); }
		else {
			g_root.hand = 3;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-124, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_D() {
		if (g_root.hand == 4) { ItemUpWindow.transform.localPosition = new Vector3(4000, 0, 0); }
		else {
			g_root.hand = 4;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-15, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_E() {
		if (g_root.hand == 5) { ItemUpWindow.transform.localPosition = new Vector3(5000, 0, 0); }
		else {
			g_root.hand = 5;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(93, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_F() {
		if (g_root.hand == 6) { ItemUpWindow.transform.localPosition = new Vector3(6000, 0, 0); }
		else {
			g_root.hand = 6;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-340, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_G() {
		if (g_root.hand == 7) { ItemUpWindow.transform.localPosition = new Vector3(7000, 0, 0); }
		else {
			g_root.hand = 7;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-232, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_H() {
		if (g_root.hand == 8) { ItemUpWindow.transform.localPosition = new Vector3(8000, 0, 0); }
		else {
			g_root.hand = 8;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-124, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	/// <summary>
	/// Shares hand 8 and the frame position with Icon_H, so selecting either memo state counts as
	/// the same item, but this one opens page 18000.
	/// </summary>
	public void Icon_H2() {
		if (g_root.hand == 8) { ItemUpWindow.transform.localPosition = new Vector3(18000, 0, 0); }
		else {
			g_root.hand = 8;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-124, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_I() {
		if (g_root.hand == 9) { ItemUpWindow.transform.localPosition = new Vector3(9000, 0, 0); }
		else {
			g_root.hand = 9;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-15, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_J() {
		if (g_root.hand == 10) { ItemUpWindow.transform.localPosition = new Vector3(10000, 0, 0); }
		else {
			g_root.hand = 10;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-340, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_K() {
		if (g_root.hand == 11) { ItemUpWindow.transform.localPosition = new Vector3(11000, 0, 0); }
		else {
			g_root.hand = 11;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-340, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_L() {
		if (g_root.hand == 12) { ItemUpWindow.transform.localPosition = new Vector3(12000, 0, 0); }
		else {
			g_root.hand = 12;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-232, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_M() {
		if (g_root.hand == 13) { ItemUpWindow.transform.localPosition = new Vector3(13000, 0, 0); }
		else {
			g_root.hand = 13;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-232, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	/// <summary>
	/// Shares hand 13 and the frame position with Icon_M, but opens page 19000.
	/// </summary>
	public void Icon_M2() {
		if (g_root.hand == 13) { ItemUpWindow.transform.localPosition = new Vector3(19000, 0, 0); }
		else {
			g_root.hand = 13;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-232, -408, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_N() {
		if (g_root.hand == 14) { ItemUpWindow.transform.localPosition = new Vector3(14000, 0, 0); }
		else {
			g_root.hand = 14;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(-15, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	public void Icon_O() {
		if (g_root.hand == 15) { ItemUpWindow.transform.localPosition = new Vector3(15000, 0, 0); }
		else {
			g_root.hand = 15;
			sound02.PlayOneShot(sound02.clip);
			ItemICon_Waku.transform.localPosition = new Vector3(93, -300, 0);
			ItemICon_Waku.SetActive(true);
		}
	}
	/// <summary>
	/// Puts the pop-up back at x 0.
	/// </summary>
	public void ContinueGame() {
		ItemUpWindow.transform.localPosition = new Vector3(0, 0, 0);
	}
	/// <summary>
	/// These three open external pages with Application.OpenURL.
	/// </summary>
	public void WalkThrough_iPhoroid() {
		Application.OpenURL("https://www.iphoroid.jp/appli/detail/3921");
	}
	public void Portal_Dasyutu() {
		Application.OpenURL("http://escape-portal.example/archives/13979728.html");
	}
	public void Galverex_List() {
		Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER/");
	}
	/// <summary>
	/// Application.Quit has no effect when running inside the Unity editor.
	/// </summary>
	public void CloseGame() {
		Application.Quit();
	}
	/// <summary>
	/// Moves the pop-up to page 21000.
	/// </summary>
	public void CloseChoise() {
		ItemUpWindow.transform.localPosition = new Vector3(21000, 0, 0);
	}
	/// <summary>
	/// Cycles the sound mode 0 → 1 → 2 → 0 and mirrors Start's setup of each mode. Mode 1 hides
	/// BgmCtr and shows SE, mode 2 also mutes the listener and shows MUTE, and mode 0 restores
	/// volume 1 and BgmCtr.
	/// </summary>
	public void seButton() {
		if (g_root.se_on == 2) {
			g_root.se_on = 0;
			AudioListener.volume = 1f;
			BgmCtr.SetActive(true);
			SeText.GetComponent<Text>().text = "BGM\nSE";
		} else {
			BgmCtr.SetActive(false);
			if (g_root.se_on == 1) {
				g_root.se_on = 2;
				AudioListener.volume = 0;
				SeText.GetComponent<Text>().text = "MUTE";
			} else {
				g_root.se_on = 1;
				SeText.GetComponent<Text>().text = "SE";
			}
		}
	}
	/// <summary>
	/// Refuses while save_on is 1, which each animation starter in this class sets. Otherwise it
	/// writes each progress field of g_root under its own key with a shared prefix, plus d_check =
	/// 1, and flushes with PlayerPrefs.Save. hand, save_on, the dial digits and the button counters
	/// are not among the keys.
	/// </summary>
	public void SaveGame() {
		if (g_root.save_on == 0) {
			sound12.PlayOneShot(sound12.clip);
			PlayerPrefs.SetInt("Nunuko_item_a", g_root.item_a);
			PlayerPrefs.SetInt("Nunuko_item_b", g_root.item_b);
			PlayerPrefs.SetInt("Nunuko_item_c", g_root.item_c);
			PlayerPrefs.SetInt("Nunuko_item_d", g_root.item_d);
			PlayerPrefs.SetInt("Nunuko_item_e", g_root.item_e);
			PlayerPrefs.SetInt("Nunuko_item_f", g_root.item_f);
			PlayerPrefs.SetInt("Nunuko_item_g", g_root.item_g);
			PlayerPrefs.SetInt("Nunuko_item_h", g_root.item_h);
			PlayerPrefs.SetInt("Nunuko_item_i", g_root.item_i);
			PlayerPrefs.SetInt("Nunuko_item_j", g_root.item_j);
			PlayerPrefs.SetInt("Nunuko_item_k", g_root.item_k);
			PlayerPrefs.SetInt("Nunuko_item_l", g_root.item_l);
			PlayerPrefs.SetInt("Nunuko_item_m", g_root.item_m);
			PlayerPrefs.SetInt("Nunuko_item_n", g_root.item_n);
			PlayerPrefs.SetInt("Nunuko_item_o", g_root.item_o);
			PlayerPrefs.SetInt("Nunuko_move_r", g_root.move_r);
			PlayerPrefs.SetInt("Nunuko_move_l", g_root.move_l);
			PlayerPrefs.SetInt("Nunuko_move_d", g_root.move_d);
			PlayerPrefs.SetInt("Nunuko_map_a", g_root.map_a);
			PlayerPrefs.SetInt("Nunuko_back_ichi", g_root.back_ichi);
			PlayerPrefs.SetInt("Nunuko_ichi", g_root.ichi);
			PlayerPrefs.SetInt("Nunuko_pass_a", g_root.pass_a);
			PlayerPrefs.SetInt("Nunuko_pass_b", g_root.pass_b);
			PlayerPrefs.SetInt("Nunuko_pass_c", g_root.pass_c);
			PlayerPrefs.SetInt("Nunuko_pass_d", g_root.pass_d);
			PlayerPrefs.SetInt("Nunuko_pass_e", g_root.pass_e);
			PlayerPrefs.SetInt("Nunuko_pass_f", g_root.pass_f);
			PlayerPrefs.SetInt("Nunuko_panel_set_a", g_root.panel_set_a);
			PlayerPrefs.SetInt("Nunuko_panel_set_b", g_root.panel_set_b);
			PlayerPrefs.SetInt("Nunuko_panel_set_c", g_root.panel_set_c);
			PlayerPrefs.SetInt("Nunuko_elv_u", g_root.elv_u);
			PlayerPrefs.SetInt("Nunuko_elv_d", g_root.elv_d);
			PlayerPrefs.SetInt("Nunuko_souchi", g_root.souchi);
			PlayerPrefs.SetInt("Nunuko_doll_a", g_root.doll_a);
			PlayerPrefs.SetInt("Nunuko_doll_b", g_root.doll_b);
			PlayerPrefs.SetInt("Nunuko_doll_c", g_root.doll_c);
			PlayerPrefs.SetInt("Nunuko_doll_d", g_root.doll_d);
			PlayerPrefs.SetInt("Nunuko_doll_e", g_root.doll_e);
			PlayerPrefs.SetInt("Nunuko_stick_a", g_root.stick_a);
			PlayerPrefs.SetInt("Nunuko_stick_b", g_root.stick_b);
			PlayerPrefs.SetInt("Nunuko_stick_c", g_root.stick_c);
			PlayerPrefs.SetInt("Nunuko_se_on", g_root.se_on);
			PlayerPrefs.SetInt("Nunuko_d_check", 1);
			PlayerPrefs.Save();
			// Moves the pop-up to page 22000 once the save is done.
			ItemUpWindow.transform.localPosition = new Vector3(22000, 0, 0);
		}
	}

	/// <summary>
	/// For the current ichi, slides AllMap to that location's tile and sets move_l, move_r and
	/// move_d. For some locations it also records back_ichi, the place that shared close-ups return
	/// to through their down arrow. Tiles 1 to 71 follow x = -1000 × ((ichi - 1) % 10) and y = 1500
	/// × ((ichi - 1) / 10); for example, ichi 57 gives (-6000, 7500).
	/// </summary>
	void DisplayMap() {
		switch (g_root.ichi) {
		// Location 1 has no targets, so all three arrows end up hidden.
		case 1:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(0, 0, 0);
			break;
		case 2:
			g_root.back_ichi= 2;
			g_root.move_r = 10;
			g_root.move_l = 16;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-1000, 0, 0);
			break;
		case 3:
			g_root.back_ichi= 3;
			g_root.move_r = 10;
			g_root.move_l = 16;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-2000, 0, 0);
			break;
		case 4:
			g_root.back_ichi= 4;
			g_root.move_r = 10;
			g_root.move_l = 16;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-3000, 0, 0);
			break;
		case 5:
			g_root.back_ichi= 5;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 2;
			AllMap.transform.localPosition = new Vector3(-4000, 0, 0);
			break;
		case 6:
			g_root.back_ichi= 6;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 3;
			AllMap.transform.localPosition = new Vector3(-5000, 0, 0);
			break;
		case 7:
			g_root.move_r = 0;
			g_root.move_l = 0;
			// Close-ups with move_d = back_ichi return to whichever location last recorded itself,
			// so a change to which cases set back_ichi changes where these views lead.
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-6000, 0, 0);
			break;
		case 8:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-7000, 0, 0);
			break;
		case 9:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-8000, 0, 0);
			break;
		case 10:
			g_root.move_r = 14;
			// map_a makes the left neighbour 3 or 4, depending on whether the rope was hung by
			// nn003_rope_set or nn006_rope_set (4) or taken back (3).
			g_root.move_l = g_root.map_a;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-9000, 0, 0);
			break;
		case 11:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 10;
			AllMap.transform.localPosition = new Vector3(0, 1500, 0);
			break;
		case 12:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 10;
			AllMap.transform.localPosition = new Vector3(-1000, 1500, 0);
			break;
		case 13:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 10;
			AllMap.transform.localPosition = new Vector3(-2000, 1500, 0);
			break;
		case 14:
			g_root.move_r = 16;
			g_root.move_l = 10;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-3000, 1500, 0);
			break;
		case 15:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 14;
			AllMap.transform.localPosition = new Vector3(-4000, 1500, 0);
			break;
		case 16:
			// Mirror of case 10: map_a picks the right neighbour.
			g_root.move_r = g_root.map_a;
			g_root.move_l = 14;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-5000, 1500, 0);
			break;
		case 17:
			// Each pose view 17 to 25 records itself, so the hole view 27 returns to the exact
			// pose view it was opened from.
			g_root.back_ichi= 17;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-6000, 1500, 0);
			break;
		case 18:
			g_root.back_ichi= 18;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-7000, 1500, 0);
			break;
		case 19:
			g_root.back_ichi= 19;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-8000, 1500, 0);
			break;
		case 20:
			g_root.back_ichi= 20;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-9000, 1500, 0);
			break;
		case 21:
			g_root.back_ichi= 21;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(0, 3000, 0);
			break;
		case 22:
			g_root.back_ichi= 22;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-1000, 3000, 0);
			break;
		case 23:
			g_root.back_ichi= 23;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-2000, 3000, 0);
			break;
		case 24:
			g_root.back_ichi= 24;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-3000, 3000, 0);
			break;
		case 25:
			g_root.back_ichi= 25;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-4000, 3000, 0);
			break;
		case 26:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 17;
			AllMap.transform.localPosition = new Vector3(-5000, 3000, 0);
			break;
		case 27:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-6000, 3000, 0);
			break;
		case 28:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-7000, 3000, 0);
			break;
		case 29:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-8000, 3000, 0);
			break;
		case 30:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-9000, 3000, 0);
			break;
		case 31:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(0, 4500, 0);
			break;
		case 32:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 16;
			AllMap.transform.localPosition = new Vector3(-1000, 4500, 0);
			break;
		case 33:
			g_root.back_ichi= 33;
			g_root.move_r = 35;
			g_root.move_l = 45;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-2000, 4500, 0);
			break;
		case 34:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-3000, 4500, 0);
			break;
		case 35:
			g_root.back_ichi= 35;
			g_root.move_r = 38;
			g_root.move_l = 33;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-4000, 4500, 0);
			break;
		case 36:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-5000, 4500, 0);
			break;
		case 37:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-6000, 4500, 0);
			break;
		case 38:
			g_root.back_ichi= 38;
			g_root.move_r = 45;
			g_root.move_l = 35;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-7000, 4500, 0);
			break;
		case 39:
			// Views 39 and 40 link to each other sideways while both return down to back_ichi.
			g_root.move_r = 40;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-8000, 4500, 0);
			break;
		case 40:
			g_root.move_r = 0;
			g_root.move_l = 39;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-9000, 4500, 0);
			break;
		case 41:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(0, 6000, 0);
			break;
		case 42:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 41;
			AllMap.transform.localPosition = new Vector3(-1000, 6000, 0);
			break;
		case 43:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 41;
			AllMap.transform.localPosition = new Vector3(-2000, 6000, 0);
			break;
		case 44:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 41;
			AllMap.transform.localPosition = new Vector3(-3000, 6000, 0);
			break;
		case 45:
			g_root.back_ichi= 45;
			g_root.move_r = 33;
			g_root.move_l = 38;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-4000, 6000, 0);
			break;
		case 46:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-5000, 6000, 0);
			break;
		case 47:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-6000, 6000, 0);
			break;
		case 48:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-7000, 6000, 0);
			break;
		case 49:
			g_root.back_ichi= 49;
			g_root.move_r = 51;
			g_root.move_l = 111;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-8000, 6000, 0);
			break;
		case 50:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = g_root.back_ichi;
			AllMap.transform.localPosition = new Vector3(-9000, 6000, 0);
			break;
		case 51:
			g_root.back_ichi= 51;
			g_root.move_r = 52;
			g_root.move_l = 49;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(0, 7500, 0);
			break;
		case 52:
			g_root.back_ichi= 52;
			g_root.move_r = 111;
			g_root.move_l = 51;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-1000, 7500, 0);
			break;
		case 53:
			g_root.move_r = 55;
			g_root.move_l = 61;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-2000, 7500, 0);
			break;
		case 54:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 53;
			AllMap.transform.localPosition = new Vector3(-3000, 7500, 0);
			break;
		case 55:
			g_root.move_r = 57;
			g_root.move_l = 53;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-4000, 7500, 0);
			break;
		case 56:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 55;
			AllMap.transform.localPosition = new Vector3(-5000, 7500, 0);
			break;
		case 57:
			g_root.move_r = 61;
			g_root.move_l = 55;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-6000, 7500, 0);
			break;
		case 58:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 57;
			AllMap.transform.localPosition = new Vector3(-7000, 7500, 0);
			break;
		case 59:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 57;
			AllMap.transform.localPosition = new Vector3(-8000, 7500, 0);
			break;
		case 60:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 57;
			AllMap.transform.localPosition = new Vector3(-9000, 7500, 0);
			break;
		case 61:
			g_root.back_ichi= 61;
			g_root.move_r = 53;
			g_root.move_l = 57;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(0, 9000, 0);
			break;
		case 62:
			g_root.back_ichi= 62;
			g_root.move_r = 63;
			g_root.move_l = 69;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-1000, 9000, 0);
			break;
		case 63:
			g_root.move_r = 66;
			g_root.move_l = 62;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-2000, 9000, 0);
			break;
		case 64:
			// Entering the pad view clears the press window and the three button counters, so a
			// code must be entered within one visit.
			chk_m = "ZZZZZZZ";
			g_root.bt_a_cnt = 0;
			g_root.bt_b_cnt = 0;
			g_root.bt_c_cnt = 0;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 63;
			AllMap.transform.localPosition = new Vector3(-3000, 9000, 0);
			break;
		case 65:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 63;
			AllMap.transform.localPosition = new Vector3(-4000, 9000, 0);
			break;
		case 66:
			g_root.back_ichi= 66;
			g_root.move_r = 69;
			g_root.move_l = 63;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-5000, 9000, 0);
			break;
		case 67:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 66;
			AllMap.transform.localPosition = new Vector3(-6000, 9000, 0);
			break;
		case 68:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 66;
			AllMap.transform.localPosition = new Vector3(-7000, 9000, 0);
			break;
		case 69:
			g_root.move_r = 62;
			g_root.move_l = 66;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(-8000, 9000, 0);
			break;
		case 70:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 69;
			AllMap.transform.localPosition = new Vector3(-9000, 9000, 0);
			break;
		case 71:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 69;
			AllMap.transform.localPosition = new Vector3(0, 10500, 0);
			break;
		case 102:
			// Clears the counter that nn102_serifu sets to 60.
			g_root.bt_a_cnt = 0;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 69;
			AllMap.transform.localPosition = new Vector3(-1000, 15000, 0);
			break;
		case 111:
			g_root.back_ichi= 111;
			g_root.move_r = 49;
			g_root.move_l = 52;
			g_root.move_d = 0;
			AllMap.transform.localPosition = new Vector3(0, 16500, 0);
			break;
		case 112:
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 64;
			AllMap.transform.localPosition = new Vector3(-1000, 16500, 0);
			break;
		case 113:
			g_root.back_ichi= 113;
			g_root.move_r = 0;
			g_root.move_l = 0;
			g_root.move_d = 4;
			AllMap.transform.localPosition = new Vector3(-2000, 16500, 0);
			break;
		}
		// Show all arrows first, then hide by target, so no arrow stays hidden from a previous
		// location or an animation starter.
		BtLeft.SetActive(true);
		BtRight.SetActive(true);
		BtDown.SetActive(true);
		if (g_root.move_l == 0) { BtLeft.SetActive(false); }
		if (g_root.move_r == 0) { BtRight.SetActive(false); }
		if (g_root.move_d == 0) { BtDown.SetActive(false); }
	}
}
