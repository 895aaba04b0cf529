/*
 * Chooses which of a product's three spot objects to show each time it is enabled. All three are
 * hidden first, then each is shown when the matching gamerdata flag for that product equals 1. The
 * checks are independent, so any mix of spots can appear. The spot numbers match the slot values 1
 * to 3 that installgearbtn accepts.
 */
using UnityEngine;

public class productspots : MonoBehaviour {

/// <summary>
/// Values 1 to 8 select which flags are checked; any other value leaves all three spots hidden.
/// </summary>
public int productid;

public GameObject spot1;
public GameObject spot2;
public GameObject spot3;

	void  OnEnable (){
		
		spot1.SetActive(false);
		spot2.SetActive(false);
		spot3.SetActive(false);

		// Products 1 to 4 and 8 always show spot1. Products 5, 6 and 7 show spot1 only when their
		// first flag is 1, so they can show no spot at all. For example, productid 3 with mouse2
		// at 1 and mouse3 at 0 shows spot1 and spot2.
		if (productid == 1){		
			spot1open();
			}

		if (productid == 1 && gamerdata.computer2 == 1){		
			spot2open();
			}

		if (productid == 1 && gamerdata.computer3 == 1){		
			spot3open();
			}
		
		//--------		
		if (productid == 2){		
			spot1open();
			}			
	
		if (productid == 2 && gamerdata.keyboard2 == 1){		
			spot2open();
			}	
		
		if (productid == 2 && gamerdata.keyboard3 == 1){		
			spot3open();
			}

		//--------		
		if (productid == 3){		
			spot1open();
			}			
		
		if (productid == 3 && gamerdata.mouse2 == 1){		
			spot2open();
			}	

		if (productid == 3 && gamerdata.mouse3 == 1){		
			spot3open();
			}

		//--------		
		if (productid == 4){		
			spot1open();
			}			
		
		if (productid == 4 && gamerdata.monitor2 == 1){		
			spot2open();
			}	
		
		if (productid == 4 && gamerdata.monitor3 == 1){		
			spot3open();
			}


		
		if (productid == 5 && gamerdata.webcam1 == 1){		
			spot1open();
			}			
		
		if (productid == 5 && gamerdata.webcam2 == 1){		
			spot2open();
			}	

		if (productid == 5 && gamerdata.webcam3 == 1){		
			spot3open();
			}

		//--------		
		if (productid == 6 && gamerdata.headset1 == 1){		
			spot1open();
			}			
		
		if (productid == 6 && gamerdata.headset2 == 1){		
			spot2open();
			}	

		if (productid == 6 && gamerdata.headset3 == 1){		
			spot3open();
			}

		//--------		
		if (productid == 7 && gamerdata.microphone1 == 1){		
			spot1open();
			}			
		
		if (productid == 7 && gamerdata.microphone2 == 1){		
			spot2open();
			}	

		if (productid == 7 && gamerdata.microphone3 == 1){		
			spot3open();
			}
		
		//--------		
		if (productid == 8){		
			spot1open();
			}			
		
		if (productid == 8 && gamerdata.chair2 == 1){		
			spot2open();
			}	

		if (productid == 8 && gamerdata.chair3 == 1){		
			spot3open();
			}

		
	}
	
		void  spot1open (){
			
			spot1.SetActive(true);
			
		}
	
		void  spot2open (){
			
			spot2.SetActive(true);
			
		}

		void  spot3open (){
			
			spot3.SetActive(true);
			
		}

}
