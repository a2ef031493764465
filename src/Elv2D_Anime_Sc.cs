/*
 * Runs an elevator ride timed in frames, walking MapCv through two rows of positions and playing a
 * clip at 60. At 84 it clears save_on, shows both buttons and raises g_root.elv_d from 0 to 1. At
 * 134 it resets its counter and deactivates.
 */
using UnityEngine;

public class Elv2D_Anime_Sc : MonoBehaviour {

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

		// Any nonzero elv_d doubles the step, so later rides take half the frames. Because 84 is
		// even, setting elv_d there makes the remaining frames step by two and still land on 134.
		if (g_root.elv_d >= 1) {kaunto = kaunto + 1;}

		switch (kaunto) {
			case 4:
				MapCv.transform.localPosition = new Vector3 (-6000f, 10500f, 0f);
				break;
			case 8:
				MapCv.transform.localPosition = new Vector3 (-7000f, 10500f, 0f);
				break;
			// The gap from 8 to 20 holds the previous position three times longer than the other
			// steps.
			case 20:
				MapCv.transform.localPosition = new Vector3 (-8000f, 10500f, 0f);
				break;
			case 24:
				MapCv.transform.localPosition = new Vector3 (-9000f, 10500f, 0f);
				break;
			case 28:
				MapCv.transform.localPosition = new Vector3 (0f, 12000f, 0f);
				break;
			case 32:
				MapCv.transform.localPosition = new Vector3 (-1000f, 12000f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-2000f, 12000f, 0f);
				break;
			case 40:
				MapCv.transform.localPosition = new Vector3 (-3000f, 12000f, 0f);
				break;
			case 44:
				MapCv.transform.localPosition = new Vector3 (-4000f, 12000f, 0f);
				break;
			case 48:
				MapCv.transform.localPosition = new Vector3 (-5000f, 12000f, 0f);
				break;
			case 52:
				MapCv.transform.localPosition = new Vector3 (-6000f, 12000f, 0f);
				break;
			case 56:
				MapCv.transform.localPosition = new Vector3 (-7000f, 12000f, 0f);
				break;
			case 60:
				MapCv.transform.localPosition = new Vector3 (-8000f, 12000f, 0f);
				sound01.PlayOneShot (sound01.clip);
				break;
			case 84:
				MapCv.transform.localPosition = new Vector3 (-6000f, 7500f, 0f);
				g_root.save_on = 0;
				BtLeft.SetActive (true);
				BtRight.SetActive (true);
				// Only a 0 is raised, so a higher elv_d, such as the 2 set by Elv1U_Anime_Sc, is
				// kept.
				if (g_root.elv_d == 0) {g_root.elv_d = 1;}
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
