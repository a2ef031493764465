/*
 * Steps MapCv through three positions at frames 21, 41 and 61, plays a clip at 61, then at frame
 * 91 loads one of two ending scenes by screen shape.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Ending_Anime_Sc : MonoBehaviour {

	public GameObject MapCv;

	int kaunto;
	int width;
	int height;

	AudioSource sound01;

	void Start () {
		width = Screen.width;
		height = Screen.height;
		AudioSource[] audios = GetComponents<AudioSource>();
		sound01 = audios [0];
	}

	void Update () {

		kaunto++;

		switch (kaunto) {
			case 21:
				MapCv.transform.localPosition = new Vector3 (-5000f, 18000f, 0f);
				break;
			case 41:
				MapCv.transform.localPosition = new Vector3 (-6000f, 18000f, 0f);
				break;
			case 61:
				MapCv.transform.localPosition = new Vector3 (-7000f, 18000f, 0f);
				sound01.PlayOneShot (sound01.clip);
				break;
			default:
				break;
		}
			
		if (kaunto == 91) {
			// Uses the same aspect rule as End_Title: a screen wider than 1 : 1.6 loads Ending_B.
			if (width * 1.6f > height){
				SceneManager.LoadScene ("Ending_B");
			} else {
				SceneManager.LoadScene ("Ending");
			}
		}
	}
}
