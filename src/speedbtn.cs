/*
 * Gives four buttons one shared static speedsetting. Clicking a button stores its speednr and sets
 * Time.timeScale to 1, 3, 5 or 0, and the pause marker shows only at 0. Every frame, each button
 * loads its "b" texture if it is the selected one and its "a" texture otherwise.
 */
using UnityEngine;

public class speedbtn : MonoBehaviour
{
/// <summary>
/// Because it is static, all button instances read and write the same selection; values 1 to 4 map
/// to time scales 1, 3, 5 and 0.
/// </summary>
public static int speedsetting;
public int speednr;
public GameObject paused;

void OnEnable ()
{
// Enabling any button resets the shared setting and the time scale to normal speed and hides the
// pause marker.
speedsetting = 1;
Time.timeScale = 1;
paused.SetActive(false);
}
/// <summary>
/// Compares this button's speednr with the shared setting: speednr 3 shows speed3b when the setting
/// is 3 and speed3a when it is 1, 2 or 4. With speednr outside 1 to 4 no branch matches and the
/// texture stays as it is. Resources.Load is called on every frame.
/// </summary>
void Update ()
{
	if (speednr == 1 && speedsetting == 1)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1b", typeof(Texture)) as Texture;
	}
	
	if (speednr == 2 && speedsetting == 2)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2b", typeof(Texture)) as Texture;
	}
	
	if (speednr == 3 && speedsetting == 3)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3b", typeof(Texture)) as Texture;
	}

	if (speednr == 4 && speedsetting == 4)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed4b", typeof(Texture)) as Texture;
	}
	
	if (speednr == 1 && speedsetting == 2)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1a", typeof(Texture)) as Texture;
	}
	
	if (speednr == 1 && speedsetting == 3)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1a", typeof(Texture)) as Texture;
	}

	if (speednr == 1 && speedsetting == 4)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1a", typeof(Texture)) as Texture;
	}

	if (speednr == 2 && speedsetting == 1)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2a", typeof(Texture)) as Texture;
	}
	
	if (speednr == 2 && speedsetting == 3)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2a", typeof(Texture)) as Texture;
	}

	if (speednr == 2 && speedsetting == 4)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2a", typeof(Texture)) as Texture;
	}
	
	if (speednr == 3 && speedsetting == 1)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3a", typeof(Texture)) as Texture;
	}
	
	if (speednr == 3 && speedsetting == 2)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3a", typeof(Texture)) as Texture;
	}

	if (speednr == 3 && speedsetting == 4)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3a", typeof(Texture)) as Texture;
	}
	
	if (speednr == 4 && speedsetting == 2)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed4a", typeof(Texture)) as Texture;
	}
	
	if (speednr == 4 && speedsetting == 3)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed4a", typeof(Texture)) as Texture;
	}

	if (speednr == 4 && speedsetting == 1)
	{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed4a", typeof(Texture)) as Texture;
	}
}

void OnClick ()
{
	// Only speednr values 1 to 4 change the setting; any other value re-applies the current
	// setting below.
	if (speednr == 1) {speedsetting = 1;}
	if (speednr == 2) {speedsetting = 2;}
	if (speednr == 3) {speedsetting = 3;}
	if (speednr == 4) {speedsetting = 4;}

if (speedsetting == 1)
{
Time.timeScale = 1;

paused.SetActive(false);

}
if (speedsetting == 2)
{
Time.timeScale = 3;


paused.SetActive(false);

}
if (speedsetting == 3)
{
	Time.timeScale = 5;


	paused.SetActive(false);
}

if (speedsetting == 4)
{
	// A time scale of 0 halts scaled-time waits and tweens, such as those in relaxtvbar, until
	// another speed is picked.
	Time.timeScale = 0;

	paused.SetActive(true);
}



}	
}
