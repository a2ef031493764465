/*
 * Moves MapCv three times, at frames 3, 6 and 9. On frame 9 it clears save_on and shows BtDown,
 * and on frame 10 it resets the counter and deactivates.
 */
using UnityEngine;

public class MissAnime_Sc : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtDown;

	int kaunto;

	void Start () {
	}

	void Update () {
		kaunto++;

		switch (kaunto) {
			case 3:
				MapCv.transform.localPosition = new Vector3 (-8000f, 18000f, 0f);
				break;
			case 6:
				MapCv.transform.localPosition = new Vector3 (-5000f, 10500f, 0f);
				break;
			case 9:
				MapCv.transform.localPosition = new Vector3 (-7000f, 6000f, 0f);
				g_root.save_on = 0;
				BtDown.SetActive (true);
				break;
			default:
				break;
		}

		if (kaunto >= 10) {
			kaunto = 0;
			gameObject.SetActive (false);
		}
	}
}
