/*
 * Hides all eight confirm objects each time it is enabled, so the screen opens with none of them
 * shown.
 */
using UnityEngine;

public class pickesportstart : MonoBehaviour {
	public GameObject confirm1;
	public GameObject confirm2;
	public GameObject confirm3;
	public GameObject confirm4;
	public GameObject confirm5;
	public GameObject confirm6;
	public GameObject confirm7;
	public GameObject confirm8;
	
	void OnEnable(){
		confirm1.SetActive(false);
		confirm2.SetActive(false);
		confirm3.SetActive(false);
		confirm4.SetActive(false);
		confirm5.SetActive(false);
		confirm6.SetActive(false);
		confirm7.SetActive(false);
		confirm8.SetActive(false);
	}
}
