/*
 * Each time this object is enabled, it hides all ten gear groups and then shows at most one of
 * them, chosen by the order number in gamermaster.extravaluenum10 and, for paintings, by what
 * gamerdata.gear14 and gear15 hold.
 */
using UnityEngine;

public class gearsetupopen : MonoBehaviour {
	public GameObject computers;
	public GameObject monitors;
	public GameObject keyboards;
	public GameObject mouses;
	public GameObject cams;
	public GameObject mics;
	public GameObject headsets;
	public GameObject chairs;
	public GameObject paintings1;
	public GameObject paintings2;
	int ordernummer;
	/// <summary>
	/// Hiding everything first stops a group shown on an earlier enable from staying visible next
	/// to the new one.
	/// </summary>
	void OnEnable(){
		headsets.SetActive(false);
		keyboards.SetActive (false);
		mouses.SetActive (false);
		computers.SetActive (false);
		monitors.SetActive (false);
		chairs.SetActive (false);
		cams.SetActive(false);
		mics.SetActive(false);
		paintings1.SetActive(false);
		paintings2.SetActive(false);
		// Each group answers to two or three values, for example 42 or 43 shows monitors; an
		// unlisted value such as 41 or 100 leaves all groups hidden.
		ordernummer = gamermaster.extravaluenum10;
		if(ordernummer==12){
			computers.SetActive(true);
		}
		if(ordernummer==13){
			computers.SetActive(true);
		}
		if(ordernummer==22){
			keyboards.SetActive(true);
		}
		if(ordernummer==23){
			keyboards.SetActive(true);
		}
		if(ordernummer==32){
			mouses.SetActive(true);
		}
		if(ordernummer==33){
			mouses.SetActive(true);
		}
		if(ordernummer==42){
			monitors.SetActive(true);
		}
		if(ordernummer==43){
			monitors.SetActive(true);
		}
		if(ordernummer==51){
			cams.SetActive(true);
		}
		if(ordernummer==52){
			cams.SetActive(true);
		}
		if(ordernummer==53){
			cams.SetActive(true);
		}
		if(ordernummer==61){
			headsets.SetActive(true);
		}
		if(ordernummer==62){
			headsets.SetActive(true);
		}
		if(ordernummer==63){
			headsets.SetActive(true);
		}
		if(ordernummer==71){
			mics.SetActive(true);
		}
		if(ordernummer==72){
			mics.SetActive(true);
		}
		if(ordernummer==73){
			mics.SetActive(true);
		}
		if(ordernummer==82){
			chairs.SetActive(true);
		}
		if(ordernummer==83){
			chairs.SetActive(true);
		}
		// tavlor
		if(ordernummer >140 && gamerdata.gear14==0){
			paintings1.SetActive(true);
		}
		// Above 140, paintings1 shows when gear14 is 0, paintings2 when gear14 is set and gear15
		// is 0, and paintings1 again when both are set; a negative gear14 shows neither.
		if(ordernummer >140 && gamerdata.gear14 >0 && gamerdata.gear15 ==0){
			paintings2.SetActive(true);
		}
		if(ordernummer >140 && gamerdata.gear15>0 && gamerdata.gear14 >0){
			paintings1.SetActive(true);
		}
	}
}
