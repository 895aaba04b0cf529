/*
 * Fills the player profile screen from the static gamerdata and gamermaster values. OnEnable runs
 * on each opening: it advances the story step and hides every personality set, gender icon and
 * attribute bubble group. It then shows only the ones matching gamerdata and sets the identity,
 * level, win-loss, rank and job displays. Update refreshes the four stat sliders with their
 * percentage labels, the spare point count and the six plus buttons every frame, so spending
 * points shows at once. OnEnable also sets the 200-point maxima that Update divides by.
 */
using UnityEngine;

public class profilemaster : MonoBehaviour {

	public UILabel nickname;
	public UILabel nameage;
	public UILabel gender;
	public UILabel level;
	public UILabel exptolevel;
	public GameObject plus1;
	public GameObject plus2;
	public GameObject plus3;
	public GameObject plus4;
	public GameObject plus5;
	public GameObject plus6;
	public UILabel curesport1name;
	public UILabel gamesplayed;
	public UILabel gameswin;
	public UILabel gamesloss;
	public UILabel ranktitle;
	public UILabel attributes;
	public UILabel curmental;
	public UILabel curskill;
	public UILabel curknowledge;
	public UILabel curesport1;
	public GameObject levelslider;
	public GameObject skillslider;
	public GameObject mentalslider;
	public GameObject knowledgeslider;
	public GameObject esport1slider;
	public GameObject maleicon;
	public GameObject femaleicon;
	private float skillvalue;
	private float mentalvalue;
	private float knowledgevalue;
	private float esport1value;
	/// <summary>
	/// These are set to 200 in OnEnable; Update divides by them, and Unity calls OnEnable before
	/// the first Update of an enabled component.
	/// </summary>
	private float skillmax;
	private float mentalmax;
	private float knowledgemax;
	private float esport1max;
	private float levelvalue;
	private float expmaxvalue;
	private float jobvalue;
	private float correctjobexp;
	private float jobmax;
	private string content;
	public GameObject Cheerfulset;
	public GameObject Disciplinedset;
	public GameObject Perfectionistset;
	public GameObject Confidentset;
	public GameObject Creativeset;
	public GameObject Thinkerset;
	public GameObject PerceptionBubbles;
	public GameObject EnduranceBubbles;
	public GameObject CharismaBubbles;
	public GameObject IntelligenceBubbles;
	public GameObject ResearchBubbles;
	public GameObject LuckBubbles;
	public GameObject jobshow;
	public GameObject jobslider;
	public UILabel profession;
	public UILabel jobexptolevel;

