/*
 * Hides this panel after toggling reloadstorage off and on, re-running its OnEnable.
 */
using UnityEngine;

public class closestoragebtn : MonoBehaviour {
	public GameObject off;
	public GameObject reloadstorage;
	void OnClick () {
		reloadstorage.SetActive(false);
		reloadstorage.SetActive(true);
		off.SetActive(false);
	}
}
