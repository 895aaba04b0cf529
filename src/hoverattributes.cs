/*
 * Builds the tooltip text for one profile entry each time the object is enabled, choosing the
 * content by attribnr. Codes 1 to 6 turn the player's attribute points from gamerdata into bonus
 * figures, 7 to 9 give fixed descriptions, 10 names the genre in gamerdata.gamepick1, and 11 lists
 * the bonuses of the chosen personality. The text is written to infoattributes in one step at the
 * end.
 */
using UnityEngine;

public class hoverattributes : MonoBehaviour {


	public UILabel infoattributes;
	private string infotexten;
	/// <summary>
	/// Chooses which text OnEnable builds; a value outside 1 to 11 assigns nothing, so the label
	/// gets whatever infotexten held from an earlier enable.
	/// </summary>
	public int attribnr;
	private float skillmax;
	private float mentalmax;
	private float knowledgemax;
	private float skillvalue;
	private float mentalvalue;
	private float knowledgevalue;
	private float count1;
	private float count2;
	private float count3;
	private float count4;
	private string content;

	void OnEnable () {

		skillmax = 200;
		mentalmax = 200;
		knowledgemax = 200;



		// Example: 60 perception points give 60/200 = 0.3, shown as Skill +30%, and 60/3 = 20,
		// then 20/200 = 0.1, shown as Mental stats +10%.
		if (attribnr == 1) {
			skillvalue = gamerdata.perceptionpt/skillmax;
			mentalvalue = (gamerdata.perceptionpt/3);
			count2 = mentalvalue / mentalmax;
			infotexten = "Skill and performance +" + (skillvalue*100f)+"%\nMental stats +" + (count2*100f)+"%";
		}
		if (attribnr == 2) {
			// Half the intelligence points go to each of the three stats against a cap of 200;
			// with 30 points each shows 15/200 = +7.5%, and the level bonus is 30/3 = 10.
			skillvalue = gamerdata.intelligencept/2;
			mentalvalue = gamerdata.intelligencept/2;
			knowledgevalue = gamerdata.intelligencept/2;
			count1 = skillvalue/skillmax;
			count2 = mentalvalue /mentalmax;
			count3 = knowledgevalue /knowledgemax;
			count4 = (gamerdata.intelligencept / 3);
			infotexten = "Attribute pts each level +" + count4 + "\nSkill +" + (count1*100f)+"%\nMental stats +" + (count2*100f)+"%\nKnowledge +" + (count3*100f)+"%";
		}
		if (attribnr == 3) {
			knowledgevalue = gamerdata.researchpt;
			count1 = (gamerdata.researchpt);
			infotexten = "Research gain +" + (count1*2f) +"%\nKnowledge +" + (knowledgevalue)+"%";
		}
		if (attribnr == 4) {
			
			count1 = gamerdata.endurancept;
			count2 = (gamerdata.endurancept/4);
			count3 = (gamerdata.endurancept/5);
			infotexten = "Max energy +" + count1 + "\nEnergy refill +" + (count2*10f)+"%\nEnergy cost reduced +" + (count3*10f)+"%";
		}
		if (attribnr == 5) {
			
			count1 = (gamerdata.charismapt/4);
			count2 = (gamerdata.charismapt/6);
			infotexten = "Stream channel hype +" + (count1*10f)+"%\nSponsor appeal +" +(count2*10f)+"%";
		}
		if (attribnr == 6) {
			
			// Dividing by 2f keeps the fraction, so 15 luck points read as a 7.5% chance.
			count1 = (gamerdata.luckpt/2f);
			infotexten = count1 + "% chance to get lucky\nor to avoid getting unlucky";
		}
		if (attribnr == 7) {
			
			infotexten = "Skill determine how good you\nare at playing games.";
		}
		if (attribnr == 8) {
			
			infotexten = "Mental stats affects how confident\nyou are, how well you can adapt and\nhandle pressure when playing games.";
		}
		if (attribnr == 9) {
			
			infotexten = "Knowledge determines how much\nyou know of mechanics, strategies\nand tactics when playing games.";
		}
		// This runs for every attribnr but only code 10 uses it; a gamepick1 outside 1 to 8 leaves
		// content unchanged.
		if (gamerdata.gamepick1 == 1){content= "MOBA";}
		if (gamerdata.gamepick1 == 2){content= "FPS";}
		if (gamerdata.gamepick1 == 3){content= "CARDS";}
		if (gamerdata.gamepick1 == 4){content= "RTS";}
		if (gamerdata.gamepick1 == 5){content= "FIGHTING";}
		if (gamerdata.gamepick1 == 6){content= "MMO";}
		if (gamerdata.gamepick1 == 7){content= "RACING";}
		if (gamerdata.gamepick1 == 8){content= "SPORTS";}
		if (attribnr == 10) {
			infotexten = "This is how experienced you are at playing "+content;
		}
		if (attribnr == 11) {
			if (gamerdata.personality == 1){infotexten = "BASE:\nCharisma +3\nMax morale +5\n\nPASSIVE BONUS:\nBetter contract deals +10%";}
			if (gamerdata.personality == 2){infotexten = "BASE:\nEndurance +5\nMental +3%\n\nPASSIVE BONUS:\nCan not become enraged";}
			if (gamerdata.personality == 3){infotexten = "BASE:\nMental +5%\nMax energy +5\n\nPASSIVE BONUS:\nSkill gain +10%";}
			if (gamerdata.personality == 4){infotexten = "BASE:\nMental +5%\nSkill +5%\n\nPASSIVE BONUS:\nMental stats gain +10%";}
			if (gamerdata.personality == 5){infotexten = "BASE:\nPerception +4\nSkill +5%\n\nPASSIVE BONUS:\nSkill gain +10%";}
			if (gamerdata.personality == 6){infotexten = "BASE:\nResearch +5\nIntelligence +3\n\nPASSIVE BONUS:\nKnowledge gain +10%";}
		}

		// Adding string.Empty means a still-null infotexten puts an empty text on the label rather
		// than null.
		infoattributes.text = string.Empty + infotexten;

	
	}
}