	void OnEnable () {

		// Opening the profile at story step 9 moves the story to step 10 and sets
		// gamermaster.storytrigger; later openings skip this because storyline is no longer 9.
		if (gamerdata.storyline == 9) {
			gamerdata.storyline = 10;
			gamermaster.storytrigger = 1;
		}

		// Everything toggled below is first switched off, so a set shown on an earlier opening
		// does not stay visible after gender or personality changes.
		PerceptionBubbles.SetActive (false);
		EnduranceBubbles.SetActive (false);
		CharismaBubbles.SetActive (false);
		IntelligenceBubbles.SetActive (false);
		ResearchBubbles.SetActive (false);
		LuckBubbles.SetActive (false);
		femaleicon.SetActive (false);
		maleicon.SetActive (false);
		Cheerfulset.SetActive (false);
		Disciplinedset.SetActive (false);
		Perfectionistset.SetActive (false);
		Confidentset.SetActive (false);
		Creativeset.SetActive (false);
		Thinkerset.SetActive (false);
		skillmax = 200;
		mentalmax = 200;
		knowledgemax = 200;
		esport1max = 200;

		// With a team contract, the contract name is put directly before the nickname with nothing
		// added between them. A negative teamcontract matches neither branch and leaves the
		// label's previous text.
		if (gamerdata.teamcontract == 0) {

			nickname.text = gamerdata.nickname;

		}

		if (gamerdata.teamcontract > 0) {
			
			nickname.text  = gamerdata.contractname + gamerdata.nickname;

		}
		nameage.text = gamerdata.nameage;

		// A gender other than 1 or 2 shows neither icon and leaves the label text unchanged.
		if(gamerdata.gender == 1) {
			gender.text = "Male";
			maleicon.SetActive (true);
		}


		if(gamerdata.gender == 2) {
			gender.text = "Female";
			femaleicon.SetActive (true);
		}

		// Only the set for values 1 to 6 is shown; any other personality value leaves all six
		// hidden.
		if(gamerdata.personality == 1) {
			Cheerfulset.SetActive (true);
		}
		if(gamerdata.personality == 2) {
			Disciplinedset.SetActive (true);
		}
		if(gamerdata.personality == 3) {
			Perfectionistset.SetActive (true);
		}
		if(gamerdata.personality == 4) {
			Confidentset.SetActive (true);			
		}

		if(gamerdata.personality == 5) {
			Creativeset.SetActive (true);
		}
		if(gamerdata.personality == 6) {
			Thinkerset.SetActive (true);
		}
		
		level.text = "Level " + gamerdata.gamerlevel;
		exptolevel.text = string.Empty + gamerdata.gamerexp + "/" + gamerdata.exptolevel;
		// expmaxvalue is a float, so the slider fill is a true fraction: 150 of 300 experience
		// gives 0.5.
		expmaxvalue = gamerdata.exptolevel;
		levelvalue = (gamerdata.gamerexp / expmaxvalue);
		levelslider.GetComponent<UISlider> ().value = levelvalue;
		curesport1name.text = gamerdata.esportname;
		gamesplayed.text = string.Empty + gamerdata.totalgames;
		gameswin.text = string.Empty + gamerdata.totalwins;
		gamesloss.text = string.Empty + gamerdata.totallosses;

		// A lower gamerank number is a better tier. For example, #750 gives rankpoint 4 and shows
		// "Platinum #750". The tier is written back into gamerdata, so opening this screen updates
		// the stored rankpoint. A gamerank below 1 matches no range and keeps the previous
		// rankpoint.
		if (gamerdata.totalgames > 0) {
			
			if(gamerdata.gamerank >= 1 && gamerdata.gamerank <= 9) {
				gamerdata.rankpoint = 1;
			}
			
			if(gamerdata.gamerank >= 10 && gamerdata.gamerank <= 99) {
				gamerdata.rankpoint = 2;
			}
			
			if(gamerdata.gamerank >= 100 && gamerdata.gamerank <= 499) {
				gamerdata.rankpoint = 3;
			}
			
			if(gamerdata.gamerank >= 500 && gamerdata.gamerank <= 1499) {
				gamerdata.rankpoint = 4;
			}
			
			if(gamerdata.gamerank >= 1500 && gamerdata.gamerank <= 2999) {
				gamerdata.rankpoint = 5;
			}
			
			if(gamerdata.gamerank >= 3000 && gamerdata.gamerank <= 5999) {
				gamerdata.rankpoint = 6;
			}
			
			if(gamerdata.gamerank >= 6000 && gamerdata.gamerank <= 9999) {
				gamerdata.rankpoint = 7;
			}
			
			if(gamerdata.gamerank >= 10000 && gamerdata.gamerank <= 14999) {
				gamerdata.rankpoint = 8;
			}
			
			if(gamerdata.gamerank >= 15000 && gamerdata.gamerank <= 24999) {
				gamerdata.rankpoint = 9;
			}
			
			if(gamerdata.gamerank >= 25000) {
				gamerdata.rankpoint = 10;
			}
			
			// The title pairs the stored tier with the raw rank number, so rankpoint 6 with rank
			// 4200 gives "Silver II  #4200"; a kept earlier tier is what is shown.
			if(gamerdata.rankpoint == 1) {
				ranktitle.text = "Grand Champion  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 2) {
				ranktitle.text = "Champion  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 3) {
				ranktitle.text = "Diamond  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 4) {
				ranktitle.text = "Platinum  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 5) {
				ranktitle.text = "Gold  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 6) {
				ranktitle.text = "Silver II  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 7) {
				ranktitle.text = "Silver I  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 8) {
				ranktitle.text = "Bronze III  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 9) {
				ranktitle.text = "Bronze II  #" + gamerdata.gamerank + string.Empty;
			}
			
			if(gamerdata.rankpoint == 10) {
				ranktitle.text = "Bronze I  #" + gamerdata.gamerank + string.Empty;
			}

		}

		// No games played shows Unranked without touching rankpoint or gamerank.
		if (gamerdata.totalgames == 0) {
			
			ranktitle.text = "Unranked";


			
		}

		if (gamerdata.roletype == 0) {
			jobshow.SetActive (false);
		}

		// Job progress is roleexp out of a fixed 200; 50 experience fills the slider to 0.25 and
		// shows 25%.
		if (gamerdata.roletype > 0) {
			jobshow.SetActive (true);
			profession.text = string.Empty + gamerdata.rolename;
			jobmax = 200f;
			jobvalue = (gamerdata.roleexp / jobmax);
			jobslider.GetComponent<UISlider> ().value = jobvalue;
			jobexptolevel.text = string.Empty + jobvalue*100f + "%";
		}

	}

