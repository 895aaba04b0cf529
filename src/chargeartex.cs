/*
 * On enable, shows the currently chosen item for one gear slot. gearid picks a Resources folder
 * and file prefix, and the slot's gamerdata.gearN value is appended as a number. The loaded
 * texture replaces the mainTexture of the UITexture on the same object. Because this runs in
 * OnEnable, turning the object off and on again refreshes the picture.
 */
using UnityEngine;
public class chargeartex : MonoBehaviour
{
public int gearid;
void OnEnable ()

{
// Example: gearid 3 with gamerdata.gear3 = 2 loads "Mouses/mouse2". A gearid other than 1 to 8, 14
// or 15 leaves the texture as it was.
if (gearid == 1)
{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Computers/computer"+gamerdata.gear1, typeof(Texture)) as Texture;
	}
	if (gearid == 2)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Keyboards/keyboard"+gamerdata.gear2, typeof(Texture)) as Texture;
	}
	if (gearid == 3)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Mouses/mouse"+gamerdata.gear3, typeof(Texture)) as Texture;
	}
	if (gearid == 4)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Screens/screen"+gamerdata.gear4, typeof(Texture)) as Texture;
	}
	if (gearid == 5)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Webcam/webcam"+gamerdata.gear5, typeof(Texture)) as Texture;
	}
	if (gearid == 6)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Headsets/headset"+gamerdata.gear6, typeof(Texture)) as Texture;
	}
	if (gearid == 7)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Mic/mic"+gamerdata.gear7, typeof(Texture)) as Texture;
	}
	if (gearid == 8)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Chairs/chair"+gamerdata.gear8, typeof(Texture)) as Texture;
	}
		if (gearid == 14)
	{
	// Slots 14 and 15 use the same Tavlor folder and tavla prefix and differ only in which
	// gamerdata field supplies the number.
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Tavlor/tavla"+gamerdata.gear14, typeof(Texture)) as Texture;
	}
		if (gearid == 15)
	{
	gameObject.GetComponent<UITexture>().mainTexture =  Resources.Load("Tavlor/tavla"+gamerdata.gear15, typeof(Texture)) as Texture;
	}
}
}
