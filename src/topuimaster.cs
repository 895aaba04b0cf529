/*
 * Refreshes the top bar from gamerdata every frame: the day, credits, research, energy, morale and
 * level labels, plus sliders for energy, morale and experience progress.
 */
using UnityEngine;

public class topuimaster : MonoBehaviour {
public UILabel day;
public UILabel credits;
public UILabel research;
public UILabel energy;
public UILabel morale;
public UILabel level;
public UILabel exptolevel;
public GameObject energybar;
public GameObject moralebar;
public GameObject levelbar;
private float energyvalue;
private float moralevalue;
private float maxenergy;
private float maxmorale;
private float levelvalue;
private float expmaxvalue;

	void Update () {
	day.text = string.Empty + gamerdata.days;
	credits.text = "$" + gamerdata.credits;
	research.text = string.Empty + gamerdata.researchpoints;
	energy.text = "" + gamerdata.curenergy + "/" + gamerdata.maxenergy;
	morale.text = "" + gamerdata.curmorale + "/" + gamerdata.maxmorale;
	
	maxenergy = gamerdata.maxenergy;
	maxmorale = gamerdata.maxmorale;
	// The maximums are held in float fields so the division is floating point; for example, 30
	// energy out of 40 fills the slider to 0.75.
	energyvalue = gamerdata.curenergy / maxenergy;
	energybar.GetComponent <UISlider> ().value = energyvalue;
	moralevalue = gamerdata.curmorale / maxmorale;
	moralebar.GetComponent <UISlider> ().value = moralevalue;
	
	expmaxvalue = gamerdata.exptolevel;
	// The level bar is experience over the amount needed, running from 0 to 1 while experience is
	// between zero and exptolevel.
	levelvalue = gamerdata.gamerexp / expmaxvalue;
	levelbar.GetComponent <UISlider> ().value = levelvalue;
	level.text = "LEVEL " + gamerdata.gamerlevel;
	exptolevel.text = "" + gamerdata.gamerexp + "/" + gamerdata.exptolevel;
	
	}
}
