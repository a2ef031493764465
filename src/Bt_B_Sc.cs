/*
 * Counts g_root.bt_b_cnt down each frame and deactivates this object at zero.
 */
using UnityEngine;

public class Bt_B_Sc : MonoBehaviour {
	
	void Start () {
	}

	void Update () {
		if (g_root.bt_b_cnt >= 1) {
			g_root.bt_b_cnt--;
		} else {
			gameObject.SetActive (false);
		}
	}
}
