/*
 * Stores this button's schedulenr in the gamerdata field of the room given by
 * gamermaster.valuenum1 and resets that room's paired painting value to 0. It then turns objects
 * off and on to refresh them.
 */
using UnityEngine;

public class teamschedulebtn : MonoBehaviour 
{
	public GameObject reloadbuildings;
	public GameObject reloadroomui;
	public int schedulenr;
	private int roomnumber;
	public GameObject icon;

	void OnClick ()
	{
		roomnumber = gamermaster.valuenum1;

		if (roomnumber == 1)
		{
			gamerdata.webcam3 = schedulenr;
			gamerdata.painting2 = 0;
		}

		if (roomnumber == 2)
		{
			gamerdata.headset1 = schedulenr;
			gamerdata.painting3 = 0;
		}

		if (roomnumber == 3)
		{
			gamerdata.headset2 = schedulenr;
			gamerdata.painting4 = 0;
		}

		if (roomnumber == 4)
		{
			gamerdata.headset3 = schedulenr;
			gamerdata.painting5 = 0;
		}

		if (roomnumber == 5)
		{
			gamerdata.microphone1 = schedulenr;
			gamerdata.painting6 = 0;
		}

		// Turning each object off and then on runs its OnEnable scripts again, so anything that
		// reads gamerdata only when enabled picks up the new schedule.
		reloadbuildings.SetActive (false);
		reloadbuildings.SetActive (true);
		reloadroomui.SetActive (false);
		reloadroomui.SetActive (true);

		icon.SetActive (false);
		icon.SetActive (true);
	}
}
