/*
 * Each frame, sets this object's UITexture to the flag loaded from Resources as Flags/rFlag plus
 * the nation number at list position topnr.
 */
using UnityEngine;

public class topflagtex : MonoBehaviour
{

int flaggan;

public int topnr ;

void Update (){

	// A topnr outside 1 to 8 keeps flaggan's last value, 0 at first.
	if (topnr == 1){flaggan = topstreamlist.listnation1;}
	
	if (topnr == 2){flaggan = topstreamlist.listnation2;}
	
	if (topnr == 3){flaggan = topstreamlist.listnation3;}
	
	if (topnr == 4){flaggan = topstreamlist.listnation4;}
	
	if (topnr == 5){flaggan = topstreamlist.listnation5;}
	
	if (topnr == 6){flaggan = topstreamlist.listnation6;}
	
	if (topnr == 7){flaggan = topstreamlist.listnation7;}
	
	if (topnr == 8){flaggan = topstreamlist.listnation8;}
	
	gameObject.GetComponent <UITexture >().mainTexture = Resources.Load("Flags/rFlag"+flaggan,typeof(Texture)) as Texture;	
	
}	


}
