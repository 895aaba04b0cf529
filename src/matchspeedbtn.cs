/*
 * Three buttons, told apart by speednr 1 to 3, share the static matchspeed. A click stores the
 * button's speed and sets Time.timeScale to 1, 3 or 5. Every frame each button shows its "b"
 * texture when it is the selected speed and its "a" texture otherwise.
 */
using UnityEngine;

public class matchspeedbtn : MonoBehaviour {
	/// <summary>
	/// Static, so one click changes what every button draws.
	/// </summary>
	public static int matchspeed;
	public int speednr;
	void OnEnable(){
		// The shared value and the time scale go back to normal speed together.
		matchspeed = 1;
		Time.timeScale = 1f;
	}
	void Update () {
		// The texture is loaded again each frame; with speednr 2 and matchspeed 3, for example, it
		// picks speed2a.
		if(speednr == 1 && matchspeed == 1){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1b", typeof(Texture)) as Texture;}
		if(speednr == 1 && matchspeed == 2){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1a", typeof(Texture)) as Texture;}
		if(speednr == 1 && matchspeed == 3){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed1a", typeof(Texture)) as Texture;}
		if(speednr == 2 && matchspeed == 1){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2a", typeof(Texture)) as Texture;}
		if(speednr == 2 && matchspeed == 2){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2b", typeof(Texture)) as Texture;}
		if(speednr == 2 && matchspeed == 3){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed2a", typeof(Texture)) as Texture;}
		if(speednr == 3 && matchspeed == 1){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3a", typeof(Texture)) as Texture;}
		if(speednr == 3 && matchspeed == 2){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3a", typeof(Texture)) as Texture;}
		if(speednr == 3 && matchspeed == 3){GetComponent<UITexture>().mainTexture = Resources.Load("Speed/speed3b", typeof(Texture)) as Texture;}
	}
	void OnClick(){
		if(speednr == 1){matchspeed = 1;}
		if(speednr == 2){matchspeed = 2;}
		if(speednr == 3){matchspeed = 3;}
		// The time scale follows the stored speed, so a speednr outside 1 to 3 keeps the current
		// speed and reapplies its scale.
		if(matchspeed == 1){Time.timeScale = 1f;}
		if(matchspeed == 2){Time.timeScale = 3f;}
		if(matchspeed == 3){Time.timeScale = 5f;}
	}
}
