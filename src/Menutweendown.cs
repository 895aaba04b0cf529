/*
 * Opens the game menu by sliding it down from y 750 to 75, unless menus are locked.
 */
using UnityEngine;
 
public class Menutweendown : MonoBehaviour {
    public GameObject Menu;
    public GameObject Gamemenudown;
    public GameObject Gamemenuup;
	public GameObject Profilemenu;
	public GameObject Computermenu;
	public GameObject Relaxmenu;
	public GameObject Researchmenu;

    void OnClick() {
		if(gamermaster.menulock == 0)
		{
			// Sets the shared game trigger to 11 and closes the four submenus before the slide.
			gamermaster.gametrigger = 11;
			
			Profilemenu.SetActive(false);
			Computermenu.SetActive(false);
			Relaxmenu.SetActive(false);
			Researchmenu.SetActive(false);
			
			TweenPosition.Begin(Menu.gameObject, 0,new Vector3(0,750,0));
	        TweenPosition.Begin(Menu.gameObject, 0.2f,new Vector3(0,75,0));
			Gamemenuup.SetActive(true);
			Gamemenudown.SetActive(false);
		}
    }
}
