/*
 * Drives a stream setup screen: OnEnable resets the game and type choices in gamermaster to 0 and
 * sets the default camera, microphone and promotion indicators. Update then polls those choices
 * each frame, shows the matching newsmaster text, and reveals the start button once both are set.
 */
using UnityEngine;

public class streammain : MonoBehaviour
{	
	public UILabel selectgame;
	public UILabel selecttype;
	public GameObject startbtn;
	public GameObject camoff;
	public GameObject camon;
	public GameObject micon;
	public GameObject micoff;
	public GameObject promoactive;
	
	void OnEnable (){
	
	startbtn.SetActive(false);
	promoactive.SetActive(false);
	micoff.SetActive(true);	
	camoff.SetActive(true);
	camon.SetActive(false);
	micon.SetActive(false);
	
	selectgame.text = "GAME";
	selecttype.text = "TYPE";
	
	gamermaster.valuenum1 = 0;
	gamermaster.valuenum3 = 0;
	
	if (gamerdata.extradataslot2 >0){promoactive.SetActive (true);}
	
	if (gamerdata.webcamonoff == 2){camoff.SetActive(false);
	camon.SetActive(true);}
	
	if (gamerdata.gear7 > 0){micoff.SetActive(false);
	micon.SetActive(true);}
	
	}
	
	void Update (){
	if (gamermaster.valuenum1 == 0){
	selectgame.text = "GAME";}
	
	if (gamermaster.valuenum1 > 0){
	selectgame.text = newsmaster.content;}
	
	if (gamermaster.valuenum3 == 0){
	selecttype.text = "TYPE";}
	
	if (gamermaster.valuenum3 > 0){
	selecttype.text = newsmaster.content2;}
	
	// Update only ever shows the button; it is hidden again only by the next OnEnable.
	if (gamermaster.valuenum1 > 0 && gamermaster.valuenum3 > 0){
	startbtn.SetActive(true);}
	
}
}
