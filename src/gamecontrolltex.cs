/*
 * On enable, shows the Resources texture Controllers/controllerN, where N is
 * gamermaster.controllerpick.
 */
using UnityEngine;

public class gamecontrolltex : MonoBehaviour {
	void OnEnable () {
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Controllers/controller" + gamermaster.controllerpick, typeof(Texture)) as Texture;
	}
}
