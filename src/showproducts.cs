/*
 * Sets up one product's shop row each time it is enabled: which tiers show owned instead of buy,
 * and whether full2 and full3 appear. Everything is reset first. Ownership then follows the same
 * gamerdata flags as productspots, and full2 and full3 appear once gamerdata.newswalker passes
 * per-product thresholds. productid 9 follows its own rules and has a fourth tier.
 */
using UnityEngine;

public class showproducts : MonoBehaviour {
	
/// <summary>
/// Values 1 to 9 are handled; any other value keeps the reset state, with buy1 to buy3 shown and
/// everything else hidden.
/// </summary>
public int productid;

public GameObject full2;
public GameObject full3;	

public GameObject owned1;
public GameObject owned2;
public GameObject owned3;

public GameObject owned4;

public GameObject buy1;
public GameObject buy2;
public GameObject buy3;

public GameObject buy4;
				
	void  OnEnable (){
		
				
		// The reset comes first because the helpers below only ever switch a tier to owned. owned4
		// and buy4 start hidden because only productid 9 uses them.
		full3.SetActive(false);
		full2.SetActive(false);

		owned2.SetActive(false);
		owned1.SetActive(false);
		owned2.SetActive(false);
		owned3.SetActive(false);
		buy1.SetActive(true);
		buy2.SetActive(true);
		buy3.SetActive(true);
		
		owned4.SetActive(false);
		buy4.SetActive(false);

		//computer
		if (productid == 1){		
			owned1open();
			}			
	
		if (productid == 1 && gamerdata.computer2 == 1){		
			owned2open();
			}	
		
		if (productid == 1 && gamerdata.computer3 == 1){		
			owned3open();
			}

		// full2 and full3 do not depend on ownership and use strict comparisons. For this row, a
		// newswalker of 20 shows full2 (20 > 1) but not full3 (20 is not above 28), and 29 shows
		// both.
		if (productid == 1 && gamerdata.newswalker > 1){		
			full2.SetActive(true);
			}

		if (productid == 1 && gamerdata.newswalker > 28){		
			full3.SetActive(true);
			}

		//keyboard
		if (productid == 2){		
			owned1open();
			}			
	
		if (productid == 2 && gamerdata.keyboard2 == 1){		
			owned2open();
			}	
		
		if (productid == 2 && gamerdata.keyboard3 == 1){		
			owned3open();
			}

		// Thresholds for full2 then full3 by product: 1 uses 1 and 28, 2 uses 5 and 31, 3 uses 9
		// and 37, 4 uses 12 and 34, 5 uses 14 and 37, 6 uses 19 and 39, 7 uses 22 and 41, and 8
		// uses 25 and 43.
		if (productid == 2 && gamerdata.newswalker > 5){		
			full2.SetActive(true);
			}

		if (productid == 2 && gamerdata.newswalker > 31){		
			full3.SetActive(true);
			}

			//mouse
		if (productid == 3){		
			owned1open();
			}			
	
		if (productid == 3 && gamerdata.mouse2 == 1){		
			owned2open();
			}	
		
		if (productid == 3 && gamerdata.mouse3 == 1){		
			owned3open();
			}

		if (productid == 3 && gamerdata.newswalker > 9){		
			full2.SetActive(true);
			}

		if (productid == 3 && gamerdata.newswalker > 37){		
			full3.SetActive(true);
			}
		
			//monitor
		if (productid == 4){		
			owned1open();
			}			
	
		if (productid == 4 && gamerdata.monitor2 == 1){		
			owned2open();
			}	
		
		if (productid == 4 && gamerdata.monitor3 == 1){		
			owned3open();
			}

		if (productid == 4 && gamerdata.newswalker > 12){		
			full2.SetActive(true);
			}		

		if (productid == 4 && gamerdata.newswalker > 34){		
			full3.SetActive(true);
			}
		
		
		// Products 5 to 7 have no first tier that is always owned; owned1 shows only when webcam1,
		// headset1 or microphone1 equals 1, as in productspots.
		if (productid == 5 && gamerdata.webcam1 == 1){		
			owned1open();
			}			
	
		if (productid == 5 && gamerdata.webcam2 == 1){		
			owned2open();
			}	
		
		if (productid == 5 && gamerdata.webcam3 == 1){		
			owned3open();
			}

		if (productid == 5 && gamerdata.newswalker > 14){		
			full2.SetActive(true);
			}		

		if (productid == 5 && gamerdata.newswalker > 37){		
			full3.SetActive(true);
			}

			//headset
		if (productid == 6 && gamerdata.headset1 == 1){		
			owned1open();
			}			
	
		if (productid == 6 && gamerdata.headset2 == 1){		
			owned2open();
			}	
		
		if (productid == 6 && gamerdata.headset3 == 1){		
			owned3open();
			}

		if (productid == 6 && gamerdata.newswalker > 19){		
			full2.SetActive(true);
			}		

		if (productid == 6 && gamerdata.newswalker > 39){		
			full3.SetActive(true);
			}

			//microphone
		if (productid == 7 && gamerdata.microphone1 == 1){		
			owned1open();
			}			
	
		if (productid == 7 && gamerdata.microphone2 == 1){		
			owned2open();
			}	
		
		if (productid == 7 && gamerdata.microphone3 == 1){		
			owned3open();
			}

		if (productid == 7 && gamerdata.newswalker > 22){		
			full2.SetActive(true);
			}		

		if (productid == 7 && gamerdata.newswalker > 41){		
			full3.SetActive(true);
			}
		
		
		//chair
		if (productid == 8){		
			owned1open();
			}			
	
		if (productid == 8 && gamerdata.chair2 == 1){		
			owned2open();
			}	
		
		if (productid == 8 && gamerdata.chair3 == 1){		
			owned3open();
			}

		if (productid == 8 && gamerdata.newswalker > 25){		
			full2.SetActive(true);
			}		

		if (productid == 8 && gamerdata.newswalker > 43){		
			full3.SetActive(true);
			}
		
		

		//fuld vrsion gear
		if (productid == 9){

			//kun en fuld version
			full2.SetActive(true);
			// For productid 9, full2, full3 and owned1 are always shown. buy4 is shown here and
			// hidden again below if gear12 is 1.
			full3.SetActive(true);

			buy4.SetActive(true);
				
			owned1.SetActive(true);
			buy1.SetActive(false);
			
			// Tiers map to flags out of numeric order: owned2 follows gear13, owned3 gear11 and
			// owned4 gear12. These are the same flags selectgear uses for steeringwheel, joystick
			// and arcadestick.
			if (gamerdata.gear13 == 1){	
				owned2.SetActive(true);			
				buy2.SetActive(false);
				}			
			
			if (gamerdata.gear11 == 1){		
				owned3.SetActive(true);			
				buy3.SetActive(false);
				}	
			
			if (gamerdata.gear12 == 1){		
				owned4.SetActive(true);			
				buy4.SetActive(false);
				}			
			
			}
		
		}
	
	
	
	/// <summary>
	/// Each helper swaps one tier from buy to owned and never swaps it back.
	/// </summary>
	void  owned1open (){
		
		owned1.SetActive(true);
		buy1.SetActive(false);
	
	}
	
	void  owned2open (){
		
		owned2.SetActive(true);
		buy2.SetActive(false);
	
	}

	void  owned3open (){
		
		owned3.SetActive(true);
		buy3.SetActive(false);
	
	}

} 
