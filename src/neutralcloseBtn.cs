/*
 * Hides the linked object by deactivating it when this one is clicked.
 */
using UnityEngine;

public class neutralclosebtn : MonoBehaviour {
	public GameObject closethis;

	void OnClick() {
		closethis.SetActive(false);
	}
}
