/*
 * Sets the shared newsmaster.content2 label string and gamermaster.valuenum3 from this button's
 * typenumber when clicked, then hides the thisoff object.
 */
using UnityEngine;

public class pickstreamtype : MonoBehaviour
{
	private void OnClick()
	{
		if (this.typenumber == 1)
		{
			newsmaster.content2 = "Casual";
		}
		if (this.typenumber == 2)
		{
			newsmaster.content2 = "Review";
		}
		if (this.typenumber == 3)
		{
			newsmaster.content2 = "Walkthrough";
		}
		if (this.typenumber == 4)
		{
			newsmaster.content2 = "Speedrun";
		}
		if (this.typenumber == 5)
		{
			newsmaster.content2 = "Tips & Tricks";
		}
		if (this.typenumber == 6)
		{
			newsmaster.content2 = "Custom";
		}
		// This is written even when typenumber is outside 1 to 6; in that case content2 keeps its
		// previous text.
		gamermaster.valuenum3 = this.typenumber;
		this.thisoff.SetActive(false);
	}

	public int typenumber;

	public GameObject thisoff;
}
