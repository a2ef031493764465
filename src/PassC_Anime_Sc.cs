/*
 * Shakes MapCv back and forth every five frames from 6 to 41. At frame 51 it lands on a new
 * position, plays a clip, clears g_root.save_on and shows BtDown. At frame 81 it resets the
 * counter and deactivates, so a later activation starts again from frame 1.
 */
using UnityEngine;

public class PassC_Anime_Sc : MonoBehaviour {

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
				MapCv.transform.localPosition = new Vector3 (-9000f, 16500f, 0f);
				break;
			case 11:
				MapCv.transform.localPosition = new Vector3 (-8000f, 16500f, 0f);
				break;
			case 16:
				MapCv.transform.localPosition = new Vector3 (-9000f, 16500f, 0f);
				break;
			case 21:
				MapCv.transform.localPosition = new Vector3 (-8000f, 16500f, 0f);
				break;
			case 26:
				MapCv.transform.localPosition = new Vector3 (-9000f, 16500f, 0f);
				break;
			case 31:
				MapCv.transform.localPosition = new Vector3 (-8000f, 16500f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-9000f, 16500f, 0f);
				break;
			case 41:
				MapCv.transform.localPosition = new Vector3 (-8000f, 16500f, 0f);
				break;
			// Ten frames after the last shake, this is the step that plays the sound and hands
			// control back.
			case 51:
				MapCv.transform.localPosition = new Vector3 (-7000f, 7500f, 0f);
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
