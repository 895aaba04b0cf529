using UnityEngine;

/// <summary>
/// An in-stream button of streamhappenings: 1 shows an advertisement (showads1), 2 turns on
/// sub-only chat (subchat2). streamhappenings reads them from extravaluenum12 and extravaluenum11.
/// </summary>
public class streamoptionbtn : MonoBehaviour {

	public int optionnr;

	void OnClick () {
		if (optionnr == 1) {
			gamermaster.extravaluenum12 = 1;
		}
		if (optionnr == 2) {
			gamermaster.extravaluenum11 = 1;
		}
	}
}
