/*
 * On click, clears the team contract and days, resets the esports stage to its tier's start, posts
 * news and hides the object.
 */
using UnityEngine;

public class leaveteambtn : MonoBehaviour {

	public GameObject thisobject;
	
	//按下按钮
	void OnClick(){
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;
		
		// For example, 17 becomes 10 and 30 becomes 20; stages below 0 or above 30 are kept.
		if(gamerdata.esportstage >= 0 && gamerdata.esportstage < 10)
		{
			gamerdata.esportstage = 0; 
		}
		
		if(gamerdata.esportstage > 9 && gamerdata.esportstage < 20)
		{
			gamerdata.esportstage = 10;
		}
		
		if(gamerdata.esportstage > 19 && gamerdata.esportstage < 31)
		{
			gamerdata.esportstage = 20;
		}
		
		
		gamermaster.incomingnews = 26;
		gamermaster.gametrigger = 55;
		
		thisobject.SetActive(false);
		
		
		
		
		
	}
}
