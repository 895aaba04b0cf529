/*
 * On each enable, shows compplay when gamepick1 is positive and hides it at zero.
 */
using UnityEngine;

public class complocked : MonoBehaviour {

	public GameObject compplay;

	void OnEnable () 
	{
		if (gamerdata.gamepick1 == 0)
		{
			compplay.SetActive(false);
		}
		
		if (gamerdata.gamepick1 > 0)
		{
			compplay.SetActive(true);
		}
	}
}
