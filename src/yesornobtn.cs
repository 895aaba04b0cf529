/*
 * Answers the sponsorship offer: yesorno 1 accepts and 2 declines, and either way it queues a
 * follow-up news item and hides thisoff.
 */
using UnityEngine;

public class yesornobtn : MonoBehaviour {
	public GameObject thisoff;
	public int yesorno;
	private string company;
	void OnClick(){
		// The sponsor name is captured before either branch overwrites newsmaster.content, so the
		// decline text can still quote it.
		company = newsmaster.content;
		if(gamermaster.incomingnews==1 && yesorno==1){
			// Accepting adds to sponsorincome instead of replacing it, so the message shows the
			// weekly total including earlier accepted deals.
			gamerdata.sponsorincome = gamerdata.sponsorincome+gamermaster.valuenum2;
			gamerdata.sponsorname = newsmaster.content;
			newsmaster.content = "Sponsorship accepted";
			newsmaster.content2 = "HURRAY!!!\n"+gamerdata.sponsorname+" will now sponsor your stream.\nUpfront payment $"+gamermaster.valuenum1+" has been transfered to your account.\nYou will also get bonus $"+gamerdata.sponsorincome+" credits every week.\n\nKeep track of your income at Profile > Career";
			gamerdata.credits = gamerdata.credits+gamermaster.valuenum1;gamerdata.sponsortype = 1;
		}
		if(gamermaster.incomingnews==1 && yesorno==2){
			newsmaster.content = "Sponsorship denied";
			newsmaster.content2 = "You have replied to "+company+" that you are not interested at this time.";
		}
		gamermaster.incomingnews = 14;
		gamermaster.gametrigger = 55;
		thisoff.SetActive (false);
	}
}
