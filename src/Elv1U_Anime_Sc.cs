/*
 * Runs an elevator ride timed in frames. It steps MapCv 1000 units right every four frames, jumps
 * rows, and plays a clip at 44. At 56 it clears save_on, sets g_root.elv_d to 2 and shows both
 * buttons. At 106 it resets and deactivates.
 */
using UnityEngine;

public class Elv1U_Anime_Sc : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtLeft;
	public GameObject BtRight;

	int kaunto;

	AudioSource sound01;

	void Start () {
		AudioSource[] audios = GetComponents<AudioSource>();
		sound01 = audios [0];
	}

	void Update () {

		kaunto++;

		// Once elv_d is 2 the count rises by 2 a frame, so the ride runs twice as fast. Every case
		// value and 106 are even, so none is skipped; for example, frame 56's step comes after 28
		// updates.
		if (g_root.elv_d == 2) {kaunto = kaunto + 1;}

		switch (kaunto) {
			case 4:
				MapCv.transform.localPosition = new Vector3 (-8000f, 12000f, 0f);
				break;
			case 8:
				MapCv.transform.localPosition = new Vector3 (-7000f, 12000f, 0f);
				break;
			case 12:
				MapCv.transform.localPosition = new Vector3 (-6000f, 12000f, 0f);
				break;
			case 16:
				MapCv.transform.localPosition = new Vector3 (-5000f, 12000f, 0f);
				break;
			case 20:
				MapCv.transform.localPosition = new Vector3 (-4000f, 12000f, 0f);
				break;
			case 24:
				MapCv.transform.localPosition = new Vector3 (-3000f, 12000f, 0f);
				break;
			case 28:
				MapCv.transform.localPosition = new Vector3 (-2000f, 12000f, 0f);
				break;
			case 32:
				MapCv.transform.localPosition = new Vector3 (-1000f, 12000f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (0f, 12000f, 0f);
				break;
			case 40:
				MapCv.transform.localPosition = new Vector3 (-9000f, 10500f, 0f);
				break;
			case 44:
				MapCv.transform.localPosition = new Vector3 (-8000f, 10500f, 0f);
				sound01.PlayOneShot (sound01.clip);
				break;
			case 56:
				MapCv.transform.localPosition = new Vector3 (0f, 16500f, 0f);
				g_root.save_on = 0;
				g_root.elv_d = 2;
				BtLeft.SetActive (true);
				BtRight.SetActive (true);
				break;
			default:
				break;
		}

		if (kaunto >= 106) {
			kaunto = 0;
			gameObject.SetActive (false);
		}
	}
}
