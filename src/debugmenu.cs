/*
 * Activates the debug menu object once D is held; nothing here hides it again.
 */
using UnityEngine;

public class debugmenu : MonoBehaviour {
	
public GameObject debugmenuon;

void Update () {
	if (Input.GetKey(KeyCode.D)) {
		debugmenuon.SetActive(true);
		}
	}
}
