/*
 * On click, clears gamerdata.packdelivery and compares the order code in
 * gamermaster.extravaluenum10 against fixed values to decide whether to swap the Off object for
 * the On object.
 */
using UnityEngine;

public class openinstallbtn : MonoBehaviour {

public GameObject On;
public GameObject Off;

private int ordernummer;
		
	void OnClick () {
		
		// Cleared before the code is checked, so it is reset even when no branch matches.
		gamerdata.packdelivery = 0;
				
		// Codes 12, 13, 22, 23, 32, 33, 42, 43, 51 to 53, 61 to 63, 71 to 73, 82, 83 and anything
		// above 140 call install. Codes 91, 101, 111, 121 and 131 only hide Off without showing
		// On, and any other code, such as 0 or 11, changes neither object.
		ordernummer = gamermaster.extravaluenum10;
		
		//komputeri nr 1
		if (ordernummer == 12){
			install();
		}

		if (ordernummer == 13){
			install();
		}	
		
		
		//keyboard 1	
		if (ordernummer == 22){
			install();
		}

		if (ordernummer == 23){
			install();
		}	
			

		//mouse 1	
		if (ordernummer == 32){
			install();
		}

		if (ordernummer == 33){
			install();
		}	
		
					
		//monitor 1
		if (ordernummer == 42){
			install();
		}

		if (ordernummer == 43){
			install();
		}	

		//webcam 1
		if (ordernummer == 51){
			install();
		}
	
		if (ordernummer == 52){
			install();
		}

		if (ordernummer == 53){
			install();
		}	
					
		//microphone 1
		if (ordernummer == 61){
			install();
		}

		if (ordernummer == 62){
			install();
		}
		
		if (ordernummer == 63){
			install();
		}	
						
		//headset 1
		if (ordernummer == 71){
			install();
		}

		if (ordernummer == 72){
			install();
		}
		
		if (ordernummer == 73){
			install();
		}	
		
		//chari
		if (ordernummer == 82){
			install();
		}
		
		if (ordernummer == 83){
			install();
		}	
						
		//invert 1 - disbale
		if (ordernummer == 91){
			Off.SetActive(false);
		}	
		
		if (ordernummer == 101){
			Off.SetActive(false);
		}
		
		if (ordernummer == 111){
			Off.SetActive(false);
		}	

		if (ordernummer == 121){
			Off.SetActive(false);
		}	
						
		if (ordernummer == 131){
			Off.SetActive(false);
		}	
		
		//headset og mic 2 og 3
		if (ordernummer > 140){
			install();
		}

	
				
	}

	void install (){
	
		On.SetActive(true);
		Off.SetActive(false);
		
	}

		
}
