/*
 * Snaps the camera object straight to z -650 each time this is enabled.
 */
using UnityEngine;

public class ggzoom : MonoBehaviour {
		public GameObject kamera;
		void OnEnable(){
				TweenPosition.Begin (kamera.gameObject, 0f, new Vector3 (0, 0, -650)); 
		}
}
