/*
 * Runs a timed box-loading minigame. While enabled, a looping coroutine animates a truck, two
 * loader boxes and a character that throws ten boxes into slots, and each throw spends energy and
 * later adds work progress. Update turns that progress into a slider fill and pays credits each
 * time it reaches earnedpot. Energy, read from the shared gamerdata, sets the animation speed and,
 * for each throw, picks the cost and one of three bubble coroutines that adds the reward. The job
 * stops by hiding jobwindow once energy falls below 1; otherwise play starts itself again after
 * all ten throws.
 */
using UnityEngine;
using System.Collections;

public class job    : MonoBehaviour
{
	/// <summary>
	/// play reads three clips. Index 0 is the loader and throw sound, 1 is the looped truck sound
	/// and 2 plays when the loader boxes reappear, so the array needs at least three entries.
	/// </summary>
	public AudioClip[] audioClip;
	public GameObject jobwindow;
	public GameObject toon;
	
	/// <summary>
	/// play only moves this between y 6 and y -90. The loader boxes are reset to their start spots
	/// while it sits at y 6.
	/// </summary>
	public GameObject truckloader;
	/// <summary>
	/// loaderbox1 feeds every small box and loaderbox2 every big box. Each is hidden when its box
	/// appears and shown again after the next truck trip.
	/// </summary>
	public GameObject loaderbox1;
	public GameObject loaderbox2;
	
	/// <summary>
	/// Small box n and big box n are the pair thrown in round n. Before each run, play hides all
	/// ten and parks them at the character's spot.
	/// </summary>
	public GameObject smallbox1;
	public GameObject bigbox1;
	
	public GameObject smallbox2;
	public GameObject bigbox2;
	
	public GameObject smallbox3;
	public GameObject bigbox3;
	
	public GameObject smallbox4;
	public GameObject bigbox4;
	
	public GameObject smallbox5;
	public GameObject bigbox5;
	
	public GameObject workbar;
	/// <summary>
	/// The bubble coroutines add to this after each throw, and Update subtracts earnedpot at each
	/// payout. OnEnable does not reset it, so leftover progress carries into the next session.
	/// </summary>
	private int	curworkprogress;
	
	/// <summary>
	/// play picks these durations by energy tier. speed is the thrown box's flight time, speed2 is
	/// the character's rise, speed3 is its fall and speedsound is the throw sound's pitch. Higher
	/// energy gives shorter times and a higher pitch.
	/// </summary>
	private float	speed;
	private float	speed2;
	private float	speed3;
	private float	speedsound;
	/// <summary>
	/// OnEnable sets this to 10 as the amount of progress per payout. Update divides by it and
	/// subtracts it.
	/// </summary>
	private float	earnedpot;
	private float	jobbar;
	
	/// <summary>
	/// A random gap between one bubble icon and the next, drawn from 0.01 to 0.05 s.
	/// </summary>
	private float	dicedelay;
	private float	dicedelay2;
	/// <summary>
	/// A throw shows one icon for each progress point it will add.
	/// </summary>
	public GameObject	bubbleicon1;
	public GameObject	bubbleicon2;
	public GameObject	bubbleicon3;
	public GameObject	cashicon;
	/// <summary>
	/// Shown whenever the job stops, both in OnDisable and when play runs out of energy.
	/// </summary>
	public GameObject	shower;
	public GameObject	starttoon;

	
	private gamerchar mygamerscript;	
	private GameObject gamer;	

	/// <summary>
	/// Each enable hides starttoon and the icons, sets the payout size and starts a new run. An
	/// object named Character with a gamerchar component must exist, because the result of
	/// GameObject.Find is used without a null check.
	/// </summary>
	void OnEnable()
	{
		starttoon.SetActive(false);
		
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.hidedesktoon = true;
		
		earnedpot = 10;
		bubbleicon1.SetActive(false);
		bubbleicon2.SetActive(false);
		bubbleicon3.SetActive(false);
		// Started by name, because only coroutines started with a string can be stopped with
		// StopCoroutine("play") as in OnDisable and in play.
		StartCoroutine("play");
	}

