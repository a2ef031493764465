/*
 * Counts g_root.bt_a_cnt down each frame and deactivates this object at zero.
 */
using UnityEngine;

public class Bt_A_Sc : MonoBehaviour {
	
	void Start () {
	}

	void Update () {
		if (g_root.bt_a_cnt >= 1) {
			g_root.bt_a_cnt--;
		} else {
			gameObject.SetActive (false);
		}
	}
}
