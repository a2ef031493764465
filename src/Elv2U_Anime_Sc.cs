/*
 * Runs an elevator ride timed in frames, stepping MapCv across a row every four frames and playing
 * a clip at 60. At 84 it clears save_on, shows both buttons and raises g_root.elv_u from 0 to 1.
 * At 134 the counter resets and the object deactivates.
 */
using UnityEngine;

public class Elv2U_Anime_Sc : MonoBehaviour {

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

		// A nonzero elv_u doubles the step and halves the ride's length. All cases and the 134
		// limit are even, so a count starting at 0 never skips them.
		if (g_root.elv_u >= 1) {kaunto = kaunto + 1;}

		switch (kaunto) {
			case 4:
				MapCv.transform.localPosition = new Vector3 (-6000f, 10500f, 0f);
				break;
			case 8:
				MapCv.transform.localPosition = new Vector3 (-7000f, 10500f, 0f);
				break;
			// The previous position is held three times as long as the other steps before the move
			// to the next row.
			case 20:
				MapCv.transform.localPosition = new Vector3 (-8000f, 10500f, 0f);
				break;
			case 24:
				MapCv.transform.localPosition = new Vector3 (0f, 13500f, 0f);
				break;
			case 28:
				MapCv.transform.localPosition = new Vector3 (-1000f, 13500f, 0f);
				break;
			case 32:
				MapCv.transform.localPosition = new Vector3 (-2000f, 13500f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-3000f, 13500f, 0f);
				break;
			case 40:
				MapCv.transform.localPosition = new Vector3 (-4000f, 13500f, 0f);
				break;
			case 44:
				MapCv.transform.localPosition = new Vector3 (-5000f, 13500f, 0f);
				break;
			case 48:
				MapCv.transform.localPosition = new Vector3 (-6000f, 13500f, 0f);
				break;
			case 52:
				MapCv.transform.localPosition = new Vector3 (-7000f, 13500f, 0f);
				break;
			case 56:
				MapCv.transform.localPosition = new Vector3 (-8000f, 13500f, 0f);
				break;
			case 60:
				MapCv.transform.localPosition = new Vector3 (-9000f, 13500f, 0f);
				sound01.PlayOneShot (sound01.clip);
				break;
			case 84:
				MapCv.transform.localPosition = new Vector3 (-8000f, 9000f, 0f);
				g_root.save_on = 0;
				BtLeft.SetActive (true);
				BtRight.SetActive (true);
				// Only a 0 is raised, so the 2 set by Elv3D_Anime_Sc is kept.
				if (g_root.elv_u == 0) {g_root.elv_u = 1;}
				break;
			default:
				break;
		}

		if (kaunto >= 134) {
			kaunto = 0;
			gameObject.SetActive (false);
		}
	}
}
