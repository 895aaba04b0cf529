/*
 * While enabled, waits a random 100 to 299 seconds, runs one of four critter animations picked at
 * random, and repeats this without end. Each moveN coroutine calls its ResetN to show its critter
 * at a fixed start point with a fixed texture and a sound, waits 5 s, tweens it along a short path
 * with texture swaps, then hides it. All four critters share one AudioSource and clip 0.
 */
using UnityEngine;
using System.Collections;

public class ratdice : MonoBehaviour   {
	
	/// <summary>
	/// Only index 0 is used, so at least one clip is required.
	/// </summary>
	public AudioClip[] audioClip;
	
	public GameObject critter1;
	public GameObject critter2;
	public GameObject critter3;
	public GameObject critter4;

	 int crittermove;
	 int critterdelay;

	void OnEnable(){
		// All critters start hidden; each move shows only its own critter.
		critter1.SetActive(false);
		critter2.SetActive(false);
		critter3.SetActive(false);
		critter4.SetActive(false);

		StartCoroutine("Spin");
	}

 /// <summary>
 /// Loops by restarting itself by name after one roll. The shortest gap between rolls is 1 + 100 =
 /// 101 s, longer than the longest move (move2, 10 s), so each move finishes before the next roll.
 /// </summary>
 public IEnumerator Spin()
 {
	// Integer Random.Range excludes its upper bound, so the delay is 100 to 299 whole seconds.
	critterdelay = Random.Range(100, 300);
	
   	yield return new WaitForSeconds(critterdelay);
	
	rolldice();
	
	
	yield return new WaitForSeconds(1);
	
	StopCoroutine("Spin");
	StartCoroutine("Spin");

 }

void rolldice()
		{ 
			// Integer Random.Range(1, 5) yields 1 to 4 with equal odds, one value for each move
			// coroutine.
			crittermove = Random.Range(1, 5);
			if (crittermove ==1){
				StartCoroutine("move1");
			}
			
			if (crittermove ==2){
				
				StartCoroutine("move2");
			}
			
			if (crittermove ==3){
				
				StartCoroutine("move3");
			}
			
			if (crittermove ==4){
				StartCoroutine("move4");
			}
			

		}

 
/// <summary>
/// Takes 8 s in total: critter1 enters at (422,96), moves left to (-46,107) and then to (-149,136),
/// turns its back, and steps to (-157,169.4) before it is hidden.
/// </summary>
public IEnumerator move1 () {
	
	Reset1();
	
		yield return new WaitForSeconds (5);
		
		TweenPosition.Begin(critter1.gameObject, 1.0f, new Vector3(-46,107,0));
		// Set after Begin, which supplies the TweenPosition. With false, the tween follows
		// Time.timeScale like the WaitForSeconds calls, so tweens and waits stay in step.
		critter1.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (1.5f);
		
		TweenPosition.Begin(critter1.gameObject, 0.3f, new Vector3(-149,136,0));
		critter1.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (0.3f);
		
		 critter1.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratback",typeof(Texture)) as Texture;
		 yield return new WaitForSeconds (1);
		
		TweenPosition.Begin(critter1.gameObject, 0.2f, new Vector3(-157,169.4f,0));
		critter1.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (0.2f);
		
		critter1.SetActive(false);
		
		StopCoroutine("move1");
		
}
 
 void Reset1()
	{
		critter1.SetActive(true);
		 // The zero-duration tween below snaps the critter to its start point; clip 0 marks its
		 // appearance.
		 critter1.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratleft",typeof(Texture)) as Texture;
		TweenPosition.Begin(critter1.gameObject, 0, new Vector3(422,96,0));
		critter1.GetComponent<TweenPosition>().ignoreTimeScale=false;
			audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.6f;
       	audio.volume = 0.1f;
		audio.Play();
	}
	

	
 /// <summary>
 /// Takes 10 s in total: critter2 rises from (303,-221) to (273,-17), swaps to left, right and back
 /// textures a second apart, then moves to (91,170).
 /// </summary>
 public IEnumerator move2 () {
	
	Reset2();
	
		yield return new WaitForSeconds (5);
		
		TweenPosition.Begin(critter2.gameObject, 0.7f, new Vector3(273,-17,0));
		critter2.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (2);
		
		 critter2.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratleft",typeof(Texture)) as Texture;
		 yield return new WaitForSeconds (1);
		 critter2.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratright",typeof(Texture)) as Texture;
		 yield return new WaitForSeconds (1);
		 critter2.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratback",typeof(Texture)) as Texture;
		
		// There is no wait between the texture change and this tween, so the back texture shows
		// for the whole 1 s move.
		TweenPosition.Begin(critter2.gameObject, 1, new Vector3(91,170,0));
		critter2.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (1);
		
		critter2.SetActive(false);
		
		StopCoroutine("move2");
		
}
 
