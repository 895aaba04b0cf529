/*
 * Shows the linked object by activating it when this one is clicked.
 */
using UnityEngine;

public class neutralonbtn : MonoBehaviour {
	public GameObject on;

	void OnClick() {
		on.SetActive(true);
	}
}
