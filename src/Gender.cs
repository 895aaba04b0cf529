/*
 * Components that react to their GameObject being enabled, each reading shared static gamerdata
 * fields or driving NGUI tweens. The texture components load one texture from Resources into the
 * UITexture on the same object, chosen by gamerdata.gender (1 or 2) or built from
 * gamerdata.favcolor. toonjump hides its text and button, snaps the ladder and character to start
 * poses, then runs a timed coroutine of tweens and sounds that ends by showing the text and then
 * the button. viewerpopup and xppopup place an icon at a random start point, tween it to a random
 * end point, then deactivate the icon.
 */
using UnityEngine;
using System.Collections;

public class stuffgender : MonoBehaviour {

	void OnEnable () {
		// A gender other than 1 or 2 matches neither branch, so the texture already on the
		// UITexture stays in place.
		if(gamerdata.gender==1){
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Stuffs/stuff1", typeof(Texture)) as Texture;	
		}if(gamerdata.gender==2){		
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Stuffs/stuff2", typeof(Texture)) as Texture;
		}		
	}	
}

/// <summary>
/// Gender 1 gets tavla1 and gender 2 gets tavla3; tavlagender2 below maps the same genders to
/// tavla2 and tavla4.
/// </summary>
public class tavlagender : MonoBehaviour {

	void OnEnable () {
		if(gamerdata.gender==1){
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Tavlor/tavla1", typeof(Texture)) as Texture;	
		}if(gamerdata.gender==2){		
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Tavlor/tavla3", typeof(Texture)) as Texture;
		}		
	}	
}

public class tavlagender2 : MonoBehaviour {

	void OnEnable () {
		if(gamerdata.gender==1){
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Tavlor/tavla2", typeof(Texture)) as Texture;	
		}if(gamerdata.gender==2){		
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Tavlor/tavla4", typeof(Texture)) as Texture;
		}		
	}	
}

public class toonjump : MonoBehaviour {

	/// <summary>
	/// Needs at least three clips: index 0 is looped while the ladder moves, 1 plays on the hop,
	/// and 2 plays on every wobble.
	/// </summary>
	public AudioClip[] audioClip;
	public GameObject stege;
	public GameObject toon;
	public GameObject text;
	public GameObject btn;

	/// <summary>
	/// Each enable resets the poses with zero-duration tweens, so re-enabling the object replays
	/// the sequence from the same start.
	/// </summary>
	void OnEnable () {
		btn.SetActive(false);
		text.SetActive(false);		
		TweenPosition.Begin(stege.gameObject, 0f, new Vector3(0, 665, 0));
		TweenPosition.Begin(toon.gameObject, 0f, new Vector3(0, 15, 0));
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 0));
		TweenScale.Begin(toon.gameObject, 0f, new Vector3(1, 1, 1));
		// Started by string name so the coroutine can also be stopped by that name.
		StartCoroutine("play");
	}

	/// <summary>
	/// Timeline: after 2s the ladder slides from y 665 to 220 over 2s while clip 0 loops, then the
	/// loop stops; 1s later the toon hops from y 15 to 48 and grows 5% in 0.5s; after that comes
	/// the long climb with its wobble.
	/// </summary>
	public IEnumerator play(){
	
		yield return new WaitForSeconds(2f);
		
		TweenPosition.Begin(stege.gameObject, 2f, new Vector3(0, 220, 0));

		// Uses the AudioSource on this same GameObject through the component shortcut property.
		audio.clip = audioClip[0];
		audio.loop = true;		
		audio.volume = 0.5f;
		audio.pitch = 1f;		
		audio.Play();
		
		yield return new WaitForSeconds(2f);
		
		audio.loop = false;
		audio.Stop();
	
		yield return new WaitForSeconds(1f);

		audio.clip = audioClip[1];
		audio.volume = 0.3f;
		audio.pitch = 2f;
		audio.Play();
		
		TweenPosition.Begin(toon.gameObject, 0.5f, new Vector3(0, 48, 0));
		TweenScale.Begin(toon.gameObject, 0.5f, new Vector3(1.05f, 1.05f, 1));
		
		yield return new WaitForSeconds(0.5f);

		// The 7s climb to y 491 overlaps 14 rotation flips between +5 and -5 degrees, with 13
		// half-second gaps (6.5s). The 1s wait after the last flip brings the total to 7.5s, so
		// the text appears just after the climb ends.
		TweenPosition.Begin(toon.gameObject, 7f, new Vector3(0, 491, 0));				
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);
		
		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, 5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
	
		yield return new WaitForSeconds(0.5f);

		TweenRotation.Begin(toon.gameObject, 0f, Quaternion.Euler(0, 0, -5));
		audio.clip = audioClip[2];
		audio.volume = 0.3f;
		audio.pitch = 3f;
		audio.Play();
		
		yield return new WaitForSeconds(1f);		
		
		text.SetActive(true);
			
		// The button appears 4s after the text.
		yield return new WaitForSeconds(4f);
		
		btn.SetActive(true);
										
		StopCoroutine("play");
	}
}

