/*
 * Plays a door sequence timed in frames. Update advances kaunto once per frame and, on chosen
 * frames, moves MapCv to its next position and plays a clip. At frame 66 it clears g_root.save_on
 * and re-enables the left and right buttons. At 96 it resets the counter and deactivates, so it
 * runs again from the start when reactivated.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Door_Anime : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtLeft;
	public GameObject BtRight;

	int kaunto;

	AudioSource sound01;
	AudioSource sound02;
	AudioSource sound03;
	AudioSource sound04;
	AudioSource sound05;
	AudioSource sound06;

	void Start () {
		// Needs at least six AudioSource components on this object, in this order, or the indexing
		// throws.
		AudioSource[] audios = GetComponents<AudioSource>();
		sound01 = audios [0];
		sound02 = audios [1];
		sound03 = audios [2];
		sound04 = audios [3];
		sound05 = audios [4];
		sound06 = audios [5];
	}

	void Update () {

		kaunto++;

		switch (kaunto) {
			case 1:
				MapCv.transform.localPosition = new Vector3 (-2000f, 15000f, 0f);
				sound02.PlayOneShot (sound02.clip);
				break;
			// Five steps seven frames apart, each moving 1000 left with its own clip, then three
			// slower steps ten frames apart with no sound.
			case 8:
				MapCv.transform.localPosition = new Vector3 (-3000f, 15000f, 0f);
				sound03.PlayOneShot (sound03.clip);
				break;
			case 15:
				MapCv.transform.localPosition = new Vector3 (-4000f, 15000f, 0f);
				sound04.PlayOneShot (sound04.clip);
				break;
			case 22:
				MapCv.transform.localPosition = new Vector3 (-5000f, 15000f, 0f);
				sound05.PlayOneShot (sound05.clip);
				break;
			case 29:
				MapCv.transform.localPosition = new Vector3 (-6000f, 15000f, 0f);
				sound06.PlayOneShot (sound06.clip);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-7000f, 15000f, 0f);
				break;
			case 46:
				MapCv.transform.localPosition = new Vector3 (-8000f, 15000f, 0f);
				break;
			case 56:
				MapCv.transform.localPosition = new Vector3 (-9000f, 15000f, 0f);
				break;
			case 66:
				MapCv.transform.localPosition = new Vector3 (-8000f, 9000f, 0f);
				sound01.PlayOneShot (sound01.clip);
				g_root.save_on = 0;
				BtLeft.SetActive (true);
				BtRight.SetActive (true);
				break;
			default:
				break;
		}
			
		// The 30 frames after 66 keep the object active before it hides.
		if (kaunto >= 96) {
			kaunto = 0;
			gameObject.SetActive (false);
		}
	}
}
