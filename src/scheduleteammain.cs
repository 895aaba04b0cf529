/*
 * When enabled, reads the current room number from gamermaster.valuenum1 and looks up that room's
 * saved schedule choice in gamerdata. It then shows the one of three markers that matches the
 * choice and hides the other two. The choices are the values that teamschedulebtn writes into the
 * same gamerdata fields, so re-enabling this object shows the last scheduled option.
 */
using UnityEngine;

public class scheduleteammain : MonoBehaviour 
{
	public GameObject activemarker1;
	public GameObject activemarker2;
	public GameObject activemarker3;

	/// <summary>
	/// Room 1 to 5, read fresh on each enable so the markers follow whichever room is open.
	/// </summary>
	private int roomnumber;
	/// <summary>
	/// Schedule choice 1 to 3 for that room; this private field keeps its previous value if the
	/// room number matches none of the cases below.
	/// </summary>
	private int roomfocus;

	void OnEnable ()
	{
		roomnumber = gamermaster.valuenum1;

		// Each room maps to its own gamerdata field: 1 uses webcam3, 2 uses headset1, 3 uses
		// headset2, 4 uses headset3 and 5 uses microphone1.
		if (roomnumber == 1)
		{
			roomfocus = gamerdata.webcam3;
		}

		if (roomnumber == 2)
		{
			roomfocus = gamerdata.headset1;
		}

		if (roomnumber == 3)
		{
			roomfocus = gamerdata.headset2;
		}

		if (roomnumber == 4)
		{
			roomfocus = gamerdata.headset3;
		}

		if (roomnumber == 5)
		{
			roomfocus = gamerdata.microphone1;
		}

		// The marker blocks for all five rooms are the same, so only roomfocus decides which
		// marker shows: choice 2 shows activemarker2 and hides 1 and 3. If the room is outside 1
		// to 5 or the choice is outside 1 to 3, no block runs and the markers keep their earlier
		// state.
		if (roomnumber == 1 && roomfocus == 1)
		{
			activemarker1.SetActive (true);
			activemarker2.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 1 && roomfocus == 2)
		{
			activemarker2.SetActive (true);
			activemarker1.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 1 && roomfocus == 3)
		{
			activemarker3.SetActive (true);
			activemarker1.SetActive (false);
			activemarker2.SetActive (false);
		}


		if (roomnumber == 2 && roomfocus == 1)
		{
			activemarker1.SetActive (true);
			activemarker2.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 2 && roomfocus == 2)
		{
			activemarker2.SetActive (true);
			activemarker1.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 2 && roomfocus == 3)
		{
			activemarker3.SetActive (true);
			activemarker1.SetActive (false);
			activemarker2.SetActive (false);
		}


		if (roomnumber == 3 && roomfocus == 1)
		{
			activemarker1.SetActive (true);
			activemarker2.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 3 && roomfocus == 2)
		{
			activemarker2.SetActive (true);
			activemarker1.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 3 && roomfocus == 3)
		{
			activemarker3.SetActive (true);
			activemarker1.SetActive (false);
			activemarker2.SetActive (false);
		}


		if (roomnumber == 4 && roomfocus == 1)
		{
			activemarker1.SetActive (true);
			activemarker2.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 4 && roomfocus == 2)
		{
			activemarker2.SetActive (true);
			activemarker1.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 4 && roomfocus == 3)
		{
			activemarker3.SetActive (true);
			activemarker1.SetActive (false);
			activemarker2.SetActive (false);
		}


		if (roomnumber == 5 && roomfocus == 1)
		{
			activemarker1.SetActive (true);
			activemarker2.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 5 && roomfocus == 2)
		{
			activemarker2.SetActive (true);
			activemarker1.SetActive (false);
			activemarker3.SetActive (false);
		}

		if (roomnumber == 5 && roomfocus == 3)
		{
			activemarker3.SetActive (true);
			activemarker1.SetActive (false);
			activemarker2.SetActive (false);
		}
	}
}
