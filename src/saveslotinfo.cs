/*
 * Static settings and per-slot summaries shared across scripts. Soundvolume starts at 1, while the
 * other fields keep their defaults until something assigns them.
 */
using UnityEngine;

public class saveslotinfo : MonoBehaviour {
	
	public static float soundvolume = 1f;
	public static int autosavesetup;
	public static int musicvolume;

	public static int savenumber;

	public static int savedays1;
	public static int savecash1;
	public static string savenick1;

	public static int savedays2;
	public static int savecash2;
	public static string savenick2;

	public static int savedays3;
	public static int savecash3;
	public static string savenick3;

}
