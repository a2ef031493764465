/*
 * Runs a short frame-counted animation on the map canvas and then hands control back to the
 * buttons. Update advances a counter, and at fixed counts it moves the canvas between two x
 * positions. At 51 it drops the canvas to a new height, plays a sound, clears g_root.save_on and
 * shows the down button. At 81 the counter resets and the object disables itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PassE_Anime_Sc : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtDown;
	private int kaunto;
	private AudioSource sound01;

	// Use this for initialization
	void Start () {
		AudioSource[] sounds = GetComponents<AudioSource>();
		// Only the first AudioSource on this object is used, so at least one must be attached.
		sound01 = sounds[0];
	}
	
	// Update is called once per frame
	void Update () {
		kaunto++;
		switch (kaunto) {
		case 6:
			MapCv.transform.localPosition = new Vector3 (-3000f, 18000f, 0f);
			break;
		case 11:
			MapCv.transform.localPosition = new Vector3 (-2000f, 18000f, 0f);
			break;
		case 16:
			MapCv.transform.localPosition = new Vector3 (-3000f, 18000f, 0f);
			break;
		case 21:
			MapCv.transform.localPosition = new Vector3 (-2000f, 18000f, 0f);
			break;
		case 26:
			MapCv.transform.localPosition = new Vector3 (-3000f, 18000f, 0f);
			break;
		case 31:
			MapCv.transform.localPosition = new Vector3 (-2000f, 18000f, 0f);
			break;
		case 36:
			MapCv.transform.localPosition = new Vector3 (-3000f, 18000f, 0f);
			break;
		case 41:
			MapCv.transform.localPosition = new Vector3 (-2000f, 18000f, 0f);
			break;
		case 51:
			MapCv.transform.localPosition = new Vector3 (-3000f, 9000f, 0f);
			sound01.PlayOneShot(sound01.clip);
			g_root.save_on = 0;
			BtDown.SetActive (true);
			break;
		default:
			break;
		}
		//カウント終了制御
		if (kaunto >= 81) {
			kaunto = 0;
			//このスクリプトを停止、非表示、制御を返却し、ボタンシーンで制御
			gameObject.SetActive (false);
		}
	}
}
