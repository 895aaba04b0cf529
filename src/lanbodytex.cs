/*
 * Picks a random texture for one layer of a character image each time it is enabled: body, hair,
 * clothing or headset, chosen by texnr, with langender choosing the male or female folder. Each
 * instance rolls its own values, so separate layers of one character are not matched to each
 * other.
 */
using UnityEngine;

public class lanbodytex : MonoBehaviour {

public int texnr;
public int langender;

private int skintone;
private int haircolor;
private int shirtcolor;
private int headset;

	void  OnEnable (){

// Integer Random.Range excludes its maximum, so the colour indices run 1 to 5 and headset 0 to 3;
// all four are rolled, though only the one matching texnr is used.
skintone = Random.Range(1,6);
haircolor = Random.Range(1,6);
shirtcolor = Random.Range(1,6);
headset = Random.Range(0,4);

// For example, texnr 1 with langender 2 and skintone 3 loads Toons/female/femalebody3; a langender
// other than 1 or 2 leaves the texture unchanged for texnr 1 to 3.
if (texnr == 1){
		if (langender == 1){
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malebody"+skintone,typeof(Texture)) as Texture;
		}
		if (langender == 2){
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalebody"+skintone,typeof(Texture)) as Texture;
		}
	}
	
if (texnr == 2){
		if (langender == 1){
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malehair"+haircolor,typeof(Texture)) as Texture;
		}
		if (langender == 2){
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalehair"+haircolor,typeof(Texture)) as Texture;
		}
	}

if (texnr == 3){
		if (langender == 1){
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malecloth"+shirtcolor,typeof(Texture)) as Texture;
		}
		if (langender == 2){
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalecloth"+shirtcolor,typeof(Texture)) as Texture;
		}
	}

if (texnr == 4){
		// Headsets ignore langender, so a roll of 0 loads Headsets/headset0 for either gender.
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Headsets/headset"+headset,typeof(Texture)) as Texture;
	}
	
	  }  
}