public class viewerpopup : MonoBehaviour {

	public GameObject icon;
	private float dicestartx;
	private float dicestarty;
	private float diceendx;
	private float diceendy;

	void OnEnable () {	
			
		// The start is x in -30..30 and y in 50..80, set instantly by the zero-duration tween.
		dicestartx = Random.Range(-30f, 30f);
		dicestarty = Random.Range(50f, 80f);		

		TweenPosition.Begin(icon.gameObject, 0f, new Vector3(dicestartx, dicestarty, 0));	
		// TweenPosition.Begin leaves a TweenPosition on the icon, which GetComponent then finds;
		// false makes the tween follow Time.timeScale.
		icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		// Restores full opacity, because the previous run faded the icon to 0.
		TweenAlpha.Begin(icon.gameObject, 0f, 1);
		
		StartCoroutine("start");
	}
	
	public IEnumerator start(){
			
		// The end y of 100..120 always lies above the start y of 50..80, so the icon drifts
		// upward; for example, (10, 60) moves to (-40, 110).
		diceendx = Random.Range(-90f, 90f);
		diceendy = Random.Range(100f, 120f);

		TweenPosition.Begin(icon.gameObject, 1.5f, new Vector3(diceendx, diceendy, 0));
		icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
				
		yield return new WaitForSeconds(1f);
		
		// The fade starts at 1s and lasts 0.5s, so it finishes together with the 1.5s move, just
		// before the icon is deactivated.
		TweenAlpha.Begin(icon.gameObject, 0.5f, 0);
		
		yield return new WaitForSeconds(0.5f);
		
		StopCoroutine("start");
		icon.SetActive(false);	
	}
}

public class wallcolortex : MonoBehaviour {

	void OnEnable () {
	    // favcolor is appended to the path, so favcolor 3 loads "Toons/wall3".
	    gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/wall"+gamerdata.favcolor, typeof(Texture)) as Texture;
	}
}

public class weightgender : MonoBehaviour {

	void OnEnable () {
		if(gamerdata.gender==1){
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Exercises/weight1", typeof(Texture)) as Texture;	
		}if(gamerdata.gender==2){		
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Exercises/weight2", typeof(Texture)) as Texture;
		}		
	}	
}

public class xppopup : MonoBehaviour {

	public GameObject icon;
	private float dicestartx;
	private float dicestarty;
	private float diceendx;
	private float diceendy;

	void OnEnable () {	
			
		dicestartx = Random.Range(-30f, 30f);
		dicestarty = Random.Range(50f, 80f);		

		// Unlike viewerpopup, no alpha is reset here, so the icon keeps its current opacity.
		TweenPosition.Begin(icon.gameObject, 0f, new Vector3(dicestartx, dicestarty, 0));	
		icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		StartCoroutine("start");
		
	}
	
	public IEnumerator start(){
			
		// Sets game speed globally to normal; WaitForSeconds counts scaled time, so this also
		// makes the waits below last real seconds.
		Time.timeScale = 1;

		yield return new WaitForSeconds(1.5f);
		
		diceendx = Random.Range(-90f, 90f);
		// The end y of 300..350 sends the icon much higher than the viewer popup does.
		diceendy = Random.Range(300f, 350f);

		TweenPosition.Begin(icon.gameObject, 1f, new Vector3(diceendx, diceendy, 0));
		icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
						
		yield return new WaitForSeconds(1f);
		
		StopCoroutine("start");
		// The 1s wait matches the tween length, so the icon hides once it reaches its end point.
		icon.SetActive(false);	
	}
}
