/*
 * Rebuilds a storage view of gear on each enable. Every slot object is first hidden, then shown
 * again only for items the player owns whose number is not the one held in that category's gear
 * field (gear1 to gear7, values 1 to 3). Ownership comes from per-item flags in gamerdata. The
 * gamepad is always shown, and the first computer, keyboard, mouse and screen count as owned
 * without any flag.
 */
using UnityEngine;

public class storagecontainer : MonoBehaviour {
	
public GameObject gamepad;
public GameObject steeringwheel;
public GameObject joystick;
public GameObject arcadestick;

public GameObject computer1;
public GameObject computer2;
public GameObject computer3;

public GameObject screen1;
public GameObject screen2;
public GameObject screen3;

public GameObject keyboard1;
public GameObject keyboard2;
public GameObject keyboard3;
				
public GameObject mouse1;
public GameObject mouse2;
public GameObject mouse3;
				
public GameObject cam1;
public GameObject cam2;
public GameObject cam3;
				
public GameObject mic1;
public GameObject mic2;
public GameObject mic3;
				
public GameObject headset1;
public GameObject headset2;
public GameObject headset3;


void OnEnable () {//för att lagringsbox skall uppdateras

	// Hiding everything first clears slots left visible from the last enable, so items no longer
	// owned or now picked disappear.
	gamepad.SetActive(false);
		
	steeringwheel.SetActive(false);
	joystick.SetActive(false);
	arcadestick.SetActive(false);
							
	computer1.SetActive(false);
	computer2.SetActive(false);
	computer3.SetActive(false);
	
	screen1.SetActive(false);
	screen2.SetActive(false);
	screen3.SetActive(false);
							
	keyboard1.SetActive(false);
	keyboard2.SetActive(false);
	keyboard3.SetActive(false);
	
	mouse1.SetActive(false);
	mouse2.SetActive(false);
	mouse3.SetActive(false);
	
	cam1.SetActive(false);
	cam2.SetActive(false);
	cam3.SetActive(false);
	
	mic1.SetActive(false);
	mic2.SetActive(false);
	mic3.SetActive(false);
	
	headset1.SetActive(false);
	headset2.SetActive(false);
	headset3.SetActive(false);
	
	// Shown unconditionally, unlike the other three controllers.
	gamepad.SetActive(true);
							
	// Extra controllers use a greater-than-zero test and are never compared against a gear field,
	// so owned ones always appear.
	if(gamerdata.gear11>0){joystick.SetActive(true);}
							
	if(gamerdata.gear12>0){arcadestick.SetActive(true);}
							
	if(gamerdata.gear13>0){steeringwheel.SetActive(true);}
							
	// Example: gear1 of 2 with computer2 set to 1 shows computer1 and hides computer2.
	if(gamerdata.gear1!=1){
		computer1.SetActive(true);
		}
		
		if(gamerdata.computer2==1 && gamerdata.gear1!=2){
		computer2.SetActive(true);
		
		}
		
		if(gamerdata.computer3==1 && gamerdata.gear1!=3){
		computer3.SetActive(true);
		
		}
								
	if(gamerdata.gear2!=1){
	keyboard1.SetActive(true);
	}
								
		if(gamerdata.keyboard2==1&& gamerdata.gear2!=2){
		keyboard2.SetActive(true);}
									
		if(gamerdata.keyboard3==1 && gamerdata.gear2!=3){
		keyboard3.SetActive(true);}
								
								
								
	if(gamerdata.gear3!=1){
	mouse1.SetActive(true);
	}
								
		if(gamerdata.mouse2==1 && gamerdata.gear3!=2){
		mouse2.SetActive(true);}
									
		if(gamerdata.mouse3==1 && gamerdata.gear3!=3){
		mouse3.SetActive(true);}
								
								
	if(gamerdata.gear4!=1){
	screen1.SetActive(true);
	}
								
		if(gamerdata.monitor2==1 && gamerdata.gear4!=2){
		screen2.SetActive(true);}
									
		if(gamerdata.monitor3==1 && gamerdata.gear4!=3){
		screen3.SetActive(true);}
							
	// For webcams, headsets and microphones, item 1 also needs its own flag, so with none owned
	// all three slots stay hidden.
	if(gamerdata.webcam1==1 && gamerdata.gear5!=1){
		cam1.SetActive(true);}
									
	if(gamerdata.webcam2==1 && gamerdata.gear5!=2){
		cam2.SetActive(true);}
									
	if(gamerdata.webcam3==1 && gamerdata.gear5!=3){
		cam3.SetActive(true);}
								
	if(gamerdata.headset1==1 && gamerdata.gear6!=1){
		headset1.SetActive(true);}
									
	if(gamerdata.headset2==1 && gamerdata.gear6!=2){
		headset2.SetActive(true);}
									
	if(gamerdata.headset3==1 && gamerdata.gear6!=3){
		headset3.SetActive(true);}
								
	if(gamerdata.microphone1==1 && gamerdata.gear7!=1){
		mic1.SetActive(true);}
									
	if(gamerdata.microphone2==1 && gamerdata.gear7!=2){
		mic2.SetActive(true);}
									
	if(gamerdata.microphone3==1 && gamerdata.gear7!=3){
		mic3.SetActive(true);}
	}

}
