/*
 * Radio-style skin tone picker. Each time a button is enabled, the highlight resets to marker1. A
 * click shows only the marker matching that button's selectnr, then copies selectnr into
 * gamerdata.skintone.
 */
using UnityEngine;

public class selectskintone : MonoBehaviour {
	/// <summary>
	/// Ranges from 1 to 5. It picks which marker this button lights, and it is also the value
	/// written to gamerdata.
	/// </summary>
	public int selectnr;
	public GameObject marker1;
	public GameObject marker2;
	public GameObject marker3;
	public GameObject marker4;
	public GameObject marker5;

	void OnEnable()
	{
	marker1.SetActive(true);
	marker2.SetActive(false);
	marker3.SetActive(false);
	marker4.SetActive(false);
	marker5.SetActive(false);
	}
	
	void OnClick()
	{
	if (selectnr==1)
	{
	marker1.SetActive(true);
	marker2.SetActive(false);
	marker3.SetActive(false);
	marker4.SetActive(false);
	marker5.SetActive(false);
	}
	if (selectnr==2)
	{
	marker1.SetActive(false);
	marker2.SetActive(true);
	marker3.SetActive(false);
	marker4.SetActive(false);
	marker5.SetActive(false);
	}
	if (selectnr==3)
	{
	marker1.SetActive(false);
	marker2.SetActive(false);
	marker3.SetActive(true);
	marker4.SetActive(false);
	marker5.SetActive(false);
	}
	if (selectnr==4)
	{
	marker1.SetActive(false);
	marker2.SetActive(false);
	marker3.SetActive(false);
	marker4.SetActive(true);
	marker5.SetActive(false);
	}
	if (selectnr==5)
	{
	marker1.SetActive(false);
	marker2.SetActive(false);
	marker3.SetActive(false);
	marker4.SetActive(false);
	marker5.SetActive(true);
	}
	// This runs even when selectnr is outside 1–5. In that case no marker block matches, so the
	// highlight stays as it was while the stored value still changes.
	gamerdata.skintone = selectnr;
	}
}
