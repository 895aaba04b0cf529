/*
 * Every frame, reloads the hair texture from the male or female folder, indexed by
 * gamerdata.haircolor; any other gender value leaves the texture unchanged.
 */
using UnityEngine;

public class haircolortex : MonoBehaviour {
		void Update(){
				if(gamerdata.gender==1){
						gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Toons/male/malehair"+gamerdata.haircolor,typeof(Texture))as Texture;	
				}
				if(gamerdata.gender==2){
						gameObject.GetComponent<UITexture>().mainTexture=Resources.Load("Toons/female/femalehair"+gamerdata.haircolor,typeof(Texture))as Texture;	
				}
		}
}
