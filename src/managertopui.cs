/*
 * Refreshes a top bar every frame from static gamerdata fields, writing the date, team name,
 * credits and a level label, and driving the slider from researchpoints over curenergy.
 */
using UnityEngine; using System; using System.Collections.Generic; using System.Linq; using System.Text;
public class managertopui : MonoBehaviour
{
#region Fields
public UILabel day;
public UILabel month;
public UILabel year;
public  GameObject levelbar;
public UILabel exptolevel;
public UILabel level;
public UILabel credits;
public UILabel fans;
public UILabel organisation;
private float energyvalue;
private float maxenergy;
private float levelvalue;
private float expmaxvalue;
#endregion
private void Update()
{
day.text = "" + gamerdata.days;
month.text = "" + gamerdata.daytype;
year.text = "" + gamerdata.newswalker;
organisation.text = "" + gamerdata.myteamname;
credits.text ="$"+ gamerdata.credits;
fans.text = "" + gamerdata.researchpoints;
expmaxvalue = gamerdata.curenergy;
// expmaxvalue is a float, so this divides in floating point: 30 over 120 sets the slider to 0.25,
// and a zero curenergy gives infinity or NaN instead of an exception.
levelvalue = gamerdata.researchpoints / expmaxvalue;
levelbar.GetComponent<UISlider>().value=levelvalue;
level.text = "LEVEL " + gamerdata.maxenergy;
exptolevel.text = "" + gamerdata.researchpoints + "/" + gamerdata.curenergy;
}
} // class managertopui : MonoBehaviour
