/*
 * Shows a popup for one video. On enable it fills the name and view labels and lights up to six
 * bar columns from gamerdata, then a coroutine animates the view label and hides the popup after
 * about ten seconds. extradataslot4 gives how many columns are drawn, and extradataslot6 to
 * extradataslot11 give, in order, the value for columns one to six. Reopening the popup runs
 * OnEnable again, which resets every bar before drawing, so nothing from a previous display
 * remains.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using System.Linq; using System.Text;
public class showpassivevod : MonoBehaviour
{
#region Fields
public UILabel videoname;
public UILabel videoviews;
/// <summary>
/// Thirty-six bar objects are laid out as six columns of six: in stapelXY, X is the column fed by
/// one gamerdata slot and Y is the value from 1 to 6 that selects it. At most one object per drawn
/// column is shown.
/// </summary>
public GameObject stapel11;
public GameObject stapel12;
public GameObject stapel13;
public GameObject stapel14;
public GameObject stapel15;
public GameObject stapel16;
public GameObject stapel21;
public GameObject stapel22;
public GameObject stapel23;
public GameObject stapel24;
public GameObject stapel25;
public GameObject stapel26;
public GameObject stapel31;
public GameObject stapel32;
public GameObject stapel33;
public GameObject stapel34;
public GameObject stapel35;
public GameObject stapel36;
public GameObject stapel41;
public GameObject stapel42;
public GameObject stapel43;
public GameObject stapel44;
public GameObject stapel45;
public GameObject stapel46;
public GameObject stapel51;
public GameObject stapel52;
public GameObject stapel53;
public GameObject stapel54;
public GameObject stapel55;
public GameObject stapel56;
public GameObject stapel61;
public GameObject stapel62;
public GameObject stapel63;
public GameObject stapel64;
public GameObject stapel65;
public GameObject stapel66;
/// <summary>
/// Scratch holder for the current column's slot value; it is overwritten for each column and is
/// read only inside OnEnable.
/// </summary>
private int vodgraphnr;
#endregion
private void OnEnable()
{
videoname.text = gamerdata.casualname;
// This plain text is the starting frame; showthispopup later rewrites it with one, two and then
// three trailing dots.
videoviews.text = "" + gamerdata.extradataslot5 + " views";

// All 36 objects are hidden first because the GameObject may be re-enabled with objects still
// active from a previous display; the blocks below only ever switch objects on.
stapel11.SetActive(false);
stapel12.SetActive(false);
stapel13.SetActive(false);
stapel14.SetActive(false);
stapel15.SetActive(false);
stapel16.SetActive(false);
stapel21.SetActive(false);
stapel22.SetActive(false);
stapel23.SetActive(false);
stapel24.SetActive(false);
stapel25.SetActive(false);
stapel26.SetActive(false);
stapel31.SetActive(false);
stapel32.SetActive(false);
stapel33.SetActive(false);
stapel34.SetActive(false);
stapel35.SetActive(false);
stapel36.SetActive(false);
stapel41.SetActive(false);
stapel42.SetActive(false);
stapel43.SetActive(false);
stapel44.SetActive(false);
stapel45.SetActive(false);
stapel46.SetActive(false);
stapel51.SetActive(false);
stapel52.SetActive(false);
stapel53.SetActive(false);
stapel54.SetActive(false);
stapel55.SetActive(false);
stapel56.SetActive(false);
stapel61.SetActive(false);
stapel62.SetActive(false);
stapel63.SetActive(false);
stapel64.SetActive(false);
stapel65.SetActive(false);
stapel66.SetActive(false);
// The blocks are cumulative: a count of N draws columns 1 to N, each reading its own slot.
// Example: extradataslot4 = 3 with slots 6, 7 and 8 holding 2, 5 and 1 shows stapel12, stapel25
// and stapel31. A count outside 1 to 6 leaves every bar hidden, and a slot value outside 1 to 6
// leaves its column empty.
if (gamerdata.extradataslot4 == 1){
vodgraphnr=gamerdata.extradataslot6;
if(vodgraphnr==1){stapel11.SetActive(true);}
if(vodgraphnr==2){stapel12.SetActive(true);}
if(vodgraphnr==3){stapel13.SetActive(true);}
if(vodgraphnr==4){stapel14.SetActive(true);}
if(vodgraphnr==5){stapel15.SetActive(true);}
if(vodgraphnr==6){stapel16.SetActive(true);}}
// Column one repeats the same mapping as the block above; each following block adds one more
// column on top of the previous ones.
if (gamerdata.extradataslot4 == 2){
vodgraphnr=gamerdata.extradataslot6;
if(vodgraphnr==1){stapel11.SetActive(true);}
if(vodgraphnr==2){stapel12.SetActive(true);}
if(vodgraphnr==3){stapel13.SetActive(true);}
if(vodgraphnr==4){stapel14.SetActive(true);}
if(vodgraphnr==5){stapel15.SetActive(true);}
if(vodgraphnr==6){stapel16.SetActive(true);}
vodgraphnr=gamerdata.extradataslot7;
if(vodgraphnr==1){stapel21.SetActive(true);}
if(vodgraphnr==2){stapel22.SetActive(true);}
if(vodgraphnr==3){stapel23.SetActive(true);}
if(vodgraphnr==4){stapel24.SetActive(true);}
if(vodgraphnr==5){stapel25.SetActive(true);}
if(vodgraphnr==6){stapel26.SetActive(true);}}
if (gamerdata.extradataslot4 == 3){
vodgraphnr=gamerdata.extradataslot6;
if(vodgraphnr==1){stapel11.SetActive(true);}
if(vodgraphnr==2){stapel12.SetActive(true);}
if(vodgraphnr==3){stapel13.SetActive(true);}
if(vodgraphnr==4){stapel14.SetActive(true);}
if(vodgraphnr==5){stapel15.SetActive(true);}
if(vodgraphnr==6){stapel16.SetActive(true);}
vodgraphnr=gamerdata.extradataslot7;
if(vodgraphnr==1){stapel21.SetActive(true);}
if(vodgraphnr==2){stapel22.SetActive(true);}
if(vodgraphnr==3){stapel23.SetActive(true);}
if(vodgraphnr==4){stapel24.SetActive(true);}
if(vodgraphnr==5){stapel25.SetActive(true);}
if(vodgraphnr==6){stapel26.SetActive(true);}
vodgraphnr=gamerdata.extradataslot8;
if(vodgraphnr==1){stapel31.SetActive(true);}
if(vodgraphnr==2){stapel32.SetActive(true);}
if(vodgraphnr==3){stapel33.SetActive(true);}
if(vodgraphnr==4){stapel34.SetActive(true);}
if(vodgraphnr==5){stapel35.SetActive(true);}
if(vodgraphnr==6){stapel36.SetActive(true);}}
if (gamerdata.extradataslot4 == 4){
vodgraphnr=gamerdata.extradataslot6;
if(vodgraphnr==1){stapel11.SetActive(true);}
if(vodgraphnr==2){stapel12.SetActive(true);}
if(vodgraphnr==3){stapel13.SetActive(true);}
if(vodgraphnr==4){stapel14.SetActive(true);}
if(vodgraphnr==5){stapel15.SetActive(true);}
if(vodgraphnr==6){stapel16.SetActive(true);}
vodgraphnr=gamerdata.extradataslot7;
if(vodgraphnr==1){stapel21.SetActive(true);}
if(vodgraphnr==2){stapel22.SetActive(true);}
if(vodgraphnr==3){stapel23.SetActive(true);}
if(vodgraphnr==4){stapel24.SetActive(true);}
if(vodgraphnr==5){stapel25.SetActive(true);}
if(vodgraphnr==6){stapel26.SetActive(true);}
vodgraphnr=gamerdata.extradataslot8;
if(vodgraphnr==1){stapel31.SetActive(true);}
if(vodgraphnr==2){stapel32.SetActive(true);}
if(vodgraphnr==3){stapel33.SetActive(true);}
if(vodgraphnr==4){stapel34.SetActive(true);}
if(vodgraphnr==5){stapel35.SetActive(true);}
if(vodgraphnr==6){stapel36.SetActive(true);}
vodgraphnr=gamerdata.extradataslot9;
if(vodgraphnr==1){stapel41.SetActive(true);}
if(vodgraphnr==2){stapel42.SetActive(true);}
if(vodgraphnr==3){stapel43.SetActive(true);}
if(vodgraphnr==4){stapel44.SetActive(true);}
if(vodgraphnr==5){stapel45.SetActive(true);}
if(vodgraphnr==6){stapel46.SetActive(true);}}
if (gamerdata.extradataslot4 == 5){
vodgraphnr=gamerdata.extradataslot6;
if(vodgraphnr==1){stapel11.SetActive(true);}
if(vodgraphnr==2){stapel12.SetActive(true);}
if(vodgraphnr==3){stapel13.SetActive(true);}
if(vodgraphnr==4){stapel14.SetActive(true);}
if(vodgraphnr==5){stapel15.SetActive(true);}
if(vodgraphnr==6){stapel16.SetActive(true);}
vodgraphnr=gamerdata.extradataslot7;
if(vodgraphnr==1){stapel21.SetActive(true);}
if(vodgraphnr==2){stapel22.SetActive(true);}
if(vodgraphnr==3){stapel23.SetActive(true);}
if(vodgraphnr==4){stapel24.SetActive(true);}
if(vodgraphnr==5){stapel25.SetActive(true);}
if(vodgraphnr==6){stapel26.SetActive(true);}
vodgraphnr=gamerdata.extradataslot8;
if(vodgraphnr==1){stapel31.SetActive(true);}
if(vodgraphnr==2){stapel32.SetActive(true);}
if(vodgraphnr==3){stapel33.SetActive(true);}
if(vodgraphnr==4){stapel34.SetActive(true);}
if(vodgraphnr==5){stapel35.SetActive(true);}
if(vodgraphnr==6){stapel36.SetActive(true);}
vodgraphnr=gamerdata.extradataslot9;
if(vodgraphnr==1){stapel41.SetActive(true);}
if(vodgraphnr==2){stapel42.SetActive(true);}
if(vodgraphnr==3){stapel43.SetActive(true);}
if(vodgraphnr==4){stapel44.SetActive(true);}
if(vodgraphnr==5){stapel45.SetActive(true);}
if(vodgraphnr==6){stapel46.SetActive(true);}
// Column five reads extradataslot10 and column six reads extradataslot11; the slot number is
// always five more than the column number.
vodgraphnr=gamerdata.extradataslot10;
if(vodgraphnr==1){stapel51.SetActive(true);}
if(vodgraphnr==2){stapel52.SetActive(true);}
if(vodgraphnr==3){stapel53.SetActive(true);}
if(vodgraphnr==4){stapel54.SetActive(true);}
if(vodgraphnr==5){stapel55.SetActive(true);}
if(vodgraphnr==6){stapel56.SetActive(true);}}
if (gamerdata.extradataslot4 == 6){
vodgraphnr=gamerdata.extradataslot6;
if(vodgraphnr==1){stapel11.SetActive(true);}
if(vodgraphnr==2){stapel12.SetActive(true);}
if(vodgraphnr==3){stapel13.SetActive(true);}
if(vodgraphnr==4){stapel14.SetActive(true);}
if(vodgraphnr==5){stapel15.SetActive(true);}
if(vodgraphnr==6){stapel16.SetActive(true);}
vodgraphnr=gamerdata.extradataslot7;
if(vodgraphnr==1){stapel21.SetActive(true);}
if(vodgraphnr==2){stapel22.SetActive(true);}
if(vodgraphnr==3){stapel23.SetActive(true);}
if(vodgraphnr==4){stapel24.SetActive(true);}
if(vodgraphnr==5){stapel25.SetActive(true);}
if(vodgraphnr==6){stapel26.SetActive(true);}
vodgraphnr=gamerdata.extradataslot8;
if(vodgraphnr==1){stapel31.SetActive(true);}
if(vodgraphnr==2){stapel32.SetActive(true);}
if(vodgraphnr==3){stapel33.SetActive(true);}
if(vodgraphnr==4){stapel34.SetActive(true);}
if(vodgraphnr==5){stapel35.SetActive(true);}
if(vodgraphnr==6){stapel36.SetActive(true);}
vodgraphnr=gamerdata.extradataslot9;
if(vodgraphnr==1){stapel41.SetActive(true);}
if(vodgraphnr==2){stapel42.SetActive(true);}
if(vodgraphnr==3){stapel43.SetActive(true);}
if(vodgraphnr==4){stapel44.SetActive(true);}
if(vodgraphnr==5){stapel45.SetActive(true);}
if(vodgraphnr==6){stapel46.SetActive(true);}
vodgraphnr=gamerdata.extradataslot10;
if(vodgraphnr==1){stapel51.SetActive(true);}
if(vodgraphnr==2){stapel52.SetActive(true);}
if(vodgraphnr==3){stapel53.SetActive(true);}
if(vodgraphnr==4){stapel54.SetActive(true);}
if(vodgraphnr==5){stapel55.SetActive(true);}
if(vodgraphnr==6){stapel56.SetActive(true);}
vodgraphnr=gamerdata.extradataslot11;
if(vodgraphnr==1){stapel61.SetActive(true);}
if(vodgraphnr==2){stapel62.SetActive(true);}
if(vodgraphnr==3){stapel63.SetActive(true);}
if(vodgraphnr==4){stapel64.SetActive(true);}
if(vodgraphnr==5){stapel65.SetActive(true);}
if(vodgraphnr==6){stapel66.SetActive(true);}}



// The coroutine is started by its name as a string, so if showthispopup is renamed without
// updating this string, no coroutine runs and the popup never closes by itself.
StartCoroutine ("showthispopup");

}

/// <summary>
/// Runs on the popup's own GameObject: three one-second steps each add a dot to the view label,
/// then seven more seconds pass before the popup hides itself, about ten seconds in all.
/// WaitForSeconds uses scaled time, so a zero Time.timeScale holds the popup open.
/// </summary>
public IEnumerator showthispopup()
{
yield return new WaitForSeconds(1);
// The view count is read again at each step, so a change to extradataslot5 during the wait shows
// up in the label.
videoviews.text = "" + gamerdata.extradataslot5 + " views.";
yield return new WaitForSeconds(1);
videoviews.text = "" + gamerdata.extradataslot5 + " views..";
yield return new WaitForSeconds(1);
videoviews.text = "" + gamerdata.extradataslot5 + " views...";
yield return new WaitForSeconds(7);

StopCoroutine("showthispopup");
// Deactivating the GameObject ends this coroutine in Unity, and the next enable triggers OnEnable,
// which resets the bars and starts a fresh coroutine.
this.gameObject.SetActive(false);
}
} // class showpassivevod : MonoBehaviour
