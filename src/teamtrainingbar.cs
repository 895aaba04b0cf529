/*
 * Drives a UISlider from a gamerdata counter picked by roomnumber. The counter is read every frame
 * and shown as a fraction of 100.
 */
using UnityEngine;

public class teamtrainingbar : MonoBehaviour 
{
	public int roomnumber;

	private int preparation;
	private float maxpreparation;
	private float preparationvalue;

	void Update () 
	{
		if (roomnumber == 1)
		{
			preparation = gamerdata.researchstep3;
		}

		if (roomnumber == 2)
		{
			preparation = gamerdata.researchstep4;
		}

		if (roomnumber == 3)
		{
			preparation = gamerdata.esport1pt;
		}

		if (roomnumber == 4)
		{
			preparation = gamerdata.totalgames;
		}

		if (roomnumber == 5)
		{
			preparation = gamerdata.totalwins;
		}

		// Dividing the int by the float gives a fractional result; a preparation of 45 gives 0.45.
		preparationvalue = preparation / maxpreparation;
		gameObject.GetComponent<UISlider> ().value = preparationvalue;
	}

	void OnEnable ()
	{
		if (roomnumber == 1)
		{
			preparation = gamerdata.researchstep3;
		}

		if (roomnumber == 2)
		{
			preparation = gamerdata.researchstep4;
		}

		if (roomnumber == 3)
		{
			preparation = gamerdata.esport1pt;
		}

		if (roomnumber == 4)
		{
			preparation = gamerdata.totalgames;
		}

		if (roomnumber == 5)
		{
			preparation = gamerdata.totalwins;
		}

		// Unity calls OnEnable before the first Update, so the divisor is already 100 when Update
		// first divides by it.
		maxpreparation = 100f;
	}
}
