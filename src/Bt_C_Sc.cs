/*
 * Counts g_root.bt_c_cnt down each frame and deactivates this object at zero.
 */
using UnityEngine;

public class Bt_C_Sc : MonoBehaviour {

	void Start () {
	}

	void Update () {
		if (g_root.bt_c_cnt >= 1) {
			g_root.bt_c_cnt--;
		} else {
			gameObject.SetActive (false);
		}
	}
}
