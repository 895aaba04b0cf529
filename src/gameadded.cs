/*
 * Each time it is enabled, publishes a fixed game entry: the name from gamerdata.neutralgame1 goes
 * to newsmaster and the label, and a popularity of 3 goes to gamermaster.
 */
using UnityEngine;

public class gameadded : MonoBehaviour 
{

public UILabel gamelibname;	

private string gamename;
private int gamepop;

public GameObject star1;
public GameObject star2;
public GameObject star3;
public GameObject star4;
public GameObject star5;

void OnEnable ()
{
	gamename = gamerdata.neutralgame1;
	gamepop = 3;

	// Three of the five stars are shown, matching gamepop of 3.
	star5.SetActive(false);
	star4.SetActive(false);
	star3.SetActive(true);
	star2.SetActive(true);
	star1.SetActive(true);

	newsmaster.content = gamename;
	gamermaster.valuenum1 = gamepop;
	gamelibname.text = gamename;
}
}
