/*
 * Stores this button's answerid in gamermaster.extravaluenum15 when clicked.
 */
using UnityEngine;

public class answerbtn : MonoBehaviour {
	public int answerid; // 1 or 2 or 3
	void OnClick () {
		gamermaster.extravaluenum15 = answerid;
	}
}
