/*
 * Drives a UISlider as a progress bar for one of five gamerdata countdowns, picked by tournummer.
 * OnEnable captures the starting count as maxdays. Update rereads the current count each frame,
 * fills the slider with the elapsed share and hides parent once the count reaches zero.
 */
using UnityEngine;

public class showtourbar : MonoBehaviour {
	
	private float maxcountdown;
	private float countdown;
	private float maxdays;
	
	private int durationdays;

	private int tourdays;
	private int tourdays1;
	private int tourdays2;
	private int tourdays3;
	private int tourdays4;
	private int tourdays5;

	public int tournummer;

	public GameObject parent;

	void OnEnable () {

		if(tournummer == 1) {
			durationdays = gamerdata.custombadges;
		}
		
		if(tournummer == 2) {
			durationdays = gamerdata.chatbot;
		}
		
		if(tournummer == 3) {
			durationdays = gamerdata.moderator;
		}
		
		if(tournummer == 4) {
			durationdays = gamerdata.streamshowads;
		}
		
		if(tournummer == 5) {
			durationdays = gamerdata.streamsubads;
		}

		maxdays = durationdays;
		
	}
	
	void Update () {

		tourdays1 = gamerdata.custombadges;
		tourdays2 = gamerdata.chatbot;
		tourdays3 = gamerdata.moderator;
		tourdays4 = gamerdata.streamshowads;
		tourdays5 = gamerdata.streamsubads;

		if(tournummer == 1) {
			tourdays = tourdays1;
		}

		if(tournummer == 2) {
			tourdays = tourdays2;
		}

		if(tournummer == 3) {
			tourdays = tourdays3;
		}
		
		if(tournummer == 4) {
			tourdays = tourdays4;
		}
		
		if(tournummer == 5) {
			tourdays = tourdays5;
		}

		// maxdays is a float, so the division is fractional: 3 days left of 10 gives countdown 0.3
		// and a slider value of 0.7.
		countdown = (tourdays/maxdays);
		maxcountdown = 1 - countdown;
		
		this.gameObject.GetComponent<UISlider>().value = maxcountdown;
		
		// With a nonzero maxdays, countdown is exactly 0 only when tourdays is 0.
		if(countdown == 0) {

			parent.SetActive(false);
			
		}
		
	}
}
