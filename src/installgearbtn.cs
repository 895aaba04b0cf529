/*
 * Writes the chosen slot for one product into gamerdata when clicked, then clears the shared
 * selection and refreshes three panels. The slot comes from gamermaster.extravaluenum8, which
 * proditembtn sets and produktmarks displays. The order code gamermaster.extravaluenum10 is
 * cleared as well, so openinstallbtn then reads 0, which matches none of its codes.
 */
using UnityEngine;

public class installgearbtn : MonoBehaviour {
	
	
public GameObject loadgear;
public GameObject reloadsetup;
public GameObject reloadcontainer;

/// <summary>
/// Products 1 to 8 write the slot into gear1 to gear8, and 14 and 15 ignore the slot; any other
/// value writes nothing but still clears the selection.
/// </summary>
public int productid;

private int gearspot;

	
	void OnClick () {
		
		// For products 1 to 8 only slots 1 to 3 write anything; a slot of 0, as left by
		// produktmarks or an earlier click here, leaves gearN unchanged.
		gearspot = gamermaster.extravaluenum8;
		
		// gearN stores the slot of product N, so productid 3 in slot 2 sets gear3 to 2. Products
		// 14 and 15 are the two walls: they store the delivered painting, extravaluenum7.
		if (productid == 1 && gearspot == 1){
			gamerdata.gear1 = 1;			
			}
		
		if (productid == 1 && gearspot == 2){
			gamerdata.gear1 = 2;
			}		

		if (productid == 1 && gearspot == 3){
			gamerdata.gear1 = 3;
			}		
		
		if (productid == 2 && gearspot == 1){
			gamerdata.gear2 = 1;			
			}

		if (productid == 2 && gearspot == 2){
			gamerdata.gear2 = 2;			
			}

		if (productid == 2 && gearspot == 3){
			gamerdata.gear2 = 3;			
			}		
		
		if (productid == 3 && gearspot == 1){
			gamerdata.gear3 = 1;
			}		

		if (productid == 3 && gearspot == 2){
			gamerdata.gear3 = 2;			
			}

		if (productid == 3 && gearspot == 3){
			gamerdata.gear3 = 3;			
			}		
		
		if (productid == 4 && gearspot == 1){
			gamerdata.gear4 = 1;
			}		

		if (productid == 4 && gearspot == 2){
			gamerdata.gear4 = 2;			
			}

		if (productid == 4 && gearspot == 3){
			gamerdata.gear4 = 3;			
			}															
		
		if (productid == 5 && gearspot == 1){
			gamerdata.gear5 = 1;
			}		
		
		if (productid == 5 && gearspot == 2){
			gamerdata.gear5 = 2;			
			}

		if (productid == 5 && gearspot == 3){
			gamerdata.gear5 = 3;			
			}		
		
		if (productid == 6 && gearspot == 1){
			gamerdata.gear6 = 1;
			}		
		
		if (productid == 6 && gearspot == 2){
			gamerdata.gear6 = 2;			
			}

		if (productid == 6 && gearspot == 3){
			gamerdata.gear6 = 3;			
			}		
		
		if (productid == 7 && gearspot == 1){
			gamerdata.gear7 = 1;
			}		
		
		if (productid == 7 && gearspot == 2){
			gamerdata.gear7 = 2;			
			}

		if (productid == 7 && gearspot == 3){
			gamerdata.gear7 = 3;			
			}

	
		if (productid == 8 && gearspot == 1){
			gamerdata.gear8 = 1;
			}		
		
		if (productid == 8 && gearspot == 2){
			gamerdata.gear8 = 2;
			}

		if (productid == 8 && gearspot == 3){
			gamerdata.gear8 = 3;			
			}
		if (productid == 14){
			gamerdata.gear14 = gamermaster.extravaluenum7;
			}
		if (productid == 15){
			gamerdata.gear15 = gamermaster.extravaluenum7;
			}
		
		
	
		// Clearing runs after the writes whatever productid was, so a second click without a new
		// selection changes nothing for products 1 to 8.
		gamermaster.extravaluenum8 = 0;
		gamermaster.extravaluenum10 = 0;	
	
		// Toggling each object off then on makes its components run OnEnable again even if it was
		// already active, so they reread the values written above; the writes must come first.
		reloadsetup.SetActive(false);
		reloadsetup.SetActive(true);	

		reloadcontainer.SetActive(false);
		reloadcontainer.SetActive(true);		
		
		loadgear.SetActive(false);
		loadgear.SetActive(true);
	
	
		}
}
