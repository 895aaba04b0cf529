/*
 * On each enable, places icon at a random point near the origin, floats it up over 1.5 s to a
 * random point 550 to 650 high, then hides it.
 */
using UnityEngine;
using System.Collections;

public class relaxpopup : MonoBehaviour {
	
	public	GameObject icon;
	
	
	private float dicestartx;
	private float dicestarty;
	private	float diceendx;
	private	float diceendy;
	
	
	void OnEnable(){
		
		// Float Random.Range includes both ends.
		dicestartx = Random.Range(-21f,21f);
		dicestarty = Random.Range(0f,26f);
		
		
		TweenPosition.Begin(icon.gameObject,0,new Vector3(dicestartx,dicestarty,0));
		
										
		StartCoroutine("start");		
	}

	 public IEnumerator start () {
	 
		diceendx = Random.Range(-90f,90f);
		diceendy = Random.Range(550f,650f);
		
		TweenPosition.Begin(icon.gameObject,1.5f,new Vector3(diceendx,diceendy,0));
		
		yield return new WaitForSeconds (1.5f);
		
		StopCoroutine("start");
		
		icon.SetActive(false);
	}

		

}
