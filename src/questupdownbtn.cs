/*
 * Each click flips the shared updownmenu between 0 and 1, then check swaps the button texture and
 * slides the menu to y -10 or -60.
 */
using UnityEngine;

public class questupdownbtn : MonoBehaviour {
	public GameObject menu;
	public static int updownmenu;
	private int clicked;
	void OnClick(){
		// clicked stops the second test from undoing a switch to 1 made in the same click.
		clicked = 0;
		if(updownmenu == 0){updownmenu = 1; clicked = 1; check();}
		if(updownmenu == 1 && clicked == 0){updownmenu = 0;check();}
	}
	void check (){
		if(updownmenu == 0){GetComponent<UITexture>().mainTexture = Resources.Load("mmbtn2", typeof(Texture)) as Texture;TweenPosition.Begin(menu.gameObject,0.1f,new Vector3(0f,-10f,0f));}
		if(updownmenu == 1){GetComponent<UITexture>().mainTexture = Resources.Load("mmbtn1", typeof(Texture)) as Texture;TweenPosition.Begin(menu.gameObject,0.1f,new Vector3(0f,-60f,0f));}
	}
}
