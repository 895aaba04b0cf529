/*
 * Randomly fills the seats of an event scene each time it is enabled. Fifteen seats, numbered 1 to
 * 7 and 9 to 16, are each a pair of a character object and an empty-chair object, and after
 * OnEnable exactly one object of each pair is visible. All seats are first reset to empty, then
 * one of ten fixed seat combinations is rolled and its seats are switched to characters. At the
 * same time the start window is shown, and the end window, eventslider and questmaster are hidden.
 */
using UnityEngine;

public class localevenmain : MonoBehaviour {

/// <summary>
/// Character objects indexed by seat number, with no seat 8; each must match the emptychair of the
/// same number, since the two are always switched together.
/// </summary>
public GameObject otherchar1;
public GameObject otherchar2;
public GameObject otherchar3;
public GameObject otherchar4;
public GameObject otherchar5;
public GameObject otherchar6;
public GameObject otherchar7;
public GameObject otherchar9;
public GameObject otherchar10;
public GameObject otherchar11;
public GameObject otherchar12;
public GameObject otherchar13;
public GameObject otherchar14;
public GameObject otherchar15;
public GameObject otherchar16;

/// <summary>
/// Shown when a seat has no character. A new seat needs its own pair of fields, plus lines in the
/// reset and in every combination that uses it.
/// </summary>
public GameObject emptychair1;
public GameObject emptychair2;
public GameObject emptychair3;
public GameObject emptychair4;
public GameObject emptychair5;
public GameObject emptychair6;
public GameObject emptychair7;
public GameObject emptychair9;
public GameObject emptychair10;
public GameObject emptychair11;
public GameObject emptychair12;
public GameObject emptychair13;
public GameObject emptychair14;
public GameObject emptychair15;
public GameObject emptychair16;

/// <summary>
/// Only the start window is made visible here; nothing in this component ever shows endwindow.
/// </summary>
public GameObject startwindow; 
public GameObject endwindow;

public GameObject eventslider;
public GameObject questmaster;

/// <summary>
/// Read only inside OnEnable, so between enables it just keeps the last roll.
/// </summary>
private int randomroll;

	void  OnEnable (){
		
		startwindow.SetActive(true);
		endwindow.SetActive(false);
		
		// eventslider and questmaster are only ever hidden here; nothing in this component shows
		// them again.
		eventslider.SetActive(false);
		questmaster.SetActive(false);
		
		// Every seat is reset to an empty chair before the roll. Without this, characters from the
		// previous enable would stay seated when a smaller combination is rolled.
		otherchar1.SetActive(false);
		otherchar2.SetActive(false);
		otherchar3.SetActive(false);
		otherchar4.SetActive(false);
		otherchar5.SetActive(false);
		otherchar6.SetActive(false);
		otherchar7.SetActive(false);
		otherchar9.SetActive(false);
		otherchar10.SetActive(false);
		otherchar11.SetActive(false);
		otherchar12.SetActive(false);
		otherchar13.SetActive(false);
		otherchar14.SetActive(false);
		otherchar15.SetActive(false);
		otherchar16.SetActive(false);

		emptychair1.SetActive(true);
		emptychair2.SetActive(true);
		emptychair3.SetActive(true);
		emptychair4.SetActive(true);
		emptychair5.SetActive(true);
		emptychair6.SetActive(true);
		emptychair7.SetActive(true);
		emptychair9.SetActive(true);
		emptychair10.SetActive(true);
		emptychair11.SetActive(true);
		emptychair12.SetActive(true);
		emptychair13.SetActive(true);
		emptychair14.SetActive(true);
		emptychair15.SetActive(true);
		emptychair16.SetActive(true);
		
		// Integer Random.Range excludes its upper bound, so the roll is 1 to 10, each with a one
		// in ten chance; an eleventh combination needs the bound raised to 12. On average 9.4 of
		// the 15 seats are filled.
		randomroll = Random.Range(1,11);// max number of random content
			
		// Fills all fifteen seats; it is the only roll with no empty chair.
		if (randomroll == 1){
			//actor combi 1	
			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar2.SetActive(true);
			emptychair2.SetActive(false);
			
			otherchar3.SetActive(true);
			emptychair3.SetActive(false);
			
			otherchar4.SetActive(true);
			emptychair4.SetActive(false);
			
			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
			
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);
			
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			
			otherchar11.SetActive(true);
			emptychair11.SetActive(false);
			
			otherchar12.SetActive(true);
			emptychair12.SetActive(false);
			
			otherchar13.SetActive(true);
			emptychair13.SetActive(false);
			
			otherchar14.SetActive(true);
			emptychair14.SetActive(false);
			
			otherchar15.SetActive(true);
			emptychair15.SetActive(false);
			
			otherchar16.SetActive(true);
			emptychair16.SetActive(false);
			}		
		
