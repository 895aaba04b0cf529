/*
 * Shows owned or buy for one extra: buy by default, owned when gear9 (productid 1) or gear10
 * (productid 2) equals 1.
 */
using UnityEngine;

public class showextras : MonoBehaviour {
	
public int productid;
public GameObject owned;
public GameObject buy;
	
	void  OnEnable (){
		
		 owned.SetActive(false);
		 buy.SetActive(true);
		
		if (productid == 1 && gamerdata.gear9 == 1){
			owned.SetActive(true);
			buy.SetActive(false);
			}

		if (productid == 2 && gamerdata.gear10 == 1){
			owned.SetActive(true);
			buy.SetActive(false);
			}
		
		}
	
	}
