/*
 * Instantly places the menu at the raised y 750, shows the down button and enables Inmenu.
 */
using UnityEngine;
 
public class Openmenubtn : MonoBehaviour {
    public GameObject Menu;
    public GameObject Gamemenudown;
    public GameObject Gamemenuup;
    public GameObject Inmenu;

    void OnClick() {
        TweenPosition.Begin(Menu.gameObject, 0,new Vector3(0,750,0));
		Gamemenudown.SetActive(true);
		Gamemenuup.SetActive(false);
		Inmenu.SetActive(true);
    }
}
