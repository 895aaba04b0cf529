/*
 * Shows the production object picked by prodnr and hides thisoff when clicked, but only if the
 * player has enough credits.
 */
using UnityEngine;

public class broadcastmediabtn : MonoBehaviour 
{
	public int prodnr;
	public int creditscost;
	public GameObject production1;
	public GameObject production2;
	public GameObject production3;
	public GameObject thisoff;

	void OnClick ()
	{
		// Since credits are whole numbers, credits > creditscost - 1 means credits >= creditscost;
		// with a cost of 50, exactly 50 credits is enough.
		if (prodnr == 1 && gamerdata.credits > (creditscost - 1))
		{
			production1.SetActive (true);
			thisoff.SetActive (false);
		}

		if (prodnr == 2 && gamerdata.credits > (creditscost - 1))
		{
			production2.SetActive (true);
			thisoff.SetActive (false);
		}

		if (prodnr == 3 && gamerdata.credits > (creditscost - 1))
		{
			production3.SetActive (true);
			thisoff.SetActive (false);
		}
	}
}