			// Ten seats: 2 to 5, 7 and 9 to 13, leaving 1, 6 and 14 to 16 empty.
			if (randomroll == 2){
			//actor combi 2	

			otherchar2.SetActive(true);
			emptychair2.SetActive(false);
			
			otherchar3.SetActive(true);
			emptychair3.SetActive(false);
			
			otherchar4.SetActive(true);
			emptychair4.SetActive(false);
			
			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
						
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			
			otherchar11.SetActive(true);
			emptychair11.SetActive(false);
			
			otherchar12.SetActive(true);
			emptychair12.SetActive(false);
			
			otherchar13.SetActive(true);
			emptychair13.SetActive(false);
								
			}		
		
			// Nine seats: 1, 2, 6, 7, 9, 10 and 14 to 16.
			if (randomroll == 3){
			//actor combi 3	
			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar2.SetActive(true);
			emptychair2.SetActive(false);
		
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);
			
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
									
			otherchar14.SetActive(true);
			emptychair14.SetActive(false);
			
			otherchar15.SetActive(true);
			emptychair15.SetActive(false);
			
			otherchar16.SetActive(true);
			emptychair16.SetActive(false);
			}		
		
			// Nine seats: 1, 4 to 7, 9, 10, 14 and 15.
			if (randomroll == 4){
			//actor combi 4	

			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar4.SetActive(true);
			emptychair4.SetActive(false);
			
			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
			
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);
			
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
									
			otherchar14.SetActive(true);
			emptychair14.SetActive(false);
			
			otherchar15.SetActive(true);
			emptychair15.SetActive(false);			
			}	

		// Ten seats: 1, 2, 4 to 7, 9, 10, 15 and 16.
		if (randomroll == 5){
			//actor combi 5

			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar2.SetActive(true);
			emptychair2.SetActive(false);
			
			otherchar4.SetActive(true);
			emptychair4.SetActive(false);
			
			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
			
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);
			
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			
			otherchar15.SetActive(true);
			emptychair15.SetActive(false);
			
			otherchar16.SetActive(true);
			emptychair16.SetActive(false);
			}	
	
			// Twelve seats: 2 to 6 and 9 to 15, leaving only 1, 7 and 16 empty.
			if (randomroll == 6){
			//actor combi 6	
			otherchar2.SetActive(true);
			emptychair2.SetActive(false);
			
			otherchar3.SetActive(true);
			emptychair3.SetActive(false);
			
			otherchar4.SetActive(true);
			emptychair4.SetActive(false);
			
			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
			
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);

			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			
			otherchar11.SetActive(true);
			emptychair11.SetActive(false);
			
			otherchar12.SetActive(true);
			emptychair12.SetActive(false);
			
			otherchar13.SetActive(true);
			emptychair13.SetActive(false);
			
			otherchar14.SetActive(true);
			emptychair14.SetActive(false);
			
			otherchar15.SetActive(true);
			emptychair15.SetActive(false);				
			}		
		
	
			// Five seats: 1, 2, 5, 9 and 10, tied with combination 9 for the fewest.
			if (randomroll == 7){
			//actor combi 7	
			
			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar2.SetActive(true);
			emptychair2.SetActive(false);

			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			}		
		
			// Ten seats: 1, 2 and every seat from 9 to 16.
			if (randomroll == 8){
			//actor combi 8	
			
			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar2.SetActive(true);
			emptychair2.SetActive(false);
						
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			
			otherchar11.SetActive(true);
			emptychair11.SetActive(false);
			
			otherchar12.SetActive(true);
			emptychair12.SetActive(false);
			
			otherchar13.SetActive(true);
			emptychair13.SetActive(false);
			
			otherchar14.SetActive(true);
			emptychair14.SetActive(false);
			
			otherchar15.SetActive(true);
			emptychair15.SetActive(false);
			
			otherchar16.SetActive(true);
			emptychair16.SetActive(false);

			}	
		
	
			// Five seats: 6, 7 and 9 to 11. Seats 9 and 10 are filled in all ten combinations, so
			// they are never shown empty.
			if (randomroll == 9){
			//actor combi 9	
			
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);
			
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
			
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);
			
			otherchar10.SetActive(true);
			emptychair10.SetActive(false);
			
			otherchar11.SetActive(true);
			emptychair11.SetActive(false);			
			}		
		
			// Nine seats: 1, 4 to 7, 9, 10, 12 and 13.
			if (randomroll == 10){
			//actor combi 10

			otherchar1.SetActive(true);
			emptychair1.SetActive(false);
			
			otherchar4.SetActive(true);
			emptychair4.SetActive(false);
			
			otherchar5.SetActive(true);
			emptychair5.SetActive(false);
			
			otherchar6.SetActive(true);
			emptychair6.SetActive(false);
			
			otherchar7.SetActive(true);
			emptychair7.SetActive(false);
						
			otherchar9.SetActive(true);
			emptychair9.SetActive(false);			

			otherchar10.SetActive(true);
			emptychair10.SetActive(false);

			otherchar12.SetActive(true);
			emptychair12.SetActive(false);
			
			otherchar13.SetActive(true);
			emptychair13.SetActive(false);			
			}		
		
		
	}
}
