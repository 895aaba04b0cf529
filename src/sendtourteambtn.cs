/*
 * On click, checks the gamerdata counter selected by computer3: zero stores sendtournumber and
 * swaps two objects; positive sets gamermaster news and trigger codes.
 */
using UnityEngine;

public class sendtourteambtn : MonoBehaviour {

	public int sendtournumber;
	private int tourdays;

	public GameObject thisoff;
	public GameObject thison;

	void OnClick() {

		// Values outside 1 to 5 keep tourdays from the previous click.
		if(gamerdata.computer3==1) {
			tourdays=gamerdata.custombadges;
		}
		if(gamerdata.computer3==2) {
			tourdays=gamerdata.chatbot;
		}
		if(gamerdata.computer3==3) {
			tourdays=gamerdata.moderator;
		}
		if(gamerdata.computer3==4) {
			tourdays=gamerdata.streamshowads;
		}
		if(gamerdata.computer3==5) {
			tourdays=gamerdata.streamsubads;
		}

		if(tourdays==0) {

			gamermaster.valuenum14=sendtournumber;
			thison.SetActive(true);
			thisoff.SetActive(false);
		}
		
		if(tourdays>0) {
			gamermaster.incomingnews=64;
			gamermaster.gametrigger=55;
		}

	}

}
