/*
 * Slider loads stagemaster.mentality on enable, then writes its value back each frame.
 */
using UnityEngine;

public class teamcontractslider : MonoBehaviour {

	void OnEnable() {

		GetComponent<UISlider>().value=stagemaster.mentality;

	}

	void Update() {

		stagemaster.mentality=GetComponent<UISlider>().value;

	}

}
