/*
 * Applies one debug cheat picked by the inspector-set debugid, writing straight into the static
 * fields of gamerdata, gamermaster and newsmaster, then hides closethis. Each click reruns the
 * chosen branch in full and overwrites values rather than adding to them.
 */
using UnityEngine;
public class debugmasterbtn : MonoBehaviour {
	public int debugid;
	public GameObject closethis;

	void OnClick(){
		// The id checks are separate ifs, so an id other than 1 to 5 or 99 changes nothing but
		// still hides closethis.
		if(debugid==1){
			gamerdata.curenergy = gamerdata.maxenergy;
			gamerdata.curmorale = gamerdata.maxmorale;
			gamermaster.feelingmode = 0;
			gamermaster.gametrigger = 2;
			gamerdata.streamlvl = 10;
			gamerdata.credits=1000000;
		}
		if(debugid==2){
			gamerdata.credits=90000;
			gamerdata.researchpoints=90000;
			gamerdata.bonusskillpt=550;
			gamerdata.bonusmentalpt=550;
			gamerdata.bonusknowledgept=550;
			gamerdata.esport1pt=250;
			gamerdata.attributept=100;
			gamerdata.controlskill1=50;
			gamerdata.esportstage = 20;
			// News text is written first, then incomingnews 14 and gametrigger 55 follow, the same
			// pair the other buttons set after filling newsmaster content.
			newsmaster.content = "GODMODE ON";
			newsmaster.content2 = "Debug cheat activated!";
			gamermaster.incomingnews = 14;
			gamermaster.gametrigger = 55;
		}
		if(debugid==3){
			gamerdata.newswalker = 50;
			newsmaster.content = "Shop item unlocked";
			newsmaster.content2 = "Heheheheheheheheheheheheh!";
			gamermaster.incomingnews = 14;
			gamermaster.gametrigger = 55;
		}
		if(debugid==4){
			gamerdata.newswalker = 25;
			newsmaster.content = "Midgame";
			newsmaster.content2 = "Heheheheheheheheheheheheh!";
			gamermaster.incomingnews = 14;
			gamermaster.gametrigger = 55;
		}
		if(debugid==5){
			gamerdata.streamviews = 2000000;
			gamerdata.streamfollowers = 1000000;
			gamerdata.streamsubs = 200000000;
			gamerdata.gamerank = 10;
			gamerdata.rankpoint = 1;
			gamerdata.gamertrophy3 = 1;
			gamerdata.gamertrophy2 = 1;
			newsmaster.content = "Many subscribers cheat";
			newsmaster.content2 = "Heheheheheheheheheheheheh!";
			gamermaster.incomingnews = 14;
			gamermaster.gametrigger = 55;
		}
		if(debugid==99){
			gamerdata.streamlvl = 15;
			gamermaster.loadcontroler = 3;
			Application.LoadLevel("ending");
		}
		closethis.SetActive (false);
	}		
}
