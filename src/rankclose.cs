/*
 * A click sets gamermaster.incomingnews to 31 and gametrigger to 55, then hides the win object.
 */
using UnityEngine;

public class rankclose : MonoBehaviour {
	public GameObject win;
	void OnClick(){
		gamermaster.incomingnews = 31;
		gamermaster.gametrigger = 55;
		win.SetActive(false);
	}
}
