/*
 * When enabled, sets this object's UITexture to a gear image picked by gearid, loading it from
 * Resources with a path built from the matching gamerdata gear value.
 */
using UnityEngine;

public class geartex2 : MonoBehaviour {
	/// <summary>
	/// Only 5, 6, 7, 14 and 15 load anything; other ids leave the texture as it was.
	/// </summary>
	public int gearid;
	int headset;
	int mic;
	int cam;
	int tavla1;
	int tavla2;
	void OnEnable(){
		headset = gamerdata.gear6;
		mic = gamerdata.gear7;
		cam = gamerdata.gear5;
		tavla1 = gamerdata.gear14;
		tavla2 = gamerdata.gear15;
		// A value of 0 for headset, mic or cam is replaced by 10, so gear5 at 0 loads
		// "Webcam/webcam10"; the painting values get no such fallback.
		if(gamerdata.gear6==0){
			headset=10;	
		}
		if(gamerdata.gear7==0){
			mic=10;
		}
		if(gamerdata.gear5==0){
			cam=10;	
		}
		if(gearid==5){
			gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Webcam/webcam"+cam,typeof(Texture))as Texture;
		}
		if(gearid==6){
			gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Headsets/headset"+headset,typeof(Texture))as Texture;
		}
		if(gearid==7){
			gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Mic/mic"+mic,typeof(Texture))as Texture;
		}
		if(gearid==14){
			gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Tavlor/tavla"+tavla1,typeof(Texture))as Texture;
		}
		if(gearid==15){
			gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Tavlor/tavla"+tavla2,typeof(Texture))as Texture;
		}
	}
}
