/*
 * Picks a texture for this object's UITexture each time it is enabled, choosing a Resources folder
 * by the inspector value iconshownr. Most cases append the static gamermaster.extravaluenum15 to a
 * file prefix, so that value must be set before the object is activated. Cases 12 to 15 read
 * player fields in gamerdata instead. An unmatched iconshownr leaves the texture as it was.
 */
using UnityEngine;

public class newsicontex : MonoBehaviour {
	
public int iconshownr;
    int iconshowcat;
    string roleiconnr;
    int gameint;
    int roleint;
		
    int headset;
    int mic;
    int cam;
    int tavla1;
    int tavla2;

   void OnEnable(){
	
		// Read once per enable, so later changes to extravaluenum15 show only after the object is
		// disabled and enabled again.
		iconshowcat=gamermaster.extravaluenum15;
		
		if(iconshownr==1){
		// Example: extravaluenum15 of 2 loads Resources/Mic/mic2; if no such asset exists, Load
		// returns null and the texture is cleared.
		GetComponent<UITexture>().mainTexture=Resources.Load("Mic/mic"+iconshowcat,typeof(Texture)) as Texture;
		}
		if(iconshownr==2){
		GetComponent<UITexture>().mainTexture=Resources.Load("Webcam/webcam"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==3){
		GetComponent<UITexture>().mainTexture=Resources.Load("Computers/computer"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==4){
		GetComponent<UITexture>().mainTexture=Resources.Load("Controllers/controller"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==5){
		GetComponent<UITexture>().mainTexture=Resources.Load("Headsets/headset"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==6){
		GetComponent<UITexture>().mainTexture=Resources.Load("Keyboards/keyboard"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==7){
		GetComponent<UITexture>().mainTexture=Resources.Load("Mouses/mouse"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==8){
		GetComponent<UITexture>().mainTexture=Resources.Load("Screens/screen"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==9){
		GetComponent<UITexture>().mainTexture=Resources.Load("Tavlor/tavla"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==10){
		GetComponent<UITexture>().mainTexture=Resources.Load("Chairs/chair"+iconshowcat,typeof(Texture)) as Texture;
   		}
		if(iconshownr==11){
		GetComponent<UITexture>().mainTexture=Resources.Load("newsicons/newsicon"+iconshowcat,typeof(Texture)) as Texture;
		}
		
		
		if(iconshownr==12){
	
		// Only gamepick1 values 1 to 8 set a texture; any other value keeps the previous one.
		if(gamerdata.gamepick1==1){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp1",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==2){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp2",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==3){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp3",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==4){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp4",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==5){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp5",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==6){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp6",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==7){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp7",typeof(Texture)) as Texture;}
		if(gamerdata.gamepick1==8){
			GetComponent<UITexture>().mainTexture=Resources.Load("Gametypes/gametyp8",typeof(Texture)) as Texture;}

		}
		
		if(iconshownr==13){
			GetComponent<UITexture>().mainTexture=Resources.Load("Flags/rFlag"+gamerdata.nationality,typeof(Texture)) as Texture;}
		
		if(iconshownr==14){
			gameint=gamerdata.gamepick1;
			roleint=gamerdata.roletype;
			// The two numbers are joined as text, not added: gamepick1 3 and roletype 2 give
			// roleicon32.
			roleiconnr=""+gameint+""+roleint;
			GetComponent<UITexture>().mainTexture=Resources.Load("Roleicons/roleicon"+roleiconnr,typeof(Texture)) as Texture;}
		
		if(iconshownr==15){
			// The raw rankpoint value is used directly as the file index.
			GetComponent<UITexture>().mainTexture=Resources.Load("Ranks/rank"+gamerdata.rankpoint,typeof(Texture)) as Texture;}
		
		if(iconshownr==16){
			// Trophies use the same shared category number as the gear icons above.
			GetComponent<UITexture>().mainTexture=Resources.Load("Trophys/trophy"+iconshowcat,typeof(Texture)) as Texture;}
   	}
}
