/*
 * On enable, hides all four teammates, then shows some of them based on gamerdata.gamepick1. Picks
 * 1, 2 and 6 show all four, and pick 8 shows only the first two. Picks 3, 4, 5, 7 and any other
 * value show none.
 */
using UnityEngine;

public class stagegame : MonoBehaviour {

	public GameObject teammate1;
	public GameObject teammate2;
	public GameObject teammate3;
	public GameObject teammate4;

	void OnEnable()
	{
	// Hiding everything first means teammates left visible by an earlier pick do not linger.
	teammate1.SetActive(false);
	teammate2.SetActive(false);
	teammate3.SetActive(false);
	teammate4.SetActive(false);
	
	if (gamerdata.gamepick1==1)
	{
	teammate1.SetActive(true);
	teammate2.SetActive(true);
	teammate3.SetActive(true);
	teammate4.SetActive(true);
	}
	if (gamerdata.gamepick1==2)
	{
	teammate1.SetActive(true);
	teammate2.SetActive(true);
	teammate3.SetActive(true);
	teammate4.SetActive(true);
	}
	if (gamerdata.gamepick1==3)
	{
	}
	if (gamerdata.gamepick1==4)
	{
	}
	if (gamerdata.gamepick1==5)
	{
	}
	if (gamerdata.gamepick1==6)
	{
	teammate1.SetActive(true);
	teammate2.SetActive(true);
	teammate3.SetActive(true);
	teammate4.SetActive(true);
	}
	if (gamerdata.gamepick1==7)
	{
	}
	// Teammates 3 and 4 stay hidden from the reset above.
	if (gamerdata.gamepick1==8)
	{
	teammate1.SetActive(true);
	teammate2.SetActive(true);
	}
	}
}
