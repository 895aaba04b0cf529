/*
 * Runs a sleep sequence each time the object is enabled: a looping coroutine plays a clip, reveals
 * energy and morale bubbles, and raises the shared gamerdata energy and morale every cycle. When
 * energy matches maxenergy it shows the fader and waits one second. Then finishsleep clears the
 * bubbles, sets gamermaster flags and disables the object, so the next enable starts over.
 */
using UnityEngine;
using System.Collections;

public class gamersleep : MonoBehaviour {
	public AudioClip[] audioClip;
	public GameObject fader;
	public GameObject energybubble1;
	public GameObject energybubble2;
	public GameObject energybubble3;
	public GameObject energybubble4;
	public GameObject energybubble5;

	public GameObject moralebubble1;
	public GameObject moralebubble2;
	public GameObject moralebubble3;
	public GameObject moralebubble4;
	public GameObject moralebubble5;
	public GameObject starttoon;
	public GameObject vodpopupcounter;
	/// <summary>
	/// Reused by bubbles for every random pause, so it only holds the latest delay.
	/// </summary>
	private float dicedelay;
	
	private void OnEnable (){
		this.starttoon.SetActive(false);
		this.vodpopupcounter.SetActive(false);
		this.StartCoroutine("energyrefill");
	}

	/// <summary>
	/// One refill step: energy rises by three plus endurancept / 3, and morale rises by four; with
	/// endurancept 6, energy gains 5 per tick.
	/// </summary>
	private void refilltick (){
		gamerdata.curenergy = gamerdata.curenergy + 1;
		gamerdata.curenergy = gamerdata.curenergy + 1;
		gamerdata.curenergy = gamerdata.curenergy + 1;
		gamerdata.curenergy = gamerdata.curenergy + gamerdata.endurancept / 3;
		gamerdata.curmorale = gamerdata.curmorale + 1;
		gamerdata.curmorale = gamerdata.curmorale + 1;
		gamerdata.curmorale = gamerdata.curmorale + 1;
		gamerdata.curmorale = gamerdata.curmorale + 1;
	}

	/// <summary>
	/// Shows the bubbles alternately, energy then morale, with nine random pauses of 0.01 to 0.1
	/// seconds, so the full reveal takes roughly 0.09 to 0.9 seconds.
	/// </summary>
	public IEnumerator bubbles (){
		this.energybubble1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.moralebubble1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.energybubble2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.moralebubble2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.energybubble3.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.moralebubble3.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.energybubble4.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.moralebubble4.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.energybubble5.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.moralebubble5.SetActive(true);
		this.StopCoroutine("bubbles");
	}

	/// <summary>
	/// Each cycle waits 0.7 seconds after the clip starts, adds one tick, waits 0.2 more, then
	/// either finishes or restarts itself, so refills arrive about every 0.9 seconds.
	/// </summary>
	public IEnumerator energyrefill (){
		this.audio.clip = this.audioClip[0];
		this.audio.loop = false;
		this.audio.volume = 0.1f;
		this.audio.Play();
		yield return new WaitForSeconds(0.7f);
		this.StartCoroutine("bubbles");
		this.refilltick();
		yield return new WaitForSeconds(0.2f);
		if (gamerdata.curenergy == gamerdata.maxenergy)
		{
			this.fader.SetActive(true);
			// The one-second wait gives the fader time to show before the object is disabled.
			yield return new WaitForSeconds(1f);
			this.StopCoroutine("energyrefill");
			this.StopCoroutine("bubbles");
			this.finishsleep();
		}
		if (gamerdata.curenergy < gamerdata.maxenergy)
		{
			this.StopCoroutine("energyrefill");
			this.StartCoroutine("energyrefill");
		}
	}

	/// <summary>
	/// Rechecks the energy so the clean-up and gametrigger value 2 happen only at full energy;
	/// disabling the GameObject also stops its remaining coroutines.
	/// </summary>
	private void finishsleep (){
		if (gamerdata.curenergy == gamerdata.maxenergy)
		{
			this.energybubble1.SetActive(false);
			this.energybubble2.SetActive(false);
			this.energybubble3.SetActive(false);
			this.energybubble4.SetActive(false);
			this.energybubble5.SetActive(false);
			this.moralebubble1.SetActive(false);
			this.moralebubble2.SetActive(false);
			this.moralebubble3.SetActive(false);
			this.moralebubble4.SetActive(false);
			this.moralebubble5.SetActive(false);
			gamermaster.feelingmode = 0;
			gamermaster.gametrigger = 2;
			this.gameObject.SetActive(false);
		}
	}
}
