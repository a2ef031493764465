/*
 * Shakes MapCv between two positions every five frames from 6 to 41. At frame 51 it jumps to a new
 * position, plays a clip, clears g_root.save_on and shows BtDown. At 81 it resets its counter and
 * deactivates, so it can play again when reactivated.
 */
using UnityEngine;

public class PassD_Anime_Sc : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtDown;

	int kaunto;

	AudioSource sound01;

	void Start () {
		// Needs at least one AudioSource on this object.
		AudioSource[] audios = GetComponents<AudioSource>();
		sound01 = audios [0];
	}

	void Update () {
		kaunto++;

		switch (kaunto) {
			case 6:
				MapCv.transform.localPosition = new Vector3 (-1000f, 18000f, 0f);
				break;
			case 11:
				MapCv.transform.localPosition = new Vector3 (0f, 18000f, 0f);
				break;
			case 16:
				MapCv.transform.localPosition = new Vector3 (-1000f, 18000f, 0f);
				break;
			case 21:
				MapCv.transform.localPosition = new Vector3 (0f, 18000f, 0f);
				break;
			case 26:
				MapCv.transform.localPosition = new Vector3 (-1000f, 18000f, 0f);
				break;
			case 31:
				MapCv.transform.localPosition = new Vector3 (0f, 18000f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-1000f, 18000f, 0f);
				break;
			case 41:
				MapCv.transform.localPosition = new Vector3 (0f, 18000f, 0f);
				break;
			// Ten frames after the last shake, this step plays the sound and hands control back.
			case 51:
				MapCv.transform.localPosition = new Vector3 (-6000f, 9000f, 0f);
				sound01.PlayOneShot (sound01.clip);
				g_root.save_on = 0;
				BtDown.SetActive (true);
				break;
			default:
				break;
		}

		if (kaunto >= 81) {
			kaunto = 0;
			gameObject.SetActive (false);
		}
	}
}
