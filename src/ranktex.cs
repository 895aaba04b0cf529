/*
 * Every frame, loads the Ranks texture named after gamerdata.rankpoint, such as rank3 for 3.
 */
using UnityEngine;

public class ranktex : MonoBehaviour {
	void Update () {
		GetComponent<UITexture>().mainTexture = Resources.Load("Ranks/rank" + gamerdata.rankpoint, typeof(Texture)) as Texture;
	}
}
