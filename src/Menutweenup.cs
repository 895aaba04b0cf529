/*
 * Slides the menu back up from 75 to 750 and swaps the up and down buttons, without checking the
 * lock.
 */
using UnityEngine;
 
public class Menutweenup : MonoBehaviour {
    public GameObject Menu;
    public GameObject Gamemenudown;
    public GameObject Gamemenuup;

    void OnClick() {
		TweenPosition.Begin(Menu.gameObject, 0,new Vector3(0,75,0));
        TweenPosition.Begin(Menu.gameObject, 0.2f,new Vector3(0,750,0));
		Gamemenudown.SetActive(true);
		Gamemenuup.SetActive(false);
    }
}
