/*
 * On click, stores tournumber in gamermaster.extravaluenum15, then shows openthis and hides
 * itself.
 */
using UnityEngine;

public class opentourresult : MonoBehaviour {

	public int tournumber;
	public GameObject openthis;

	void OnClick () {

		gamermaster.extravaluenum15 = tournumber;

		openthis.SetActive (true);
		this.gameObject.SetActive (false);

	}
}
