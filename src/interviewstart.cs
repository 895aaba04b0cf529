/*
 * When enabled, resets the interview to its start page and plays an opening animation for the
 * window.
 */
using UnityEngine;
using System.Collections;

public class interviewstart : MonoBehaviour {
		public GameObject window;
		public GameObject start;
		public GameObject question1;
		public GameObject question2;
		public GameObject question3;
		public GameObject end;
		void OnEnable(){
				start.SetActive(true);
				question1.SetActive(false);
				question2.SetActive(false);
				question3.SetActive(false);
				end.SetActive(false);
				// These zero-length tweens snap the window to an offset, slightly tilted and
				// scaled to nothing, so that play always starts from the same pose.
				TweenPosition.Begin (window.gameObject, 0f , new Vector3 (-273f, 143f, 0f));
				TweenRotation.Begin (window.gameObject, 0f, Quaternion.Euler (0,0,-1));
				TweenScale.Begin (window.gameObject, 0f , new Vector3 (0f, 0f, 0f));
				StartCoroutine("play");
		}
		public IEnumerator play(){
				// Over 0.7 seconds the window moves to the centre, levels out and grows to full
				// size.
				TweenPosition.Begin (window.gameObject, 0.7f , new Vector3 (0f, 0f, 0f));
					TweenRotation.Begin (window.gameObject, 0.7f, Quaternion.Euler (0,0,0));
						TweenScale.Begin (window.gameObject, 0.7f , new Vector3 (1f, 1f, 1f));
				yield return new WaitForSeconds (0.7f);
				StopCoroutine ("play");
		}
}
