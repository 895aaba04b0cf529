/*
 * Animates an autosave notice: each enable resets the label and starts a coroutine that adds a dot
 * every 0.2 seconds, then deactivates the object after about 0.8 seconds.
 */
using UnityEngine;
using System.Collections;

public class autosavetext : MonoBehaviour {

	public UILabel gamesavedx;


	void OnEnable () 
	{
	gamesavedx.text = "Autosaving";
	StartCoroutine("showfast");
	}
	
	
	
	

public	IEnumerator showfast()
	{
	yield return new WaitForSeconds(0.2f);
	gamesavedx.text = "Autosaving.";
	yield return new WaitForSeconds(0.2f);
	gamesavedx.text = "Autosaving..";
	yield return new WaitForSeconds(0.2f);
	gamesavedx.text = "Autosaving...";
	yield return new WaitForSeconds(0.2f);
	StopCoroutine("showfast");
	gameObject.SetActive(false);
	}
	
		
}
