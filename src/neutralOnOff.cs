/*
 * On click, activates the first linked object and deactivates the second.
 */
using UnityEngine;

public class neutralonoff : MonoBehaviour {
	public GameObject on;
	public GameObject off;

	void OnClick() {
		on.SetActive(true);
		off.SetActive(false);
	}
}
