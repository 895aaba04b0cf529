/*
 * Builds a random sponsorship offer each time the object is enabled while gamermaster.incomingnews
 * is 1, and shows it in two UILabels. The sponsor name goes into newsmaster.content and the two
 * sums into gamermaster.valuenum1 and valuenum2. The yes/no button later reads these values to pay
 * or decline. With any other incomingnews value, enabling leaves the labels as they were.
 */
using UnityEngine;

public class interactmaster : MonoBehaviour {
	public UILabel popuptitle;
	public UILabel popuptexten;
	private string sponsornamnet;
	private string sponsornamnet2;
	private string content;
	private string content2;

	void OnEnable (){
		if(gamermaster.incomingnews==1){
			// Random.Range with ints excludes the upper bound, so randnumb runs from 1 to 39 and
			// each value below picks one suffix, leaving none unset.
			int randnumb = Random.Range(1,40);
			if(randnumb==1){sponsornamnet2 = "GAMINGGEAR";}
			if(randnumb==2){sponsornamnet2 = "ESPORTFORUM";}
			if(randnumb==3){sponsornamnet2 = "GAMINGEVENT";}
			if(randnumb==4){sponsornamnet2 = "ESPORTSTREAM";}
			if(randnumb==5){sponsornamnet2 = "MOBASTREAM";}
			if(randnumb==6){sponsornamnet2 = "MOBAGUIDES";}
			if(randnumb==7){sponsornamnet2 = "MOBAEVENT";}
			if(randnumb==8){sponsornamnet2 = "CLOTHING";}
			if(randnumb==9){sponsornamnet2 = "ESPORTEVENT";}
			if(randnumb==10){sponsornamnet2 = "HARDWARE";}
			if(randnumb==11){sponsornamnet2 = "SOFTWARE";}
			if(randnumb==12){sponsornamnet2 = "GAMINGPADS";}
			if(randnumb==13){sponsornamnet2 = "GAMECON";}
			if(randnumb==14){sponsornamnet2 = "GAMINGSTORE";}
			if(randnumb==15){sponsornamnet2 = "GAMEHOUSE";}
			if(randnumb==16){sponsornamnet2 = "DIGITALEVENTS";}
			if(randnumb==17){sponsornamnet2 = "FUTURETECH";}
			if(randnumb==18){sponsornamnet2 = "GAMETECH";}
			if(randnumb==19){sponsornamnet2 = "ESPORTHOUSE";}
			if(randnumb==20){sponsornamnet2 = "VRFUTURE";}
			if(randnumb==21){sponsornamnet2 = "CORPORATION";}
			if(randnumb==22){sponsornamnet2 = "GAMECORP";}
			if(randnumb==23){sponsornamnet2 = "MOBACON";}
			if(randnumb==24){sponsornamnet2 = "ESPORT-TV";}
			if(randnumb==25){sponsornamnet2 = "TRADINGCORP";}
			if(randnumb==26){sponsornamnet2 = "DIGITALCORP";}
			if(randnumb==27){sponsornamnet2 = "SOFTWAREINC";}
			if(randnumb==28){sponsornamnet2 = "MANAGEMENT";}
			if(randnumb==29){sponsornamnet2 = "BUSINESS";}
			if(randnumb==30){sponsornamnet2 = "NOODLEHOUSE";}
			if(randnumb==31){sponsornamnet2 = "HARDWARESTORE";}
			if(randnumb==32){sponsornamnet2 = "GAMINGFOOD";}
			if(randnumb==33){sponsornamnet2 = "STUDIOS";}
			if(randnumb==34){sponsornamnet2 = "GAMES";}
			if(randnumb==35){sponsornamnet2 = "INTERACTIVE";}
			if(randnumb==36){sponsornamnet2 = "PRODUCTIONS";}
			if(randnumb==37){sponsornamnet2 = "MEDIA";}
			if(randnumb==38){sponsornamnet2 = "ENTERTAINMENT";}
			if(randnumb==39){sponsornamnet2 = "ARTS";}
			sponsornamnet = Nicknames.NickName() + " "+gameshop.SponsorTopic()+" "+sponsornamnet2;
			content = "Sponsorship offer";
			// randmoney is 3 to 6, and the weekly bonus scales with days plus 3: with randmoney 4
			// on day 10, the offer is $4 upfront and $52 a week.
			int randmoney = Random.Range(3, 7);
			int randateach = gamerdata.days + 3;
			gamermaster.valuenum1 = randmoney;
			gamermaster.valuenum2 = randmoney*randateach;
			// The name is stored in newsmaster.content so the accept path can record it as
			// sponsorname.
			newsmaster.content = sponsornamnet;
			content2 = sponsornamnet+" sent a sponsorship offer.\nThey offer $"+gamermaster.valuenum1+" upfront payment now and $"+gamermaster.valuenum2+" bonus\nevery week for a huge banner ad on top of your stream channel.\n\n"+
				"Do you accept this deal?";
			popuptitle.text = content;
			popuptexten.text = content2;
		}
	}
}
