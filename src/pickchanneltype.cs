/*
 * Saves typenumber as gamerdata.channeltype, then shows thison and hides thisoff.
 */
using UnityEngine;

public class pickchanneltype : MonoBehaviour {
	public int typenumber;
	public GameObject thisoff;
	public GameObject thison;
	void OnClick () {
		gamerdata.channeltype = typenumber;
		thison.SetActive(true);
		thisoff.SetActive(false);
	}
}
