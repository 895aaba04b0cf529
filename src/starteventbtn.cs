/*
 * On click, activates fader, waits one second, then sets gamermaster.gametrigger to 80 and hides
 * neutraloff.
 */
using UnityEngine;
using System.Collections;

public class starteventbtn : MonoBehaviour {

public GameObject neutraloff;

public GameObject fader;
	
	void OnClick () {
		
		StartCoroutine("energyrefill");
		
		}
	
	public IEnumerator energyrefill (){
		
		fader.SetActive(true);
		
		yield return new WaitForSeconds(1f);
		
		gamermaster.gametrigger = 80;
		neutraloff.SetActive(false);
	
			
		StopCoroutine("energyrefill");

	}


}
