using UnityEngine;

/// <summary>
/// A task category button of the administration: 1 expand, 2 recruit, 3 tournaments, 4 sponsor.
/// choosetaskmain and assignlockmain read it from extravaluenum1 when openthis is shown.
/// </summary>
public class choosetaskbtn : MonoBehaviour {

	public int categorynr;
	public GameObject closethis;
	public GameObject openthis;

	void OnClick () {
		gamermaster.extravaluenum1 = categorynr;
		closethis.SetActive (false);
		openthis.SetActive (true);
	}
}
