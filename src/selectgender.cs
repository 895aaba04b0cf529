/*
 * Radio-style button: OnEnable resets the highlight to marker1, and a click lights this button's
 * marker and stores selectnr as gamerdata.gender.
 */
using UnityEngine;

public class selectgender : MonoBehaviour {
	public int selectnr;
	public GameObject marker1;
	public GameObject marker2;
	
	void OnEnable()
	{
	marker1.SetActive(true);
	marker2.SetActive(false);
	}
	
	void OnClick()
	{
	if (selectnr==1)
	{
	marker1.SetActive(true);
	marker2.SetActive(false);
	}
	if (selectnr==2)
	{
	marker1.SetActive(false);
	marker2.SetActive(true);
	}
	gamerdata.gender = selectnr;
	}
}
