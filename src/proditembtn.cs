/*
 * Records itemid as the selected slot in gamermaster.extravaluenum8 when clicked, for produktmarks
 * and installgearbtn to read.
 */
using UnityEngine;

public class proditembtn : MonoBehaviour {

public int itemid;
	

	void OnClick () {
		gamermaster.extravaluenum8 = itemid;
		}
}
