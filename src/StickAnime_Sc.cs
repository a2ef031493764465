/*
 * Slides the map canvas left in three 1000-unit steps, each with its own sound, then ends in a
 * branch chosen by g_root.ichi. At 6 it shows the down button and at 3 the left and right buttons;
 * both play a sound and clear g_root.save_on. Any other ichi value gets only the slide. At 81 the
 * counter resets and the object disables itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class StickAnime_Sc : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtDown;
	public GameObject BtRight;
	public GameObject BtLeft;
	private int kaunto;
	private AudioSource sound01;
	private AudioSource sound02;
	private AudioSource sound03;
	private AudioSource sound04;

	// Use this for initialization
	void Start () {
		AudioSource[] sounds = GetComponents<AudioSource>();
		sound01 = sounds[0];
		sound02 = sounds[1];
		sound03 = sounds[2];
		// Needs at least four AudioSources on this object, in this order.
		sound04 = sounds[3];
		//場面確認
		if (g_root.ichi == 6)
			//1ターンカウント済み
			kaunto = 10;
	}
	
	// Update is called once per frame
	void Update () {
		kaunto++;
		switch (kaunto) {
		case 11:
			MapCv.transform.localPosition = new Vector3 (-2000f, 10500f, 0f);
			sound02.PlayOneShot(sound02.clip);
			break;
		case 21:
			MapCv.transform.localPosition = new Vector3 (-3000f, 10500f, 0f);
			sound03.PlayOneShot(sound03.clip);
			break;
		case 31:
			MapCv.transform.localPosition = new Vector3 (-4000f, 10500f, 0f);
			sound04.PlayOneShot(sound04.clip);
			break;
		default:
			break;
		}

		//アクセス場面をチェック
		if (kaunto == 32 && g_root.ichi == 6) {
			MapCv.transform.localPosition = new Vector3 (-5000f, 0f, 0f);
			sound01.PlayOneShot(sound01.clip);
			g_root.save_on = 0;
			BtDown.SetActive (true);
		}

		//アクセス場面をチェック
		if (kaunto == 41 && g_root.ichi == 3) {
			MapCv.transform.localPosition = new Vector3 (-2000f, 0f, 0f);
			sound01.PlayOneShot(sound01.clip);
			g_root.save_on = 0;
			BtLeft.SetActive (true);
			BtRight.SetActive (true);
		}

		//カウント終了制御
		if (kaunto >= 81) {
			kaunto = 0;
			//このスクリプトを停止、非表示、制御を返却し、ボタンシーンで制御
			gameObject.SetActive (false);
		}
	}
}
