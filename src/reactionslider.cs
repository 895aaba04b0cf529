/*
 * Runs a timed panel. On enable, one coroutine steps a label from "10 sec" to "TIME IS UP" every
 * 0.7 seconds, while another lowers a value from 1 by 0.1 per second that Update copies to the
 * attached UISlider. When that value reaches zero, gamermaster.valuenum8 is zeroed and
 * reactionmain is hidden.
 */
using UnityEngine;
using System.Collections;

public class reactionslider : MonoBehaviour {

	public GameObject reactionmain;
	public UILabel secleft;
	float bfcountdown;
	float target;

	// Use this for initialization
	void OnEnable () {
		StartCoroutine ("countdowntext");
		target = 0f;
		// Reset on every enable so each showing starts with the slider full.
		bfcountdown = 1f;
		StartCoroutine ("progresscount");
	}


	void OnDisable(){
		StopCoroutine ("progresscount");

	}

	private void Update () {
		gameObject.GetComponent<UISlider> ().value = bfcountdown;

	}

	public IEnumerator countdowntext(){
		yield return new WaitForSeconds (0.7f);
		secleft.text = "10 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "9 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "8 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "7 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "6 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "5 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "4 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "3 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "2 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "1 sec";
		yield return new WaitForSeconds (0.7f);
		secleft.text = "TIME IS UP";

		StopCoroutine ("countdowntext");
	}

	public IEnumerator progresscount(){
		
		// Tested before decrementing, so the panel hides on the pass after the value first drops
		// to zero or below.
		if (bfcountdown <= target) {
			StopCoroutine("countdowntext");
			StopCoroutine("progresscount");
			gamermaster.valuenum8 = 0;
			reactionmain.SetActive(false);
		}else{
			
			bfcountdown = bfcountdown - 0.1f;			
			yield return new WaitForSeconds (1f);
			
			StopCoroutine ("progresscount");
			// Restarting by name makes each run one step plus a one-second wait, forming the loop.
			StartCoroutine ("progresscount");
			
		}
		
		
	}

}
