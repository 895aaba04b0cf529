/*
 * Builds and refreshes a weekly costs panel from shared static values on gamerdata. On enable it
 * moves storyline 40 to 41 and raises gamermaster.storytrigger. It also sets rent by
 * gamerdata.newswalker tiers and shows the higher food and internet options only once newswalker
 * passes their thresholds. Each frame, Update rebuilds gamerdata.totalbills from food, drink, rent
 * and internet bills, so a new value written by foodselectbtn shows at once. It also highlights
 * the chosen tier of each bill.
 */
using UnityEngine;

public class economymaster : MonoBehaviour {

	public UILabel totalcost;
	public UILabel billsdaysx;
	public UILabel rentcostx;

	public GameObject foodbutton2;
	public GameObject foodbutton3;

	public GameObject internet2;
	public GameObject internet3;

	public GameObject drinks1;
	public GameObject drinks2;
	public GameObject drinks3;

	public GameObject foods1;
	public GameObject foods2;
	public GameObject foods3;

	public GameObject internets1;
	public GameObject internets2;
	public GameObject internets3;

	/// <summary>
	/// Set only in OnEnable and reused by every Update, so rent changes only when the panel is
	/// enabled again.
	/// </summary>
	int rentcost;

	void OnEnable () {
		// Moving storyline to 41 makes this a one-time step: later enables skip the trigger.
		if(gamerdata.storyline == 40)
		{
			gamerdata.storyline = 41;
			gamermaster.storytrigger = 1;
		}

		// The higher options are hidden first and then re-shown by the checks below, so an enable
		// never keeps buttons from an earlier state.
		foodbutton2.SetActive(false);
		foodbutton3.SetActive(false); 

		internet2.SetActive(false);
		internet3.SetActive(false); 

		// Later checks win, so newswalker 18 gives 300, 20 gives 600 and 40 passes both checks and
		// gives 900.
		rentcost = 300;

		if(gamerdata.newswalker > 18){
			rentcost = 600;
		}

		if(gamerdata.newswalker > 36){
			rentcost = 900;
		}

		gamerdata.totalbills = gamerdata.foodbills + gamerdata.drinkbills + rentcost + gamerdata.internetbills;
		
		// Shows one day fewer than billsdays: 7 reads "in 6 days".
		billsdaysx.text = "Bills inbound in "+(gamerdata.billsdays - 1)+" days";

		totalcost.text = "Total costs: $"+gamerdata.totalbills+"/week";

		if(gamerdata.newswalker > 6){
			foodbutton2.SetActive(true);
		}

		if(gamerdata.newswalker > 26){
			foodbutton3.SetActive(true);
		}

		if(gamerdata.newswalker > 11){
			internet2.SetActive(true);
		}

		if(gamerdata.newswalker > 33){
			internet3.SetActive(true);
		}

		rentcostx.text = ""+rentcost+"$/week";
		
	}

	void Update () {

		gamerdata.totalbills = gamerdata.foodbills + gamerdata.drinkbills + rentcost + gamerdata.internetbills;
		totalcost.text = "Total costs: $"+gamerdata.totalbills+"/week";


		// Only the exact values 5, 20 and 50 switch the drink highlight; any other value leaves
		// the last one shown.
		if(gamerdata.drinkbills == 5){
			drinks1.SetActive(true);
			drinks2.SetActive(false);
			drinks3.SetActive(false);
		}

		if(gamerdata.drinkbills == 20){
			drinks2.SetActive(true);
			drinks1.SetActive(false);
			drinks3.SetActive(false);
		} 

		if(gamerdata.drinkbills == 50){
			drinks3.SetActive(true);
			drinks1.SetActive(false);
			drinks2.SetActive(false);
		}


		if(gamerdata.foodbills == 20){
			foods1.SetActive(true);
			foods2.SetActive(false);
			foods3.SetActive(false);
		}

		// Each food and internet tier also needs the newswalker threshold that shows its button in
		// OnEnable. Without it, the highlight stays as it was.
		if(gamerdata.foodbills == 50 && gamerdata.newswalker > 6){
			foods2.SetActive(true);
			foods3.SetActive(false);
			foods1.SetActive(false);
		} 

		if(gamerdata.foodbills == 200 && gamerdata.newswalker > 26){
			foods3.SetActive(true);
			foods2.SetActive(false);
			foods1.SetActive(false);
		}

		if(gamerdata.internetbills == 20){
			internets1.SetActive(true);
			internets2.SetActive(false);
			internets3.SetActive(false);
		}

		if(gamerdata.internetbills == 100 && gamerdata.newswalker > 11){
			internets2.SetActive(true);
			internets3.SetActive(false);
			internets1.SetActive(false);
		} 

		if(gamerdata.internetbills == 400 && gamerdata.newswalker > 33){
			internets3.SetActive(true);
			internets2.SetActive(false);
			internets1.SetActive(false);
		}

	}

}
