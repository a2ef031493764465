/*
 * Picks the title scene once at startup from the screen's proportions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ScreenC : MonoBehaviour {

	int width;
	int height;
	// Use this for initialization
	void Start () {
		width = Screen.width;
		height = Screen.height;
		// A 1080x1920 screen gives 1728 < 1920, so Title loads; a 1536x2048 screen gives 2457.6 >
		// 2048, so Title_B loads.
		if (width * 1.6f > height)
			//4:3はスクロールあり
			SceneManager.LoadScene ("Title_B");
		else
			//16:9はスクロールなし
			SceneManager.LoadScene ("Title");
	}
}
