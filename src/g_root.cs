/*
 * Keeps the game's shared state as static ints that other scripts read and write, such as ichi and
 * save_on in the animation scripts, and handles the title-screen buttons. Start caches the screen
 * size, turns off multitouch and shows the continue button when a stored flag equals 1.
 * PushStartBt resets the state to fixed defaults, and LoadGame fills it from PlayerPrefs keys
 * prefixed Nunuko_. Both then play a sound and load Game_02 or Game_01 by the same ratio test that
 * ScreenC uses. The remaining handlers open a store page, quit, and show or hide the privacy
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class g_root : MonoBehaviour {

	/// <summary>
	/// These four start non-zero, and PushStartBt sets the same values again, so a new game matches
	/// a fresh launch.
	/// </summary>
	public static int map_a =2;
	public static int back_ichi =33;
	public static int ichi = 1;
	public static int save_on = 1;
	public static int item_a;
	public static int item_b;
	public static int item_c;
	public static int item_d;
	public static int item_e;
	public static int item_f;
	public static int item_g;
	public static int item_h;
	public static int item_i;
	public static int item_j;
	public static int item_k;
	public static int item_l;
	public static int item_m;
	public static int item_n;
	public static int item_o;
	public static int move_r;
	public static int move_l;
	public static int move_d;
	public static int hand;
	public static int bt_a_cnt;
	public static int bt_b_cnt;
	public static int bt_c_cnt;
	public static int pass_a;
	public static int pass_b;
	public static int pass_c;
	public static int pass_d;
	public static int pass_e;
	public static int pass_f;
	public static int panel_set_a;
	public static int panel_set_b;
	public static int panel_set_c;
	public static int elv_u;
	public static int elv_d;
	public static int souchi;
	public static int doll_a;
	public static int doll_b;
	public static int doll_c;
	public static int doll_d;
	public static int doll_e;
	public static int stick_a;
	public static int stick_b;
	public static int stick_c;
	public static int se_on;
	/// <summary>
	/// Holds the stored Nunuko_d_check flag, which is only compared with 1 in Start.
	/// </summary>
	private int d_check;
	public GameObject ContButton;
	public GameObject PrivacyPage;
	public GameObject NowLoading;
	/// <summary>
	/// Any Inspector value is replaced in Start by the first AudioSource on this object.
	/// </summary>
	public AudioSource sound01;

	/// <summary>
	/// Read once in Start, so a later rotation does not change the scene choice.
	/// </summary>
	int width;
	int height;

	// Use this for initialization
	void Start () {
		width = Screen.width;
		height = Screen.height;
		sound01 = GetComponent<AudioSource>();
		// This setting is global to the app, not to this scene, so it stays off in the game scenes
		// loaded later.
		Input.multiTouchEnabled = false;
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run the continue button
		// stays hidden.
		d_check = PlayerPrefs.GetInt ("Nunuko_d_check");
		if (d_check == 1) {
			ContButton.SetActive (true);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	//NewStartボタンの制御
	public void PushStartBt()
	{

		//NowLoading有効
		NowLoading.SetActive (true);
		//各変数を初期化
		item_a = 0;
		item_b = 0;
		item_c = 0;
		item_d = 0;
		item_e = 0;
		item_f = 0;
		item_g = 0;
		item_h = 0;
		item_i = 0;
		item_j = 0;
		item_k = 0;
		item_l = 0;
		item_m = 0;
		item_n = 0;
		item_o = 0;
		move_r = 0;
		move_l = 0;
		move_d = 0;
		map_a = 2;
		back_ichi = 33;
		ichi = 1;
		hand = 0;
		bt_a_cnt = 0;
		bt_b_cnt = 0;
		bt_c_cnt = 0;
		pass_a = 0;
		pass_b = 0;
		pass_c = 0;
		pass_d = 0;
		pass_e = 0;
		pass_f = 0;
		panel_set_a = 0;
		panel_set_b = 0;
		panel_set_c = 0;
		elv_u = 0;
		elv_d = 0;
		souchi = 0;
		doll_a = 0;
		doll_b = 0;
		doll_c = 0;
		doll_d = 0;
		doll_e = 0;
		stick_a = 0;
		stick_b = 0;
		stick_c = 0;
		se_on = 0;
		// save_on goes back to 1 here, while the animation scripts set it to 0.
		save_on = 1;
		//効果音
		sound01.PlayOneShot (sound01.clip);
		// Uses the same test as ScreenC, so a width greater than the height divided by 1.6 loads
		// Game_02.
		if (width * 1.6f > height)
			//ボタンシーン呼出
			SceneManager.LoadScene ("Game_02");
		else
			//ボタンシーン呼出
			SceneManager.LoadScene ("Game_01");
	}

	//Loadボタンの制御
	public void LoadGame()
    {

		//NowLoading有効
		NowLoading.SetActive (true);
		//各変数にPlayerPrefsを代入
		item_a = PlayerPrefs.GetInt ("Nunuko_item_a");
		// GetInt yields 0 for any key that was never written, so with no saved data map_a,
		// back_ichi and ichi load as 0 rather than the defaults 2, 33 and 1.
		item_b = PlayerPrefs.GetInt ("Nunuko_item_b");
		item_c = PlayerPrefs.GetInt ("Nunuko_item_c");
		item_d = PlayerPrefs.GetInt ("Nunuko_item_d");
		item_e = PlayerPrefs.GetInt ("Nunuko_item_e");
		item_f = PlayerPrefs.GetInt ("Nunuko_item_f");
		item_g = PlayerPrefs.GetInt ("Nunuko_item_g");
		item_h = PlayerPrefs.GetInt ("Nunuko_item_h");
		item_i = PlayerPrefs.GetInt ("Nunuko_item_i");
		item_j = PlayerPrefs.GetInt ("Nunuko_item_j");
		item_k = PlayerPrefs.GetInt ("Nunuko_item_k");
		item_l = PlayerPrefs.GetInt ("Nunuko_item_l");
		item_m = PlayerPrefs.GetInt ("Nunuko_item_m");
		item_n = PlayerPrefs.GetInt ("Nunuko_item_n");
		item_o = PlayerPrefs.GetInt ("Nunuko_item_o");
		move_r = PlayerPrefs.GetInt ("Nunuko_move_r");
		move_l = PlayerPrefs.GetInt ("Nunuko_move_l");
		move_d = PlayerPrefs.GetInt ("Nunuko_move_d");
		map_a = PlayerPrefs.GetInt ("Nunuko_map_a");
		back_ichi = PlayerPrefs.GetInt ("Nunuko_back_ichi");
		ichi = PlayerPrefs.GetInt ("Nunuko_ichi");
		pass_a = PlayerPrefs.GetInt ("Nunuko_pass_a");
		pass_b = PlayerPrefs.GetInt ("Nunuko_pass_b");
		pass_c = PlayerPrefs.GetInt ("Nunuko_pass_c");
		pass_d = PlayerPrefs.GetInt ("Nunuko_pass_d");
		pass_e = PlayerPrefs.GetInt ("Nunuko_pass_e");
		pass_f = PlayerPrefs.GetInt ("Nunuko_pass_f");
		panel_set_a = PlayerPrefs.GetInt ("Nunuko_panel_set_a");
		panel_set_b = PlayerPrefs.GetInt ("Nunuko_panel_set_b");
		panel_set_c = PlayerPrefs.GetInt ("Nunuko_panel_set_c");
		elv_u = PlayerPrefs.GetInt ("Nunuko_elv_u");
		elv_d = PlayerPrefs.GetInt ("Nunuko_elv_d");
		souchi = PlayerPrefs.GetInt ("Nunuko_souchi");
		doll_a = PlayerPrefs.GetInt ("Nunuko_doll_a");
		doll_b = PlayerPrefs.GetInt ("Nunuko_doll_b");
		doll_c = PlayerPrefs.GetInt ("Nunuko_doll_c");
		doll_d = PlayerPrefs.GetInt ("Nunuko_doll_d");
		doll_e = PlayerPrefs.GetInt ("Nunuko_doll_e");
		stick_a = PlayerPrefs.GetInt ("Nunuko_stick_a");
		stick_b = PlayerPrefs.GetInt ("Nunuko_stick_b");
		stick_c = PlayerPrefs.GetInt ("Nunuko_stick_c");
		se_on = PlayerPrefs.GetInt ("Nunuko_se_on");
		// These are not read from PlayerPrefs; they restart at 0 on every load, as in PushStartBt.
		hand = 0;
		bt_a_cnt = 0;
		bt_b_cnt = 0;
		bt_c_cnt = 0;
		save_on = 1;
		//効果音
		sound01.PlayOneShot (sound01.clip);
		// This branch matches PushStartBt, so loaded and new games use the same scene for a given
		// screen.
		if (width * 1.6f > height)
			//ボタンシーン呼出
			SceneManager.LoadScene ("Game_02");
		else
			//ボタンシーン呼出
			SceneManager.LoadScene ("Game_01");
	}

	//EvviLorボタンの制御
	public void EvviLor()
	{
		
		//ブラウザ呼出
		Application.OpenURL( "https://play.google.com/store/apps/dev?id=DEVELOPER_ID" ) ;
	}
	//Closeボタンの制御
	public void CloseGame()
	{

		//ゲーム終了
		Application.Quit();
	}
	//Privacyボタンの制御
	public void PrivacyPolicy()
	{
		// The privacy panel is shown here and hidden by PrivacyClose; nothing else in this class
		// touches it.
		PrivacyPage.SetActive (true);
	}
	//PrivacyCloseボタンの制御
	public void PrivacyClose()
	{
		PrivacyPage.SetActive (false);
	}
}