	/// <summary>
	/// Stops the looping run by the same name used to start it in OnEnable and at the end of play.
	/// </summary>
	void OnDisable()
	{
		shower.SetActive(true);
		StopCoroutine("play");
	}

	/// <summary>
	/// Polls progress every frame, since the bubble coroutines only bump the counter and never
	/// signal a payout. curworkprogress is an int but earnedpot is a float, so the division keeps
	/// its fraction: 7 progress fills the bar to 0.7.
	/// </summary>
	void Update()
	{
		jobbar = curworkprogress/earnedpot;
		// workbar must carry an NGUI UISlider. It is looked up again every frame.
		workbar.GetComponent<UISlider>().value = jobbar;
		
		// The test is 1 or more, so with earnedpot at 10 the bar pays at 10 progress or more.
		// Progress is reduced by earnedpot, so any excess carries over: 9 plus 3 gives 12, which
		// pays 100 credits and leaves 2.
		if (jobbar >= 1)
		{
			gamerdata.credits += 100;
			cashicon.SetActive(true);
			// Only one payout happens per frame. 21 progress pays on this frame and leaves 11,
			// then pays again on the next frame and leaves 1.
			curworkprogress -= (int)earnedpot;
		}
	}

	/// <summary>
	/// Reward for the 30-or-more tier. One icon shows, and one progress point lands 0.9 s later,
	/// after the throw that paid for it.
	/// </summary>
	public IEnumerator bubbles1()
	{
		bubbleicon1.SetActive(true);
		yield return new WaitForSeconds(0.9f);
		curworkprogress++;
		StopCoroutine("bubbles1");
	}

