using UnityEngine;

/// <summary>
/// Who does the chosen task: 1 you, 2 your staff. finaltaskbtn reads it from extravaluenum2.
/// </summary>
public class assigntaskbtn : MonoBehaviour {

	public int staffnr;
	public GameObject closethis;
	public GameObject openthis;

	void OnClick () {
		gamermaster.extravaluenum2 = staffnr;
		closethis.SetActive (false);
		openthis.SetActive (true);
	}
}
