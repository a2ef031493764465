/*
 * Runs an elevator ride timed in frames, stepping MapCv left to right every four frames, then
 * jumping and playing a clip at 44. At 56 it clears save_on, sets g_root.elv_u to 2 and shows both
 * buttons. At 106 it resets and deactivates.
 */
using UnityEngine;

public class Elv3D_Anime_Sc : MonoBehaviour {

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

		// Once elv_u is 2 the count rises by 2 a frame. Because this takes effect from frame 56 of
		// the first ride, the rest of that run also speeds up, and 106 stays reachable since every
		// value stays even.
		if (g_root.elv_u == 2) {kaunto = kaunto + 1;}

		switch (kaunto) {
			case 4:
				MapCv.transform.localPosition = new Vector3 (-9000f, 13500f, 0f);
				break;
			case 8:
				MapCv.transform.localPosition = new Vector3 (-8000f, 13500f, 0f);
				break;
			case 12:
				MapCv.transform.localPosition = new Vector3 (-7000f, 13500f, 0f);
				break;
			case 16:
				MapCv.transform.localPosition = new Vector3 (-6000f, 13500f, 0f);
				break;
			case 20:
				MapCv.transform.localPosition = new Vector3 (-5000f, 13500f, 0f);
				break;
			case 24:
				MapCv.transform.localPosition = new Vector3 (-4000f, 13500f, 0f);
				break;
			case 28:
				MapCv.transform.localPosition = new Vector3 (-3000f, 13500f, 0f);
				break;
			case 32:
				MapCv.transform.localPosition = new Vector3 (-2000f, 13500f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-1000f, 13500f, 0f);
				break;
			case 40:
				MapCv.transform.localPosition = new Vector3 (0f, 13500f, 0f);
				break;
			case 44:
				MapCv.transform.localPosition = new Vector3 (-8000f, 10500f, 0f);
				sound01.PlayOneShot (sound01.clip);
				break;
			case 56:
				MapCv.transform.localPosition = new Vector3 (-4000f, 6000f, 0f);
				g_root.save_on = 0;
				g_root.elv_u = 2;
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