	/// <summary>
	/// Reward for the 10-to-29 tier. Two icons show a random 0.01 to 0.05 s apart, and two points
	/// land 0.9 s after the second.
	/// </summary>
	public IEnumerator bubbles2()
	{
		bubbleicon1.SetActive(true);
		dicedelay = Random.Range(0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon2.SetActive(true);
		yield return new WaitForSeconds(0.9f);
		curworkprogress+=2;
		StopCoroutine("bubbles2");
	}

	/// <summary>
	/// Reward for the 1-to-9 tier. Three staggered icons show and three points are added, the
	/// largest reward for the smallest energy cost.
	/// </summary>
	public IEnumerator bubbles3()
	{
		bubbleicon1.SetActive(true);
		dicedelay = Random.Range(0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon2.SetActive(true);
		dicedelay = Random.Range(0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon3.SetActive(true);
		yield return new WaitForSeconds(0.9f);
		curworkprogress+=3;
		StopCoroutine("bubbles3");
	}



	/// <summary>
	/// One run resets the scene and brings the truck in, then plays five rounds of one small throw
	/// and one big throw. The truck leaves and returns between rounds, and the run restarts at the
	/// end. Each throw follows the same steps: slide a loader box to the drop spot, swap it for the
	/// matching box, raise and lower the character while the box flies to its slot, then charge
	/// energy and start a reward coroutine.
	/// </summary>
	public IEnumerator play()
	{
		// Showing both loaders and hiding every thrown box lets a restarted run begin with no
		// boxes already placed.
		loaderbox1.SetActive(true);
		loaderbox2.SetActive(true);
		
		smallbox1.SetActive(false);
		smallbox2.SetActive(false);
		smallbox3.SetActive(false);
		smallbox4.SetActive(false);
		smallbox5.SetActive(false);
		
		bigbox1.SetActive(false);
		bigbox2.SetActive(false);
		bigbox3.SetActive(false);
		bigbox4.SetActive(false);
		bigbox5.SetActive(false);
		

		// Zero-duration tweens snap each object to its start spot. Every thrown box starts at the
		// character's position (-167, -80), so its later tween flies out from there.
		TweenPosition.Begin(truckloader.gameObject,0.0f, new Vector3(-146.0f,6.0f,0.0f));			
		TweenPosition.Begin(toon.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(loaderbox1.gameObject,0.0f, new Vector3(-8.5f,114.1f,0.0f));			
		TweenPosition.Begin(loaderbox2.gameObject,0.0f, new Vector3(-12.0f,49.0f,0.0f));			
		
		TweenPosition.Begin(smallbox1.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(smallbox2.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(smallbox3.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(smallbox4.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(smallbox5.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		
		TweenPosition.Begin(bigbox1.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(bigbox2.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(bigbox3.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(bigbox4.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		TweenPosition.Begin(bigbox5.gameObject,0.0f, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(0.3f);
		// The truck slides from y 6 down to y -90, and the 1.5 s wait after the looped sound
		// starts matches this tween.
		TweenPosition.Begin(truckloader.gameObject,1.5f, new Vector3(-146.0f,-90.0f,0.0f));			
		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1f;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		
		// The ranges 1–9, 10–29 and 30+ do not overlap, so at most one branch runs. Below 1 none
		// runs and the previous speeds stay, which are 0 on a component's first run. This runs
		// only at the start and after each truck return, so both throws of a round share one speed
		// even if energy crosses a tier between them.
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 0.8f;
			speed2 = 0.4f;
			speed3 = 0.2f;
			speedsound = 1;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.6f;
			speed2 = 0.3f;
			speed3 = 0.15f;
			speedsound = 1.2f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.4f;
			speed2 = 0.2f;
			speed3 = 0.1f;
			speedsound = 1.4f;
		}

//////////////// box1 /////////////////
		
	
		TweenPosition.Begin(loaderbox1.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		// The loader box slides to the drop spot over 0.5 s with this high-pitched sound, and the
		// 0.6 s wait lets it arrive first.
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		// The swap makes the thrown box appear where it was parked as the loader box vanishes.
		smallbox1.SetActive(true);
		loaderbox1.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		// The character rises over speed2 while the box flies to its slot over speed. After speed2
		// the character falls back over speed3.
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		TweenPosition.Begin(smallbox1.gameObject,speed, new Vector3(-160.0f,59.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			

		
		// Together with the speed2 wait, the charge comes speed2 + speed seconds after the throw
		// begins, so the box has landed. At 30+ energy that is 0.2 + 0.4 = 0.6 s; at 1–9 it is 0.4
		// + 0.8 = 1.2 s.
		yield return new WaitForSeconds(speed);
		// The tiers are tested upward and each cost only lowers energy, so a throw matches at most
		// one. At 32 energy, 8 is paid and energy drops to 24 after the 10–29 test has already
		// failed. At 12, 4 is paid and energy drops to 8 after the 1–9 test failed.
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		// Energy below 1 ends the job, whether this charge caused it (2 − 2 = 0) or energy was
		// already 0 on arrival. No reward coroutine starts in the second case.
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
//////////////// box2 /////////////////
		TweenPosition.Begin(loaderbox2.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		// Big boxes land on a lower row, near y -34, than small ones, near y 59. Each later pair
		// lands further right.
		bigbox1.SetActive(true);
		loaderbox2.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		TweenPosition.Begin(bigbox1.gameObject,speed, new Vector3(-167.0f,-34.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);

		// Energy is read again here. This throw can fall into a different tier than the one the
		// round's speed came from, for example when the previous charge took 30 down to 22.
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);

		
		
// truck drives //		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		// The truck goes back up to y 6 over 2 s. Only after the full wait are the loader boxes
		// snapped to their start spots and shown again.
		TweenPosition.Begin(truckloader.gameObject,2.0f, new Vector3(-146.0f,6.0f,0.0f));			
		yield return new WaitForSeconds(2.0f);

		// loaderbox2 returns first, and loaderbox1 follows 0.5 s later. Each appearance plays clip
		// 2.
		TweenPosition.Begin(loaderbox2.gameObject,0.0f, new Vector3(-12.0f,49.0f,0.0f));			
		loaderbox2.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(loaderbox1.gameObject,0.0f, new Vector3(-8.5f,114.1f,0.0f));			
		loaderbox1.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.3f);
		
		// The truck comes back down. After the 1.5 s wait, the speed tier is picked again for the
		// next round.
		TweenPosition.Begin(truckloader.gameObject,1.5f, new Vector3(-146.0f,-90.0f,0.0f));			
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 0.8f;
			speed2 = 0.4f;
			speed3 = 0.2f;
			speedsound = 1;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.6f;
			speed2 = 0.3f;
			speed3 = 0.15f;
			speedsound = 1.2f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.4f;
			speed2 = 0.2f;
			speed3 = 0.1f;
			speedsound = 1.4f;
		}
//////////////// box3 /////////////////
	
		TweenPosition.Begin(loaderbox1.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		// The next small box in order is used for each round, so each stays in its own slot and
		// stays visible until the next run resets it.
		smallbox2.SetActive(true);
		loaderbox1.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		// Each small box has its own target on the upper row, further right than the one before.
		TweenPosition.Begin(smallbox2.gameObject,speed, new Vector3(-76.00583f,58.9911f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			

		
		yield return new WaitForSeconds(speed);
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		// Repeated after every throw, so the job can end in the middle of a round.
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
//////////////// box4 /////////////////
		TweenPosition.Begin(loaderbox2.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		bigbox2.SetActive(true);
		loaderbox2.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		// The second big box lands beside the first on the lower row.
		TweenPosition.Begin(bigbox2.gameObject,speed, new Vector3(-84.00531f,-34.00294f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);

		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
// truck drives //		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		// Second truck trip. It follows the same order as the first: leave, restore the loaders,
		// return, then choose the speed.
		TweenPosition.Begin(truckloader.gameObject,2.0f, new Vector3(-146.0f,6.0f,0.0f));			
		yield return new WaitForSeconds(2.0f);

		TweenPosition.Begin(loaderbox2.gameObject,0.0f, new Vector3(-12.0f,49.0f,0.0f));			
		loaderbox2.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(loaderbox1.gameObject,0.0f, new Vector3(-8.5f,114.1f,0.0f));			
		loaderbox1.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.3f);
		
		TweenPosition.Begin(truckloader.gameObject,1.5f, new Vector3(-146.0f,-90.0f,0.0f));			
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		
		
		// Speeds are refreshed for round three from the energy left after four charges.
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 0.8f;
			speed2 = 0.4f;
			speed3 = 0.2f;
			speedsound = 1;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.6f;
			speed2 = 0.3f;
			speed3 = 0.15f;
			speedsound = 1.2f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.4f;
			speed2 = 0.2f;
			speed3 = 0.1f;
			speedsound = 1.4f;
		}
//////////////// box5 /////////////////
	
		TweenPosition.Begin(loaderbox1.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		// Round three uses the third pair of boxes.
		smallbox3.SetActive(true);
		loaderbox1.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		TweenPosition.Begin(smallbox3.gameObject,speed, new Vector3(-1.01062f,58.9911f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
//////////////// box6 /////////////////
		TweenPosition.Begin(loaderbox2.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		bigbox3.SetActive(true);
		loaderbox2.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		// This big box's slot is right of the previous one, near y -34 like the others.
		TweenPosition.Begin(bigbox3.gameObject,speed, new Vector3(8.977478f,-34.00589f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);

		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);


// truck drives //		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		// Third truck trip, same steps as before.
		TweenPosition.Begin(truckloader.gameObject,2.0f, new Vector3(-146.0f,6.0f,0.0f));			
		yield return new WaitForSeconds(2.0f);
		
		TweenPosition.Begin(loaderbox2.gameObject,0.0f, new Vector3(-12.0f,49.0f,0.0f));			
		loaderbox2.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(loaderbox1.gameObject,0.0f, new Vector3(-8.5f,114.1f,0.0f));			
		loaderbox1.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.3f);
		
		TweenPosition.Begin(truckloader.gameObject,1.5f, new Vector3(-146.0f,-90.0f,0.0f));			
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		
		// Speeds are refreshed for round four.
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 0.8f;
			speed2 = 0.4f;
			speed3 = 0.2f;
			speedsound = 1;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.6f;
			speed2 = 0.3f;
			speed3 = 0.15f;
			speedsound = 1.2f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.4f;
			speed2 = 0.2f;
			speed3 = 0.1f;
			speedsound = 1.4f;
		}
//////////////// box7 /////////////////
	
		TweenPosition.Begin(loaderbox1.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		// Round four uses the fourth pair.
		smallbox4.SetActive(true);
		loaderbox1.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		TweenPosition.Begin(smallbox4.gameObject,speed, new Vector3(86.98373f,58.9911f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
//////////////// box8 /////////////////
		TweenPosition.Begin(loaderbox2.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		bigbox4.SetActive(true);
		loaderbox2.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		// The fourth big box continues the lower row to the right.
		TweenPosition.Begin(bigbox4.gameObject,speed, new Vector3(83.96786f,-34.00589f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);

		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		// At 1–9 energy each throw costs 2, so 9 energy covers four throws and the fifth one (1 −
		// 2) ends the job.
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
// truck drives //		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		// Fourth truck trip before the last round.
		TweenPosition.Begin(truckloader.gameObject,2.0f, new Vector3(-146.0f,6.0f,0.0f));			
		yield return new WaitForSeconds(2.0f);

		TweenPosition.Begin(loaderbox2.gameObject,0.0f, new Vector3(-12.0f,49.0f,0.0f));			
		loaderbox2.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.5f);
		TweenPosition.Begin(loaderbox1.gameObject,0.0f, new Vector3(-8.5f,114.1f,0.0f));			
		loaderbox1.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.3f);
		
		TweenPosition.Begin(truckloader.gameObject,1.5f, new Vector3(-146.0f,-90.0f,0.0f));			
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		yield return new WaitForSeconds(1.5f);
		
		// Speeds are refreshed for the last round.
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 0.8f;
			speed2 = 0.4f;
			speed3 = 0.2f;
			speedsound = 1;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.6f;
			speed2 = 0.3f;
			speed3 = 0.15f;
			speedsound = 1.2f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.4f;
			speed2 = 0.2f;
			speed3 = 0.1f;
			speedsound = 1.4f;
		}
//////////////// box9 /////////////////
	
		TweenPosition.Begin(loaderbox1.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		// The fifth small box fills the last slot on the upper row.
		smallbox5.SetActive(true);
		loaderbox1.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		TweenPosition.Begin(smallbox5.gameObject,speed, new Vector3(161.9789f,58.9911f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		
//////////////// box10 /////////////////
		TweenPosition.Begin(loaderbox2.gameObject,0.5f, new Vector3(-153.0f,30.0f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.6f);
		bigbox5.SetActive(true);
		loaderbox2.SetActive(false);

		yield return new WaitForSeconds(0.3f);
		TweenPosition.Begin(toon.gameObject,speed2, new Vector3(-167.0f,-60.0f,0.0f));			
		// The fifth big box fills the last slot on the lower row.
		TweenPosition.Begin(bigbox5.gameObject,speed, new Vector3(205.9523f,-34.00589f,0.0f));			
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		yield return new WaitForSeconds(speed2);
		TweenPosition.Begin(toon.gameObject,speed3, new Vector3(-167.0f,-80.0f,0.0f));			
		
		yield return new WaitForSeconds(speed);

		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -= 2;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -= 4;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy -= 8;
			StartCoroutine("bubbles1");
		}
		// After the last throw the job can still end here, before the final truck trip.
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			jobwindow.SetActive(false);
			StopCoroutine("play");
		}
		yield return new WaitForSeconds(0.1f);
		

// final truck	
		TweenPosition.Begin(truckloader.gameObject,2.0f, new Vector3(-146.0f,6.0f,0.0f));			
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		yield return new WaitForSeconds(2.0f);
		
		TweenPosition.Begin(loaderbox2.gameObject,0.0f, new Vector3(-12.0f,49.0f,0.0f));			
		loaderbox2.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		yield return new WaitForSeconds(0.5f);
		
		TweenPosition.Begin(loaderbox1.gameObject,0.0f, new Vector3(-8.5f,114.1f,0.0f));			
		loaderbox1.SetActive(true);
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		audio.Play();
		// Only a 0.1 s pause before the restart, instead of the 0.3 s used between rounds.
		yield return new WaitForSeconds(0.1f);
		// Starting a fresh run by name hides every thrown box and repeats from the truck's
		// arrival. The job loops until energy falls below 1 or OnDisable stops it, and earnedpot
		// is not reset because OnEnable does not run again.
		StartCoroutine("play");
	}
}
