/*
 * Refreshes the trophy display on each enable. It hides all seven items, then shows each trophy or
 * medal whose gamerdata flag equals 1.
 */
using UnityEngine;

public class trophymaster : MonoBehaviour {
	public GameObject trophy1;
	public GameObject trophy2;
	public GameObject trophy3;
	public GameObject medal1;
	public GameObject medal2;
	public GameObject medal3;
	public GameObject teamshirt;
	void OnEnable () {
		// Hiding everything first lets a flag that went back to 0 remove its item on the next
		// enable.
		trophy1.SetActive(false);
		trophy2.SetActive(false);
		trophy3.SetActive(false);
		medal1.SetActive(false);
		medal2.SetActive(false);
		medal3.SetActive(false);
		teamshirt.SetActive(false);
		// The team shirt needs both a current team contract and trophy 2. Cancelling the contract
		// hides the shirt on the next enable, while trophy 2 stays.
		if(gamerdata.teamcontract > 0 && gamerdata.gamertrophy2 == 1) { // Team Team Hero (included hero team contract)
			teamshirt.SetActive(true);
		}
		if(gamerdata.gamertrophy1 == 1) {
			trophy1.SetActive(true);
		}
		if(gamerdata.gamertrophy2 == 1) {
			trophy2.SetActive(true);
		}
		if(gamerdata.gamertrophy3 == 1) {
			trophy3.SetActive(true);
		}
		if(gamerdata.streamtrophy1 == 1) {
			medal1.SetActive(true);
		}
		if(gamerdata.streamtrophy2 == 1) {
			medal2.SetActive(true);
		}
		if(gamerdata.streamtrophy3 == 1) {
			medal3.SetActive(true);
		}
	}
}
