/*
 * Starts a stream: resets the task menu button and its position, stores the typed name in
 * content8, opens the next window and closes this one.
 */
using UnityEngine;

public class startstreambtn : MonoBehaviour {
	
	
	public GameObject thiswindow;
	public Component myInputField;
	private string streamname;
	public GameObject openlobby;
	public GameObject openthis;
	public GameObject taskwindow;
	public GameObject taskbutton;	
	
	void OnClick () {
		
		questupdownbtn.updownmenu = 1;
		taskbutton.GetComponent<UITexture>().mainTexture = Resources.Load("mmbtn1", typeof(Texture)) as Texture;	
		TweenPosition.Begin(taskwindow.gameObject, 0.1f, new Vector3(0f,-60f, 0));
		
		streamname = myInputField.GetComponent<UIInput>().value;
		newsmaster.content8 = streamname;
		openthis.SetActive(true);
		
		// When valuenum15 is 2 the lobby also opens, and storyline 1 moves to 2 only once and sets
		// storytrigger.
		if (gamermaster.valuenum15 == 2) {
		gamermaster.extravaluenum2 = 1;
		openlobby.SetActive(true);
		}
		if (gamerdata.storyline == 1) {
		gamerdata.storyline = 2;
		gamermaster.storytrigger = 1;
		}		
		thiswindow.SetActive(false);
	}
}