	void Update () {

		// This is recomputed every frame, so sliders and percentages follow point changes made
		// while the screen is open; 100 skill points give 100/200 = 0.5 and the label 50%.
		skillvalue = gamerdata.skillpt/ skillmax;
		skillslider.GetComponent<UISlider> ().value = skillvalue;


		mentalvalue = gamerdata.mentalpt/mentalmax;
		mentalslider.GetComponent<UISlider> ().value = mentalvalue;

		knowledgevalue = gamerdata.knowledgept/knowledgemax;
		knowledgeslider.GetComponent<UISlider> ().value = knowledgevalue;

		esport1value = gamerdata.esport1pt/esport1max;
		esport1slider.GetComponent<UISlider> ().value = esport1value;


		attributes.text = string.Empty + gamerdata.attributept;
		// These use the values just computed above, so they must stay after the slider updates;
		// the percentages are printed without rounding.
		curmental.text = string.Empty + mentalvalue*100f + "%";
		curskill.text = string.Empty + skillvalue*100f + "%";
		curknowledge.text = string.Empty + knowledgevalue*100f + "%";
		curesport1.text = string.Empty + esport1value*100f + "%";

		// Each plus button is shown while its attribute is below gamermaster.attributecap and
		// hidden once it reaches the cap, so every button is set explicitly on each frame that has
		// spare points.
		if (gamerdata.attributept > 0) {

			if(gamerdata.perceptionpt < gamermaster.attributecap) {		
				plus1.SetActive (true);}

			if(gamerdata.endurancept < gamermaster.attributecap) {
				plus2.SetActive (true);}

			if(gamerdata.charismapt < gamermaster.attributecap) {
				plus3.SetActive (true);}

			if(gamerdata.intelligencept < gamermaster.attributecap) {
				plus4.SetActive (true);}

			if(gamerdata.researchpt < gamermaster.attributecap) {
				plus5.SetActive (true);}

			if(gamerdata.luckpt < gamermaster.attributecap) {
				plus6.SetActive (true);}
            
            if(gamerdata.perceptionpt >= gamermaster.attributecap)
                    {
                    plus1.SetActive(false);
                }

            if (gamerdata.endurancept >= gamermaster.attributecap)
            {
                plus2.SetActive(false);
            }

            if (gamerdata.charismapt >= gamermaster.attributecap)
            {
                plus3.SetActive(false);
            }

            if (gamerdata.intelligencept >= gamermaster.attributecap)
            {
                plus4.SetActive(false);
            }

            if (gamerdata.researchpt >= gamermaster.attributecap)
            {
                plus5.SetActive(false);
            }

            if (gamerdata.luckpt >= gamermaster.attributecap)
            {
                plus6.SetActive(false);
            }

        }

		// With no spare points all six buttons are hidden, whatever the cap.
		if (gamerdata.attributept < 1) {

			plus1.SetActive (false);
			plus2.SetActive (false);
			plus3.SetActive (false);
			plus4.SetActive (false);
			plus5.SetActive (false);
			plus6.SetActive (false);
		}
	}

}
