/*
 * On enable, shows a promotion bonus percentage built from saved game data; promotype picks the
 * formula and wording.
 */
using UnityEngine;

public class promohover : MonoBehaviour {


public UILabel promoeffect;

public int promotype;

private int promobase;
private int promobase2;

	void OnEnable () 
	{
	promobase = gamerdata.extradataslot1 + gamerdata.days+1;
	// Integer division floors here: with days 5 and slot 0, 5/2 = 2, giving 0 + 2 + 3 = 5.
	promobase2 = gamerdata.extradataslot2 + gamerdata.days/2 +3;
	if (promotype == 1)
	{promoeffect.text = "Promotion effect active\n+"+promobase+"% overall channel hype";}
	if (promotype == 2)
	{promoeffect.text = "Promotion boost active\n+"+promobase2+"% stream session hype";}
	}
	

	
	
	
}