 void Reset2()
	{
		critter2.SetActive(true);
		 critter2.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratback",typeof(Texture)) as Texture;
		TweenPosition.Begin(critter2.gameObject, 0, new Vector3(303,-221,0));
		critter2.GetComponent<TweenPosition>().ignoreTimeScale=false;
			audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.6f;
       	audio.volume = 0.1f;
		audio.Play();
	}
	
	/// <summary>
	/// Takes 8.5 s in total: critter3 starts facing front at (-157,169), moves to (-107,109), turns
	/// right and reaches (-5,109) in 0.2 s, pauses, then goes to (463,91).
	/// </summary>
	public IEnumerator move3 () {
	
	Reset3();
	
		yield return new WaitForSeconds (5);
		
		TweenPosition.Begin(critter3.gameObject, 0.5f, new Vector3(-107,109,0));
		critter3.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (0.5f);
		
		 critter3.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratright",typeof(Texture)) as Texture;
		 TweenPosition.Begin(critter3.gameObject, 0.2f, new Vector3(-5,109,0));
		critter3.GetComponent<TweenPosition>().ignoreTimeScale=false;
		 yield return new WaitForSeconds (2);
		
		TweenPosition.Begin(critter3.gameObject, 1, new Vector3(463,91,0));
		critter3.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (1);
		
		critter3.SetActive(false);
		
		StopCoroutine("move3");
		
}
 
 void Reset3()
	{
		critter3.SetActive(true);
		 critter3.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratfront",typeof(Texture)) as Texture;
		TweenPosition.Begin(critter3.gameObject, 0, new Vector3(-157,169,0));
		critter3.GetComponent<TweenPosition>().ignoreTimeScale=false;
			audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.6f;
       	audio.volume = 0.1f;
		audio.Play();
	}
	
	/// <summary>
	/// Takes 8.7 s in total: critter4 starts at (91,170), the point where move2 ends, goes to
	/// (257,12), turns right, then left, then front while it moves to (278,-243).
	/// </summary>
	public IEnumerator move4 () {
	
	Reset4();
	
		yield return new WaitForSeconds (5);
		
		TweenPosition.Begin(critter4.gameObject, 0.7f, new Vector3(257,12,0));
		critter4.GetComponent<TweenPosition>().ignoreTimeScale=false;
		
		yield return new WaitForSeconds (0.7f);
		
		critter4.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratright",typeof(Texture)) as Texture;
		
		yield return new WaitForSeconds (1);
		
		 critter4.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratleft",typeof(Texture)) as Texture;
		
		yield return new WaitForSeconds (1);
		
		 critter4.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratfront",typeof(Texture)) as Texture;
		
		
		TweenPosition.Begin(critter4.gameObject, 1, new Vector3(278,-243,0));
		critter4.GetComponent<TweenPosition>().ignoreTimeScale=false;
		yield return new WaitForSeconds (1);
		
		critter4.SetActive(false);
		
		StopCoroutine("move4");
		
}
 
 void Reset4()
	{
		critter4.SetActive(true);
		 critter4.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratfront",typeof(Texture)) as Texture;
		TweenPosition.Begin(critter4.gameObject, 0, new Vector3(91,170,0));
		critter4.GetComponent<TweenPosition>().ignoreTimeScale=false;
			audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.6f;
       	audio.volume = 0.1f;
		audio.Play();
	}
}
