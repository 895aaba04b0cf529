/*
 * On each enable, reads stage, build and flag values from static gamerdata fields, hides eight
 * button/marker pairs, then shows at most one button picked by the stage. Last, every room whose
 * flag equals 1 shows its marker and loses its button. Because that flag pass runs last, a flagged
 * room never keeps a visible button, even when its stage matches.
 */
using UnityEngine;

public class managerbuilder : MonoBehaviour {

	public GameObject esportroom1btn;
	public GameObject broadcastcenterbtn;
	public GameObject esportroom2btn;
	public GameObject adminroombtn;
	public GameObject esportroom3btn;
	public GameObject storageroombtn;
	public GameObject esportroom4btn;
	public GameObject esportroom5btn;
	public GameObject esportroom1x;
	public GameObject broadcastcenterx;
	public GameObject esportroom2x;
	public GameObject adminroomx;
	public GameObject esportroom3x;
	public GameObject storageroomx;
	public GameObject esportroom4x;
	public GameObject esportroom5x;

	/// <summary>
	/// Copied from gamerdata.packdelivery; only values 1 to 8 show a button.
	/// </summary>
	private int managerstage;

	private int esportroom1;
	private int esportroom2;
	private int esportroom3;
	private int esportroom4;
	private int esportroom5;
	private int broadcastcenter;
	private int adminroom;
	private int storageroom;
	/// <summary>
	/// Copied from gamerdata.neutralrank2; any value other than 0 keeps every button hidden.
	/// </summary>
	private int alreadybuilt;

	/// <summary>
	/// Runs every time the object becomes active, so the gamerdata values are read again on each
	/// enable.
	/// </summary>
	void  OnEnable (){
		managerstage = gamerdata.packdelivery;

		esportroom1 = gamerdata.bonusenergy;
		esportroom2 = gamerdata.bonusmorale;
		esportroom3 = gamerdata.curmorale;
		esportroom4 = gamerdata.maxmorale;
		esportroom5 = gamerdata.gamerlevel;
		broadcastcenter = gamerdata.attributept;
		adminroom = gamerdata.perceptionpt;
		storageroom = gamerdata.endurancept;
		alreadybuilt = gamerdata.neutralrank2;

		// Hiding all sixteen objects first clears anything left visible by an earlier enable.
		esportroom1x.SetActive (false);
		esportroom1btn.SetActive (false);

		esportroom2x.SetActive (false);
		esportroom2btn.SetActive (false);

		esportroom3x.SetActive (false);
		esportroom3btn.SetActive (false);

		esportroom4x.SetActive (false);
		esportroom4btn.SetActive (false);

		esportroom5x.SetActive (false);
		esportroom5btn.SetActive (false);

		broadcastcenterx.SetActive (false);
		broadcastcenterbtn.SetActive (false);

		adminroomx.SetActive (false);
		adminroombtn.SetActive (false);

		storageroomx.SetActive (false);
		storageroombtn.SetActive (false);

		// Stages map in order: room1, admin, room2, broadcast, room3, storage, room4, room5. For
		// example, stage 2 with alreadybuilt 0 shows only adminroombtn.
		if (managerstage == 1 && alreadybuilt == 0) {
			esportroom1btn.SetActive (true);
		}
	
		if (managerstage == 2 && alreadybuilt == 0) {
			adminroombtn.SetActive (true);
		}
	
		if (managerstage == 3 && alreadybuilt == 0) {
			esportroom2btn.SetActive (true);
		}

		if (managerstage == 4 && alreadybuilt == 0) {
			broadcastcenterbtn.SetActive (true);
		}

		if (managerstage == 5 && alreadybuilt == 0) {
			esportroom3btn.SetActive (true);
		}

		if (managerstage == 6 && alreadybuilt == 0) {
			storageroombtn.SetActive (true);
		}

		if (managerstage == 7 && alreadybuilt == 0) {
			esportroom4btn.SetActive (true);
		}

		if (managerstage == 8 && alreadybuilt == 0) {
			esportroom5btn.SetActive (true);
		}

		// Only an exact 1 counts. Stage 1 with esportroom1 equal to 1 turns the button on above,
		// then off here, and shows the marker.
		if (esportroom1 == 1) {
			esportroom1x.SetActive (true);
			esportroom1btn.SetActive (false);
		}
	
		if (adminroom == 1) {
			adminroomx.SetActive (true);
			adminroombtn.SetActive (false);
		}
	
		if (esportroom2 == 1) {
			esportroom2x.SetActive (true);
			esportroom2btn.SetActive (false);
		}
	
		if (broadcastcenter == 1) {
			broadcastcenterx.SetActive (true);
			broadcastcenterbtn.SetActive (false);
		}
	
		if (esportroom3 == 1) {
			esportroom3x.SetActive (true);
			esportroom3btn.SetActive (false);
		}
	
		if (storageroom == 1) {
			storageroomx.SetActive (true);
			storageroombtn.SetActive (false);
		}
	
		if (esportroom4 == 1) {
			esportroom4x.SetActive (true);
			esportroom4btn.SetActive (false);
		}
	
		if (esportroom5 == 1) {
			esportroom5x.SetActive (true);
			esportroom5btn.SetActive (false);
		}
	}
}
