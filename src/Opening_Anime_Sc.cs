/*
 * Plays the opening by frame count. It fades Mahoujin out, fades BlackImage_A in, moves MapCv, and
 * fades BlackImage_B out. Then it shows the buttons, clears save_on and deactivates.
 */
using UnityEngine;
using UnityEngine.UI;

public class Opening_Anime_Sc : MonoBehaviour {
	
	public GameObject MapCv;
	public GameObject BtLeft;
	public GameObject BtRight;
	public GameObject OpeningBt;
	public GameObject Mahoujin;
	public GameObject BlackImage_A;
	public GameObject BlackImage_B;

	int kaunto;
	float toumei = 1f;

	void Start () {
		OpeningBt.SetActive (false);
	}

	void Update () {

		kaunto++;

		if (kaunto <= 50) {
			// 50 steps of 0.02 take the alpha from 1 to about 0 by frame 50.
			toumei = toumei - 0.02f;
			Mahoujin.GetComponent <Image> ().color = new Color (1f, 1f, 1f, toumei);
		}
		if (kaunto == 60) {
			Mahoujin.SetActive (false);
			toumei = 0f;
		}

		if (kaunto >= 61 && kaunto <= 85) {
			toumei = toumei + 0.04f;
			BlackImage_A.GetComponent <Image> ().color = new Color (0f, 0f, 0f, toumei);
		}

		// This runs after the fade-in step of the same frame, so it sets the alpha back to exactly
		// 1 before the 25 steps of 0.04 that start at frame 86.
		if (kaunto == 85) {
			MapCv.transform.localPosition = new Vector3 (-3000f, 16500f, 0f);
			toumei = 1f;
		}

		if (kaunto >= 86 && kaunto <= 110) {
			toumei = toumei - 0.04f;
			BlackImage_B.GetComponent <Image> ().color = new Color (0f, 0f, 0f, toumei);
		}

		if (kaunto == 110) {
			MapCv.transform.localPosition = new Vector3 (-2000f, 4500f, 0f);
			BtLeft.SetActive (true);
			BtRight.SetActive (true);
			g_root.save_on = 0;
			gameObject.SetActive (false);
		}
	}
}
