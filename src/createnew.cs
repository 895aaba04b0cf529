/*
 * A MonoBehaviour whose Start and Update bodies are empty, so attaching it does nothing.
 */
using UnityEngine;

public class createnew : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
	}
}
