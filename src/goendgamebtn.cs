/*
 * On click, shows a warning below 1,000,000 credits, otherwise pays 800,000 credits and loads the
 * ending scene.
 */
using UnityEngine;

public class goendgamebtn : MonoBehaviour {
		public GameObject notenough;
		void OnClick(){
				if(gamerdata.credits<1000000){
						notenough.SetActive(true);
				}		
				if(gamerdata.credits>999999){
						//starta end game
						gamerdata.credits-=800000;
						gamerdata.streamlvl=15;
						gamermaster.loadcontroler=3;
						Application.LoadLevel("ending");
				}
		}
}
