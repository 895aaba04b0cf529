/*
 * Each frame, sets this audio's pitch from speedbtn.speedsetting. Settings 1–3 give 1.5, 1.75 and
 * 2, setting 4 gives 0, and other values leave the pitch as it was.
 */
using UnityEngine;

public class soundspeed2 : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		if (speedbtn.speedsetting==1)
		{
		audio.pitch = 1.5f;
		}
		if (speedbtn.speedsetting==2)
		{
		audio.pitch = 1.75f;
		}
		if (speedbtn.speedsetting==3)
		{
		audio.pitch = 2.0f;
		}
		if (speedbtn.speedsetting==4)
		{
		audio.pitch = 0.0f;
		}
	}
}
