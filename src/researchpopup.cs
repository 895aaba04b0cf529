/*
 * On each enable, snaps icon to a random point with x from -23 to 23 and y from 51 to 67, then
 * floats it over 2 s to a random point with x from -90 to 90 and y from 600 to 700.
 */
using UnityEngine;
using System.Collections;

public class researchpopup : MonoBehaviour {
	
	public	GameObject icon;
	
	
	private float dicestartx;
	private float dicestarty;
	private	float diceendx;
	private	float diceendy;
	
	
	void OnEnable(){
		
		dicestartx = Random.Range(-23f,23f);
		dicestarty = Random.Range(51f,67f);
		
		
		TweenPosition.Begin(icon.gameObject,0,new Vector3(dicestartx,dicestarty,0));
		
										
		StartCoroutine("start");		
	}

	 public IEnumerator start () {
	 
		diceendx = Random.Range(-90f,90f);
		diceendy = Random.Range(600f,700f);
		
		TweenPosition.Begin(icon.gameObject,2,new Vector3(diceendx,diceendy,0));
		
		// The wait matches the 2 s tween, so the icon is hidden only after it arrives.
		yield return new WaitForSeconds (2);
		
		StopCoroutine("start");
		
		icon.SetActive(false);
	}

		

}
