/*
 * Fills two schedule labels from shared game data each time the panel is enabled. The esports
 * stage number picks the upcoming event text, which is joined with a countdown phrase derived from
 * the remaining team days. The stage's block of ten picks the tournament description.
 */
using UnityEngine;
using UnityEngine;

public class teamschedule : MonoBehaviour {

public UILabel nextevent;

public UILabel competition;

private int daysleft;
private string daystext;




void	OnEnable()
	{
		// The countdown is one less than the stored day count, so teamdays 4 gives "in 3 days.".
		daysleft = gamerdata.teamdays -1;
		
		daystext = "in "+daysleft+" days.";
		// Both 1 and 0 remaining days read as tomorrow.
		if (daysleft == 1){daystext = "tomorrow.";}
		if (daysleft == 0){daystext = "tomorrow.";}
	// This default stays for any stage without a matching check below, such as 0, 10 or 20.
	nextevent.text = "No upcoming events planned at the moment";
	// Each block of ten follows one layout: offset 1 is a tryout, offsets 4 to 6 are practice
	// matches, and offsets 7 to 9 are the three tournament rounds.
	if (gamerdata.esportstage == 1){nextevent.text = "Tryout match for "+gamerdata.nickname+" "+daystext;}
	if (gamerdata.esportstage == 4){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 5){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 6){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 7){nextevent.text = "Amateur Cup Round1 "+daystext;}
	if (gamerdata.esportstage == 8){nextevent.text = "Amateur Cup Round2 "+daystext;}
	if (gamerdata.esportstage == 9){nextevent.text = "Amateur Cup Final "+daystext;}
	
	if (gamerdata.esportstage == 11){nextevent.text = "Tryout match for "+gamerdata.nickname+" "+daystext;}
	if (gamerdata.esportstage == 14){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 15){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 16){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 17){nextevent.text = "Semipro Cup Round1 "+daystext;}
	if (gamerdata.esportstage == 18){nextevent.text = "Semipro Cup Round2 "+daystext;}
	if (gamerdata.esportstage == 19){nextevent.text = "Semipro Cup Final "+daystext;}
	
	if (gamerdata.esportstage == 21){nextevent.text = "Tryout match for "+gamerdata.nickname+" "+daystext;}
	if (gamerdata.esportstage == 24){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 25){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 26){nextevent.text = "Practice match "+daystext;}
	if (gamerdata.esportstage == 27){nextevent.text = "Pro Championship Round1 "+daystext;}
	if (gamerdata.esportstage == 28){nextevent.text = "Pro Championship Round2 "+daystext;}
	if (gamerdata.esportstage == 29){nextevent.text = "Pro Championship Final "+daystext;}
	
	
		// Stages 0 to 9 are amateur, 10 to 19 semipro and 20 to 30 pro. A stage outside 0 to 30
		// leaves the competition label as it was.
		if (gamerdata.esportstage >= 0 && gamerdata.esportstage <10)
		{
	competition.text = "The team has signed up for Amateur Cup. This is a local "+gamerdata.esportname+" tournament. Every match in this tournament is elimination. Win to proceed to next round or lose and your team are out." ;
		}
		if (gamerdata.esportstage > 9 && gamerdata.esportstage <20)
		{
	competition.text = "The team has signed up for Semipro Cup. This is a regional "+gamerdata.esportname+" tournament. Every match in this tournament is elimination. Win to proceed to next round or lose and your team are out." ;
		}
		if (gamerdata.esportstage > 19 && gamerdata.esportstage <31)
		{
	competition.text = "The team has signed up for Pro Championship. This is a world class international tournament. Biggest prizes of all "+gamerdata.esportname+" tournaments. Every match in this tournament is elimination. Win to proceed to next round or lose and your team are out." ;
		}
		
		
		
		
	}
	

}
