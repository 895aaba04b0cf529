/*
 * Removes the manager from the gaming room whose number (1 to 5) is read from
 * gamermaster.valuenum1. OnClick clears two gamerdata stats for that room, takes 30 from one
 * per-room value and fills the shared news text. It then calls the matching openteamNlog helper,
 * which writes a fixed log line into one of five gamerdata string slots. Each helper uses a
 * per-room gamerdata counter as a rotating cursor and the logonce field as a one-write guard.
 * Last, it sets gamermaster news and trigger codes and toggles two GameObjects off and on.
 */
using UnityEngine;
public class kickmanagerbtn : MonoBehaviour {//on click
public GameObject reloadbuildings;
public GameObject reloadroomui;
/// <summary>
/// Copied from gamermaster.valuenum1 on each click; values outside 1 to 5 change no stats and write
/// no log slot.
/// </summary>
private int roomnumber;
/// <summary>
/// Without this guard, each increment would make the next if in the same helper match too,
/// overwriting every later slot in one call.
/// </summary>
private int logonce;
	private string logcontent;
		void OnClick(){
		roomnumber = gamermaster.valuenum1;
		// Each room clears its own pair of stats, and no two rooms share a stat.
		if(roomnumber == 1){
			gamerdata.skillpt = 0;
			gamerdata.charismapt = 0;
		}
		if(roomnumber == 2){
			gamerdata.mentalpt = 0;
			gamerdata.intelligencept = 0;
		}
		if(roomnumber == 3){
			gamerdata.knowledgept = 0;
			gamerdata.researchpt = 0;
		}
		if(roomnumber == 4){
			gamerdata.researchstep1 = 0;
			gamerdata.luckpt = 0;
		}
		if(roomnumber == 5){
			gamerdata.researchstep2 = 0;
			gamerdata.personality = 0;
		}
		// No lower bound is applied, so a value of 10 becomes -20.
		if(roomnumber == 1){
			gamerdata.totallosses = gamerdata.totallosses -30;
		}
		if(roomnumber == 2){
			gamerdata.streampick = gamerdata.streampick -30;
		}
		if(roomnumber == 3){
			gamerdata.streamexp = gamerdata.streamexp -30;
		}
		if(roomnumber == 4){
			gamerdata.webcam2 = gamerdata.webcam2 -30;
		}
		if(roomnumber == 5){
			gamerdata.gamerank = gamerdata.gamerank -30;
		}
		newsmaster.content = "Manager has been kicked!";
		newsmaster.content2 = "Your manager has left the building. This has affected morale in this gaming room."+
		"\n\n"+ 
		"Player morale has gone down -30.";
		// Reset before the helper runs so exactly one slot is written per click.
		logonce = 0;
		logcontent = "Manager lost his job and left the gaming room.";
		if (roomnumber == 1){
		openteam1log();
		}
		if (roomnumber == 2){
		openteam2log();
		}
		if (roomnumber == 3){
		openteam3log();
		}
		if (roomnumber == 4){
		openteam4log();
		}
		if (roomnumber == 5){
		openteam5log();
		}
		// Set for every room number, including values that skipped the stat and log changes above.
		gamermaster.incomingnews = 65;
		gamermaster.gametrigger=55;
		// Turning each object off then on makes Unity send OnDisable and OnEnable to its
		// components, letting them rebuild from the changed gamerdata.
		reloadbuildings.SetActive(false);
		reloadbuildings.SetActive(true);
		reloadroomui.SetActive(false);
		reloadroomui.SetActive(true);
	}
/// <summary>
/// microphone2 is the cursor: values 0 to 4 write neutralgame6 to neutralgame10 and advance by one.
/// At 5 it writes neutralgame6 again and resets to 1. For example, 4 writes neutralgame10 and
/// becomes 5, and the next click writes neutralgame6 and becomes 1.
/// </summary>
void openteam1log(){
	if (gamerdata.microphone2 ==0 && logonce ==0){
		gamerdata.neutralgame6 = logcontent;
		gamerdata.microphone2++;
		logonce = 1;
	}
	if (gamerdata.microphone2 ==1 && logonce ==0){
		gamerdata.neutralgame7 = logcontent;
		gamerdata.microphone2++;
		logonce = 1;
	}
	if (gamerdata.microphone2 ==2 && logonce ==0){
		gamerdata.neutralgame8 = logcontent;
		gamerdata.microphone2++;
		logonce = 1;
	}
	if (gamerdata.microphone2 ==3 && logonce ==0){
		gamerdata.neutralgame9 = logcontent;
		gamerdata.microphone2++;
		logonce = 1;
	}
	if (gamerdata.microphone2 ==4 && logonce ==0){
		gamerdata.neutralgame10 = logcontent;
		gamerdata.microphone2++;
		logonce = 1;
	}
	// Checked after the 4 case, so a counter that just became 5 in this same call is still blocked
	// by logonce.
	if (gamerdata.microphone2 ==5 && logonce ==0){
		gamerdata.neutralgame6 = logcontent;
		gamerdata.microphone2 =1;
		logonce = 1;
	}
}
/// <summary>
/// Same rotation as openteam1log with microphone3 as cursor, starting and wrapping at sponsorname.
/// </summary>
void openteam2log(){
	if (gamerdata.microphone3 ==0 && logonce ==0){
		gamerdata.sponsorname = logcontent;
		gamerdata.microphone3++;
		logonce = 1;
	}
	if (gamerdata.microphone3 ==1 && logonce ==0){
		gamerdata.rolename = logcontent;
		gamerdata.microphone3++;
		logonce = 1;
	}
	if (gamerdata.microphone3 ==2 && logonce ==0){
		gamerdata.casualname = logcontent;
		gamerdata.microphone3++;
		logonce = 1;
	}
	if (gamerdata.microphone3 ==3 && logonce ==0){
		gamerdata.friendname = logcontent;
		gamerdata.microphone3++;
		logonce = 1;
	}
	if (gamerdata.microphone3 ==4 && logonce ==0){
		gamerdata.companyname = logcontent;
		gamerdata.microphone3++;
		logonce = 1;
	}
	if (gamerdata.microphone3 ==5 && logonce ==0){
		gamerdata.sponsorname = logcontent;
		gamerdata.microphone3 =1;
		logonce = 1;
	}
}
/// <summary>
/// Same rotation with chair2 as cursor over contractname and vodname1 to vodname4.
/// </summary>
void openteam3log(){
	if (gamerdata.chair2 ==0 && logonce ==0){
		gamerdata.contractname = logcontent;
		gamerdata.chair2++;
		logonce = 1;
	}
	if (gamerdata.chair2 ==1 && logonce ==0){
		gamerdata.vodname1 = logcontent;
		gamerdata.chair2++;
		logonce = 1;
	}
	if (gamerdata.chair2 ==2 && logonce ==0){
		gamerdata.vodname2 = logcontent;
		gamerdata.chair2++;
		logonce = 1;
	}
	if (gamerdata.chair2 ==3 && logonce ==0){
		gamerdata.vodname3 = logcontent;
		gamerdata.chair2++;
		logonce = 1;
	}
	if (gamerdata.chair2 ==4 && logonce ==0){
		gamerdata.vodname4 = logcontent;
		gamerdata.chair2++;
		logonce = 1;
	}
	if (gamerdata.chair2 ==5 && logonce ==0){
		gamerdata.contractname = logcontent;
		gamerdata.chair2 =1;
		logonce = 1;
	}
}
/// <summary>
/// Same rotation with chair3 as cursor over vodname5 to vodname9.
/// </summary>
void openteam4log(){
	if (gamerdata.chair3 ==0 && logonce ==0){
		gamerdata.vodname5 = logcontent;
		gamerdata.chair3++;
		logonce = 1;
	}
	if (gamerdata.chair3 ==1 && logonce ==0){
		gamerdata.vodname6 = logcontent;
		gamerdata.chair3++;
		logonce = 1;
	}
	if (gamerdata.chair3 ==2 && logonce ==0){
		gamerdata.vodname7 = logcontent;
		gamerdata.chair3++;
		logonce = 1;
	}
	if (gamerdata.chair3 ==3 && logonce ==0){
		gamerdata.vodname8 = logcontent;
		gamerdata.chair3++;
		logonce = 1;
	}
	if (gamerdata.chair3 ==4 && logonce ==0){
		gamerdata.vodname9 = logcontent;
		gamerdata.chair3++;
		logonce = 1;
	}
	if (gamerdata.chair3 ==5 && logonce ==0){
		gamerdata.vodname5 = logcontent;
		gamerdata.chair3 =1;
		logonce = 1;
	}
}
/// <summary>
/// Same rotation with painting1 as cursor over vodname10 and vodgame1 to vodgame4.
/// </summary>
void openteam5log(){
	if (gamerdata.painting1 ==0 && logonce ==0){
		gamerdata.vodname10 = logcontent;
		gamerdata.painting1++;
		logonce = 1;
	}
	if (gamerdata.painting1 ==1 && logonce ==0){
		gamerdata.vodgame1 = logcontent;
		gamerdata.painting1++;
		logonce = 1;
	}
	if (gamerdata.painting1 ==2 && logonce ==0){
		gamerdata.vodgame2 = logcontent;
		gamerdata.painting1++;
		logonce = 1;
	}
	if (gamerdata.painting1 ==3 && logonce ==0){
		gamerdata.vodgame3 = logcontent;
		gamerdata.painting1++;
		logonce = 1;
	}
	if (gamerdata.painting1 ==4 && logonce ==0){
		gamerdata.vodgame4 = logcontent;
		gamerdata.painting1++;
		logonce = 1;
	}
	if (gamerdata.painting1 ==5 && logonce ==0){
		gamerdata.vodname10 = logcontent;
		gamerdata.painting1 =1;
		logonce = 1;
	}
}
}
