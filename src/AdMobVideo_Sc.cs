/*
 * Picks a hint number from the puzzle progress flags held in static g_root fields and slides
 * ItemUpWindow sideways so that hint's frame shows. HintButtonPush works out hint_no and calls
 * HintDisplay only while g_root.save_on is 0, which the animation scripts here reset as they
 * finish. HintDisplay turns the number into a position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AdMobVideo_Sc : MonoBehaviour {

	public GameObject ItemUpWindow;
	public GameObject LoadButton;
	/// <summary>
	/// Written by HintButtonPush and read by HintDisplay. It stays 0 until the first push, and
	/// HintDisplay sends 0 to its default case.
	/// </summary>
	int hint_no;

	void Start () {
	}

	void Update () {
	}

	public void HintButtonPush () {

		// Starts at the last hint, and each later check that holds overwrites it, so the
		// lowest-numbered true condition wins. For example, with item_f and doll_b both 0, hint_no
		// ends as 2, not 4.
		hint_no = 23;

		if (g_root.item_l == 0)
			{hint_no = 22;}
		if (g_root.item_i != 6)
			{hint_no = 21;}
		if (g_root.doll_e == 0)
			{hint_no = 20;}
		if (g_root.doll_a == 0)
			{hint_no = 19;}
		if (g_root.elv_u == 0)
			{hint_no = 18;}
		if (g_root.doll_c == 0)
			{hint_no = 17;}
		if (g_root.doll_d == 0)
			{hint_no = 16;}
		if (g_root.item_m == 0 && g_root.pass_c == 0)
			{hint_no = 15;}
		if (g_root.item_n == 0)
			{hint_no = 14;}
		if (g_root.elv_d == 0)
			{hint_no = 13;}
		if (g_root.item_k == 0)
			{hint_no = 12;}
		if (g_root.map_a == 2)
			{hint_no = 11;}
		if (g_root.item_a == 0 || g_root.item_c == 0)
			{hint_no = 10;}
		// Replaces the 10 set above when souchi is 1 and both items are 0.
		if (g_root.souchi == 1 && g_root.item_a == 0 && g_root.item_c == 0)
			{hint_no = 9;}
		// Read with the next check: item_j of 1 gives 8, item_j of 0 gives 7, and item_j of 2
		// keeps the earlier value.
		if (g_root.item_j != 2)
			{hint_no = 8;}
		if (g_root.item_j == 0)
			{hint_no = 7;}
		if (g_root.item_e == 0)
			{hint_no = 6;}
		if (g_root.item_g == 0)
			{hint_no = 5;}
		if (g_root.doll_b == 0)
			{hint_no = 4;}
		if (g_root.item_d <=2)
			{hint_no = 3;}
		if (g_root.item_f == 0)
			{hint_no = 2;}
		// Hint 1 needs an item at 0 and pass_c still 0. With pass_c nonzero, the result of the
		// checks above stands.
		if (g_root.item_b == 0 || g_root.item_h == 0)
			{
				if (g_root.pass_c == 0)
					{hint_no = 1;}
			}
		if (g_root.save_on == 0) {
			HintDisplay ();
		}

	}

	public void HintDisplay () {
		// Puts the window at x = hint_no * 1000, y = 1500, so hint 7 lands at (7000, 1500). Any
		// value outside 1–23 falls back to hint 1's position.
		switch (hint_no) {
			case 1:
				ItemUpWindow.transform.localPosition = new Vector3 (1000f, 1500f, 0f);
				break;
			case 2:
				ItemUpWindow.transform.localPosition = new Vector3 (2000f, 1500f, 0f);
				break;
			case 3:
				ItemUpWindow.transform.localPosition = new Vector3 (3000f, 1500f, 0f);
				break;
			case 4:
				ItemUpWindow.transform.localPosition = new Vector3 (4000f, 1500f, 0f);
				break;
			case 5:
				ItemUpWindow.transform.localPosition = new Vector3 (5000f, 1500f, 0f);
				break;
			case 6:
				ItemUpWindow.transform.localPosition = new Vector3 (6000f, 1500f, 0f);
				break;
			case 7:
				ItemUpWindow.transform.localPosition = new Vector3 (7000f, 1500f, 0f);
				break;
			case 8:
				ItemUpWindow.transform.localPosition = new Vector3 (8000f, 1500f, 0f);
				break;
			case 9:
				ItemUpWindow.transform.localPosition = new Vector3 (9000f, 1500f, 0f);
				break;
			case 10:
				ItemUpWindow.transform.localPosition = new Vector3 (10000f, 1500f, 0f);
				break;
			case 11:
				ItemUpWindow.transform.localPosition = new Vector3 (11000f, 1500f, 0f);
				break;
			case 12:
				ItemUpWindow.transform.localPosition = new Vector3 (12000f, 1500f, 0f);
				break;
			case 13:
				ItemUpWindow.transform.localPosition = new Vector3 (13000f, 1500f, 0f);
				break;
			case 14:
				ItemUpWindow.transform.localPosition = new Vector3 (14000f, 1500f, 0f);
				break;
			case 15:
				ItemUpWindow.transform.localPosition = new Vector3 (15000f, 1500f, 0f);
				break;
			case 16:
				ItemUpWindow.transform.localPosition = new Vector3 (16000f, 1500f, 0f);
				break;
			case 17:
				ItemUpWindow.transform.localPosition = new Vector3 (17000f, 1500f, 0f);
				break;
			case 18:
				ItemUpWindow.transform.localPosition = new Vector3 (18000f, 1500f, 0f);
				break;
			case 19:
				ItemUpWindow.transform.localPosition = new Vector3 (19000f, 1500f, 0f);
				break;
			case 20:
				ItemUpWindow.transform.localPosition = new Vector3 (20000f, 1500f, 0f);
				break;
			case 21:
				ItemUpWindow.transform.localPosition = new Vector3 (21000f, 1500f, 0f);
				break;
			case 22:
				ItemUpWindow.transform.localPosition = new Vector3 (22000f, 1500f, 0f);
				break;
			case 23:
				ItemUpWindow.transform.localPosition = new Vector3 (23000f, 1500f, 0f);
				break;
			default:
				ItemUpWindow.transform.localPosition = new Vector3 (1000f, 1500f, 0f);
				break;
		}
	}

}
