/*
 * Marks the slot chosen through gamermaster.extravaluenum8 by showing one of three objects.
 * OnEnable clears the selection and hides all marks, and Update then polls every frame. A value
 * outside 1 to 3 leaves the marks as they were.
 */
using UnityEngine;

public class produktmarks : MonoBehaviour {
	
public GameObject mark1;
public GameObject mark2;
public GameObject mark3;
	
	void  OnEnable (){
		
		gamermaster.extravaluenum8 = 0;

		mark1.SetActive(false);
		mark2.SetActive(false);
		mark3.SetActive(false);
		}
	
	void  Update (){
		
		if (gamermaster.extravaluenum8 == 1){
			mark1.SetActive(true);
			mark2.SetActive(false);
			mark3.SetActive(false);
			}

		if (gamermaster.extravaluenum8 == 2){
			mark1.SetActive(false);
			mark2.SetActive(true);
			mark3.SetActive(false);
			}

		if (gamermaster.extravaluenum8 == 3){
			mark1.SetActive(false);
			mark2.SetActive(false);
			mark3.SetActive(true);
			}
		
		}

}
