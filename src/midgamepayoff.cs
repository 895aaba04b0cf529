/*
 * On enable, turns three gamermaster settings into random point values and writes them to the
 * playstyle, mentality and focus labels.
 */
using UnityEngine;

public class midgamepayoff : MonoBehaviour {
	public UILabel playstyletext;
	public UILabel mentalitytext;
	public UILabel focustext;
	private int slider1pt;
	private int slider2pt;
	private int slider3pt;
	void OnEnable(){
		// A setting of 1 gives 1 to 4, 0 gives 5 or 6, and 2 gives 7 to 10, because the int
		// Random.Range excludes its upper bound; any other value keeps the previous number.
		if(gamermaster.extravaluenum9 == 1){slider1pt = Random.Range(1,5);}
		if(gamermaster.extravaluenum9 == 0){slider1pt = Random.Range(5,7);}
		if(gamermaster.extravaluenum9 == 2){slider1pt = Random.Range(7,11);}
		if(gamermaster.extravaluenum8 == 1){slider2pt = Random.Range(1,5);}
		if(gamermaster.extravaluenum8 == 0){slider2pt = Random.Range(5,7);}
		if(gamermaster.extravaluenum8 == 2){slider2pt = Random.Range(7,11);}
		if(gamermaster.extravaluenum10 == 1){slider3pt = Random.Range(1,5);}
		if(gamermaster.extravaluenum10 == 0){slider3pt = Random.Range(5,7);}
		if(gamermaster.extravaluenum10 == 2){slider3pt = Random.Range(7,11);}
		playstyletext.text = ""+slider1pt; mentalitytext.text = ""+slider2pt; focustext.text = ""+slider3pt;
	}
}
