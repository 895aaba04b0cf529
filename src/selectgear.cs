/*
 * Fills five skill bars and shows the owned controllers each time it is enabled.
 */
using UnityEngine;

public class selectgear : MonoBehaviour {
	
public GameObject joystick;	
public GameObject arcadestick;
public GameObject steeringwheel;

public GameObject control1bar;
public GameObject control2bar;
public GameObject control3bar;
public GameObject control4bar;
public GameObject control5bar;

private float control1;
private float control2;
private float control3;
private float control4;
private float control5;
private float controlmax;
	
	void  OnEnable (){
		
			// Each skill is divided by 50 to fit the slider's 0 to 1 range, so a skill of 25 gives
			// 0.5 and 50 gives a full bar. Dividing by a float keeps the result fractional even if
			// the skills are integers.
			controlmax = 50f;
			
			control1 = gamerdata.controlskill1 / controlmax;
			control1bar.GetComponent<UISlider>().value = control1;
			
			control2 = gamerdata.controlskill2 / controlmax;
			control2bar.GetComponent<UISlider>().value = control2;

			control3 = gamerdata.controlskill3 / controlmax;
			control3bar.GetComponent<UISlider>().value = control3;	

			control4 = gamerdata.controlskill4 / controlmax;
			control4bar.GetComponent<UISlider>().value = control4;	

			control5 = gamerdata.controlskill5 / controlmax;
			control5bar.GetComponent<UISlider>().value = control5;							
		
			// All three are hidden, then each is shown when its gear11, gear12 or gear13 flag
			// equals 1. The checks are independent, so any combination may appear.
			joystick.SetActive(false);
			arcadestick.SetActive(false);
			steeringwheel.SetActive(false);
		
			if (gamerdata.gear11 == 1){	
				joystick.SetActive(true);
			}

			if (gamerdata.gear12 == 1){	
				arcadestick.SetActive(true);
			}

			if (gamerdata.gear13 == 1){	
				steeringwheel.SetActive(true);
			}
		
				
	}
}
