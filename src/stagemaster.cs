using UnityEngine;

/// <summary>
/// The play button of a match's setup window (setupstage1-3). Its three sliders set the tactics for
/// the coming phase: mentality 1 risky / 0 safe, playstyle 1 advanced / 0 simple, focus 1 offensive /
/// 0 defensive. The click hands the match on to the phase of gamerbar.curstage; after the third,
/// simgameteam's eftermatch ends the bar.
/// </summary>
public class stagemaster : MonoBehaviour
{
	public GameObject closethis;
	public GameObject fullgamesim;
	public GameObject progressbar;
	public GameObject mentalityslider;
	public GameObject playstyleslider;
	public GameObject focusslider;

	public static float mentality;
	public static float playstyle;
	public static float focus;

	void OnClick ()
	{
		mentality = mentalityslider.GetComponent<UISlider>().value;
		playstyle = playstyleslider.GetComponent<UISlider>().value;
		focus = focusslider.GetComponent<UISlider>().value;

		closethis.SetActive (false);
		// The reverse of gamerbar's tween, which moved the board to y -800.
		TweenPosition.Begin (fullgamesim, 0, new Vector3 (0, 0, 0));

		simgameteam match = fullgamesim.GetComponent<simgameteam>();
		if (gamerbar.curstage == 1) { match.playstage1 = true; }
		if (gamerbar.curstage == 2) { match.playstage2 = true; }
		if (gamerbar.curstage == 3) { match.playstage3 = true; }
		gamerbar.curstage++;
		progressbar.GetComponent<gamerbar>().startcount = true;
	}
}
