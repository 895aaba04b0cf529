/*
 * On each enable, takes a number from gamerdata chosen by roomid from 1 to 5 and shows the
 * matching texture for the gear kind chosen by gearid. For example, roomid 2, gearid 3 and
 * exptolevel 4 load "Mouses/mouse4".
 */
using UnityEngine;

public class tycoongear : MonoBehaviour {
    public int gearid;
    public int roomid;
    private int gearnr;
    void OnEnable() {
        // If roomid is outside 1 to 5, gearnr keeps its last value, which starts at 0.
        if (roomid == 1) { gearnr = gamerdata.gamerexp; }
        if (roomid == 2) { gearnr = gamerdata.exptolevel; }
        if (roomid == 3) { gearnr = gamerdata.bonusskillpt; }
        if (roomid == 4) { gearnr = gamerdata.bonusmentalpt; }
        if (roomid == 5) { gearnr = gamerdata.bonusknowledgept; }
        
        // Only gearid 1, 2, 3, 4, 6 and 8 have a texture folder; any other value leaves the
        // current texture unchanged.
        if (gearid == 1) {
            gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Computers/computer" + gearnr, typeof(Texture)) as Texture;
        }
        if (gearid == 2) {
            gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Keyboards/keyboard" + gearnr, typeof(Texture)) as Texture;
        }
        if (gearid == 3) {
            gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Mouses/mouse" + gearnr, typeof(Texture)) as Texture;
        }
        if (gearid == 4) {
            gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Screens/screen" + gearnr, typeof(Texture)) as Texture;
        }
        if (gearid == 6) {
            gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Headsets/headset" + gearnr, typeof(Texture)) as Texture;
        }
        if (gearid == 8) {
            gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Chairs/chair" + gearnr, typeof(Texture)) as Texture;
        }
    }
}
