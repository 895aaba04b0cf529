/*
 * On each enable, drops six buttons from the origin into a column 40 units apart.
 */
using UnityEngine;
 
public class Inmenustween : MonoBehaviour {
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public GameObject btn4;
    public GameObject btn5;
    public GameObject btn6;
 
    void OnEnable() {
		//탑이미지 제외한 나머지 버튼들 내려가기
		TweenPosition.Begin(btn1.gameObject, 0, new Vector3(0,00,0));
		TweenPosition.Begin(btn2.gameObject, 0, new Vector3(0,00,0));
		TweenPosition.Begin(btn3.gameObject, 0, new Vector3(0,00,0));
		TweenPosition.Begin(btn4.gameObject, 0, new Vector3(0,00,0));
		TweenPosition.Begin(btn5.gameObject, 0, new Vector3(0,00,0));
		TweenPosition.Begin(btn6.gameObject, 0, new Vector3(0,00,0));
		// The zero-duration tweens above reset every button to the origin so the 0.2 second drop
		// replays each time; btn1 ends highest at -47 and btn6 lowest at -247.
		TweenPosition.Begin(btn6.gameObject, 0.2f, new Vector3(0,-247,0));
		TweenPosition.Begin(btn5.gameObject, 0.2f, new Vector3(0,-207,0));
		TweenPosition.Begin(btn4.gameObject, 0.2f, new Vector3(0,-167,0));
		TweenPosition.Begin(btn3.gameObject, 0.2f, new Vector3(0,-127,0));
		TweenPosition.Begin(btn2.gameObject, 0.2f, new Vector3(0,-87,0));
		TweenPosition.Begin(btn1.gameObject, 0.2f, new Vector3(0,-47,0));
    }

}
