/*
 * Plays a timed scene each time the object is enabled: a poison item drops in, the rat walks up to
 * it while rocking, eats with a looping sound, switches to a dead texture, then a text object
 * shows briefly and the group slides away and is disabled. OnEnable snaps every piece back to its
 * start pose so the scene can run again. The play coroutine then drives all timing with
 * WaitForSeconds, and each tween's duration is matched by the wait after it. All sounds go through
 * this object's single AudioSource, so each new clip replaces the one before.
 */
using UnityEngine;
using System.Collections;

public class ratcatcher : MonoBehaviour {
	/// <summary>
	/// Needs at least three clips: index 2 plays with the poison drop, index 0 with each rat move,
	/// and index 1 loops while the rat eats.
	/// </summary>
	public AudioClip[] audioClip;
	public	GameObject rat;
	public	GameObject poison;
	public	GameObject rats;
	/// <summary>
	/// ratpoison is snapped to y -50 at the start, then slid to y -558 and disabled at the end of
	/// play.
	/// </summary>
	public	GameObject ratpoison;
	public	GameObject text;
	
	void OnEnable(){
		
		// play leaves the dead texture on the rat, so the facing image is restored here.
		rat.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratright",typeof(Texture)) as Texture;
		
		// Zero-duration tweens place each object at once; without them a replay would start where
		// the last run ended, with the group at y -558 and the rat beside the poison.
		TweenPosition.Begin(ratpoison.gameObject,0,new Vector3(0,-50,0));
		TweenPosition.Begin(rat.gameObject,0,new Vector3(-600,-432,0));
		TweenPosition.Begin(poison.gameObject,0,new Vector3(68,545,0));
		
		  // play leaves the rat tilted at 5 degrees, so the rotation is zeroed here.
		  TweenRotation.Begin(rat.gameObject,0,Quaternion.Euler(0,0,0));
		 	
		
		// Started by its string name, which is the form StopCoroutine("play") matches.
		StartCoroutine("play");

	}
	
	 /// <summary>
	 /// Runs the whole scene in timed steps, about 14.8 s in total: 2 + 5.7 + 0.3 + 1.8 + 1 + 1 + 2
	 /// + 1 seconds of waits.
	 /// </summary>
	 public IEnumerator play () {
		
		// Clip 2, at pitch 2 and volume 0.3, goes with the 1 s poison drop from y 545 to y -12.
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.pitch = 2f;
       	audio.volume = 0.3f;
		audio.Play();
		
		
		 TweenPosition.Begin(poison.gameObject,1f,new Vector3(68,-12,0));
			
		// The 2 s wait lasts one second past the end of the drop, so the rat starts only after the
		// poison has landed.
		yield return new WaitForSeconds (2);
		
		// The rat crosses from x -600 to x -104 over 2 s while the rocking below runs.
		TweenPosition.Begin(rat.gameObject,2f,new Vector3(-104,-39,0));
		
			
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.6f;
       	audio.volume = 0.1f;
		audio.Play();
		
		// Rocking: each step tweens the z angle to 5 or 1 degrees over 0.1 s and waits the same
		// 0.1 s, so each tween ends as the next begins. Three blocks of 19 steps make 57 steps, or
		// 5.7 s, so the rat keeps rocking for about 3.7 s after the 2 s walk ends.
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		
		// The second block of 19 steps starts at 5 degrees, the same angle the first block ended
		// on, so the rat holds 5 degrees for 0.2 s at the seam.
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		
		// The third block repeats 5 degrees at its seam in the same way.
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		
		// Straightens the rat over 0.1 s with no wait, while it takes the last short step to
		// (-12,-26) in 0.3 s.
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,0));
		
		TweenPosition.Begin(rat.gameObject,0.3f,new Vector3(-12,-26,0));
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.6f;
       	audio.volume = 0.1f;
		audio.Play();
		
		yield return new WaitForSeconds (0.3f);
		
		
		// Eating: the tilt starts again, and clip 1 loops at pitch 3 for 18 tilt steps, which is
		// 1.8 s.
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
		
		audio.clip = audioClip[1];
		// With loop set to true, the clip keeps playing until the Stop call below.
		audio.loop = true;
		audio.pitch = 3f;
       	audio.volume = 0.1f;
		audio.Play();
		
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
	yield return new WaitForSeconds (0.1f);
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,1));
	yield return new WaitForSeconds (0.1f);
		
		// The rat ends tilted at 5 degrees; OnEnable zeroes this on the next run.
		TweenRotation.Begin(rat.gameObject,0.1f,Quaternion.Euler(0,0,5));
		
	
		// Stop is needed here because clip 1 was set to loop.
		audio.Stop();
		yield return new WaitForSeconds (1.0f);
		
		 // The dead texture stays on the rat until OnEnable loads ratright again.
		 rat.GetComponent<UITexture>().mainTexture= Resources.Load("Rat/ratdead",typeof(Texture)) as Texture;
		
		yield return new WaitForSeconds (1);
		
		// rats is hidden and text is shown for 2 s; OnEnable does not show rats again.
		rats.SetActive(false);
		text.SetActive(true);
		
		yield return new WaitForSeconds (2f);
		
		text.SetActive(false);
		
		// The group slides from y -50 to y -558 over 1 s, and the 1 s wait lets the slide finish
		// before the group is disabled.
		TweenPosition.Begin(ratpoison.gameObject,1f,new Vector3(0,-558,0));
		
		yield return new WaitForSeconds (1);
		
		
			StopCoroutine("play");
		ratpoison.SetActive(false);
		
	}
}
