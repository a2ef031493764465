/*
 * Starts the BgmCt object when se_on is 0, and on the title button picks a title scene by screen
 * shape.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class End_Title : MonoBehaviour {

	public GameObject BgmCt;
	int width;
	int height;

	void Start () {
		width = Screen.width;
		height = Screen.height;
		if (g_root.se_on == 0){
			BgmCt.SetActive (true);
		}
	}

	void Update () {
	}

	public void PushTitleBt () {
		// Title_B is loaded when width * 1.6 > height. For example, 1536x2048 gives 2457.6 and
		// loads Title_B, while 1080x1920 gives 1728 and loads Title.
		if (width * 1.6f > height){
			SceneManager.LoadScene ("Title_B");
		} else {
			SceneManager.LoadScene ("Title");
		}
	}

	public void Game_Review () {
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.Galverex.nunuko_tsudoi");
	}
}
