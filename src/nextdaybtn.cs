/*
 * On click, snaps Menu to (0,750,0) at once, swaps the up and down menu objects, shows
 * morningfader and sets gamermaster.gametrigger to 2.
 */
using UnityEngine;

public class nextdaybtn : MonoBehaviour {
    public GameObject morningfader;
    public GameObject Menu;
    public GameObject Gamemenudown;
    public GameObject Gamemenuup;
    void OnClick() {
        TweenPosition.Begin(Menu.gameObject, 0, new Vector3(0,750,0));
        Gamemenudown.SetActive(true);
        Gamemenuup.SetActive(false);
        morningfader.SetActive(true);
        gamermaster.gametrigger = 2;
    }
}
