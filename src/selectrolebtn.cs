/*
 * Clicking hides the window assigned to thiswindow, with no other effect.
 */
using UnityEngine;

public class selectrolebtn : MonoBehaviour {

	public GameObject thiswindow;

	void OnClick ()
	{
		thiswindow.SetActive(false);
	}

}
