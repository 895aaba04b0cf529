/*
 * On click with energy below 5, posts news 17 and trigger 55. For relaxnr 1 with energy above 4,
 * spends 5 energy, moves storyline 25 to 26 and sets relaxtvstart on the Character's gamerchar.
 */
using UnityEngine;

public class startrelaxbtn : MonoBehaviour {

public int relaxnr;

	private gamerchar mygamerscript;
	private GameObject gamer;
	public GameObject thiswindow;

void OnClick ()
{

if (gamerdata.curenergy < 5)
{

gamermaster.incomingnews = 17;
gamermaster.gametrigger = 55;
		thiswindow.SetActive(false);		

}

if (relaxnr ==1 && gamerdata.curenergy > 4)
{

		if (gamerdata.storyline ==25)
				{
			gamerdata.storyline = 26;
			gamermaster.storytrigger = 1;
				}

		gamerdata.curenergy = gamerdata.curenergy-5;

gamer = GameObject.Find("Character");
mygamerscript = gamer.GetComponent<gamerchar>();
mygamerscript.relaxtvstart = true;
		thiswindow.SetActive(false);
		

}
}
}
