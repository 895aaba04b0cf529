/*
 * Fills a stream channel screen each time it is enabled, reading and partly updating the static
 * gamerdata store. OnEnable first shows panels by dashboard level and promotion state, may advance
 * the storyline, and randomly adds views to one group of stored videos. It then clears and refills
 * the ten name, game and view label rows and the profile, follower and subscriber labels. Last, it
 * derives weekly revenue and ad revenue from the stored counts and writes ad revenue back to
 * gamerdata.adrevenue. All of this runs on enable, so the figures shown stay fixed until the
 * object is disabled and enabled again.
 */
using UnityEngine;

public class streamchannel : MonoBehaviour
{	
	/// <summary>
	/// Ten label rows numbered 1 to 10, matched by number to gamerdata.vodname1 to vodname10; the
	/// views and game rows below use the same numbering.
	/// </summary>
	public UILabel vodname1;
	public UILabel vodname2;
	public UILabel vodname3;
	public UILabel vodname4;
	public UILabel vodname5;
	public UILabel vodname6;
	public UILabel vodname7;
	public UILabel vodname8;
	public UILabel vodname9;
	public UILabel vodname10;
	
	
	public UILabel vodviews1;
	public UILabel vodviews2;
	public UILabel vodviews3;
	public UILabel vodviews4;
	public UILabel vodviews5;
	public UILabel vodviews6;
	public UILabel vodviews7;
	public UILabel vodviews8;
	public UILabel vodviews9;
	public UILabel vodviews10;
	
	
	public UILabel vodgame1;
	public UILabel vodgame2;
	public UILabel vodgame3;
	public UILabel vodgame4;
	public UILabel vodgame5;
	public UILabel vodgame6;
	public UILabel vodgame7;
	public UILabel vodgame8;
	public UILabel vodgame9;
	public UILabel vodgame10;
	
	public UILabel profilename;
	public UILabel sponsorname;
	public UILabel sviewers;
	public UILabel sfollowers;
	public UILabel ssubs;
	public UILabel revenue;
	public UILabel adrevenue;
	public GameObject dashboard;
	public GameObject toplist;
	public GameObject gametrends;
	public GameObject promoactive;

	/// <summary>
	/// Scratch values recomputed on every enable; none of them carries meaning from one call to the
	/// next.
	/// </summary>
	private int revenuex;
	private int rolldice;
	private int addviews;
	private int totalvodviews;
	private int adrevenuetotal;
	
	/// <summary>
	/// Unity calls this each time the object becomes active, so every visit to the screen rerolls
	/// views and recomputes revenue.
	/// </summary>
	void  OnEnable (){

	// All four panels are hidden first so the checks below only switch them on; a dashboard value
	// outside 1 to 3 leaves all of them hidden.
	dashboard.SetActive(false);
	toplist.SetActive(false);
	gametrends.SetActive(false);
	promoactive.SetActive(false);	
		
	// Levels are cumulative: 1 shows the dashboard, 2 adds the top list, and 3 adds game trends.
	if (gamerdata.dashboard == 1){	
	dashboard.SetActive (true);}

	if (gamerdata.dashboard == 2){
	dashboard.SetActive (true);
	toplist.SetActive (true);
	}	
	
	if (gamerdata.dashboard == 3){
	dashboard.SetActive (true);
	toplist.SetActive (true);
	gametrends.SetActive (true);	
	}		
	
	if (gamerdata.extradataslot1 >0){promoactive.SetActive (true);}
	

	// Moving storyline from 3 to 4 means this trigger is set only on the first enable at that
	// stage.
	if (gamerdata.storyline == 3){gamerdata.storyline = 4; gamermaster.storytrigger = 1;}
	
	// Random.Range with ints excludes the upper bound, so addviews is 1 to 10; only 8, 4 and 2 add
	// views, each with a 1 in 10 chance, so most enables add nothing.
	addviews = Random.Range(1,11);
			
	if (addviews == 8){
	// Each video in the chosen group gets its own roll of 0 to 29 extra views; rolls of 5, 0 and
	// 29 raise videos 1, 2 and 3 by exactly those amounts.
	rolldice = Random.Range (0,30); gamerdata.vodviews1 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews2 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews3 += rolldice;}
	
	if (addviews == 4){
	rolldice = Random.Range (0,30); gamerdata.vodviews4 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews5 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews6 += rolldice;}
	
	// This group covers four videos, 7 to 10, while the other two groups cover three each.
	if (addviews == 2){
	rolldice = Random.Range (0,30); gamerdata.vodviews7 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews8 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews9 += rolldice;
	rolldice = Random.Range (0,30); gamerdata.vodviews10 += rolldice;}	
	
	// Every row is blanked before refilling so that view labels skipped below show nothing rather
	// than text left over from an earlier enable.
	vodname1.text = string.Empty;
	vodname2.text = string.Empty;
	vodname3.text = string.Empty;
	vodname4.text = string.Empty;
	vodname5.text = string.Empty;
	vodname6.text = string.Empty;
	vodname7.text = string.Empty;
	vodname8.text = string.Empty;
	vodname9.text = string.Empty;
	vodname10.text = string.Empty;
	
	vodviews1.text = string.Empty;
	vodviews2.text = string.Empty;
	vodviews3.text = string.Empty;
	vodviews4.text = string.Empty;
	vodviews5.text = string.Empty;
	vodviews6.text = string.Empty;
	vodviews7.text = string.Empty;
	vodviews8.text = string.Empty;
	vodviews9.text = string.Empty;
	vodviews10.text = string.Empty;
	
	vodgame1.text = string.Empty;
	vodgame2.text = string.Empty;
	vodgame3.text = string.Empty;
	vodgame4.text = string.Empty;
	vodgame5.text = string.Empty;
	vodgame6.text = string.Empty;
	vodgame7.text = string.Empty;
	vodgame8.text = string.Empty;
	vodgame9.text = string.Empty;
	vodgame10.text = string.Empty;	
	
	profilename.text = "/streamprofile/" + gamerdata.nickname;	
	
	// Names and games are written for all ten rows regardless of totalvods; concatenating with
	// string.Empty turns the value into text and a null string into an empty label.
	vodname1.text = string.Empty+ gamerdata.vodname1;
	vodname2.text = string.Empty+ gamerdata.vodname2;
	vodname3.text = string.Empty+ gamerdata.vodname3;
	vodname4.text = string.Empty+ gamerdata.vodname4;
	vodname5.text = string.Empty+ gamerdata.vodname5;
	vodname6.text = string.Empty+ gamerdata.vodname6;
	vodname7.text = string.Empty+ gamerdata.vodname7;
	vodname8.text = string.Empty+ gamerdata.vodname8;
	vodname9.text = string.Empty+ gamerdata.vodname9;
	vodname10.text = string.Empty+ gamerdata.vodname10;
	
	vodgame1.text = string.Empty + gamerdata.vodgame1;
	vodgame2.text = string.Empty + gamerdata.vodgame2;
	vodgame3.text = string.Empty + gamerdata.vodgame3;
	vodgame4.text = string.Empty + gamerdata.vodgame4;
	vodgame5.text = string.Empty + gamerdata.vodgame5;
	vodgame6.text = string.Empty + gamerdata.vodgame6;
	vodgame7.text = string.Empty + gamerdata.vodgame7;
	vodgame8.text = string.Empty + gamerdata.vodgame8;
	vodgame9.text = string.Empty + gamerdata.vodgame9;
	vodgame10.text = string.Empty + gamerdata.vodgame10;	
	
			
	// With vodnewup at 0 only the first totalvods view labels are filled: totalvods 3 fills rows 1
	// to 3 and leaves 4 to 10 blank, and a totalvods outside 1 to 10 leaves every view label
	// blank.
	if (gamerdata.vodnewup == 0){	
		
	if (gamerdata.totalvods == 1){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;}
	
	if (gamerdata.totalvods == 2){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;}
	
	if (gamerdata.totalvods == 3){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;}
		
	if (gamerdata.totalvods == 4){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;}
	
	if (gamerdata.totalvods == 5){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;}

	if (gamerdata.totalvods == 6){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;
	vodviews6.text = string.Empty+ gamerdata.vodviews6;}
	
	if (gamerdata.totalvods == 7){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;
	vodviews6.text = string.Empty+ gamerdata.vodviews6;
	vodviews7.text = string.Empty+ gamerdata.vodviews7;}
	
	if (gamerdata.totalvods == 8){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;
	vodviews6.text = string.Empty+ gamerdata.vodviews6;
	vodviews7.text = string.Empty+ gamerdata.vodviews7;
	vodviews8.text = string.Empty+ gamerdata.vodviews8;}

	if (gamerdata.totalvods == 9){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;
	vodviews6.text = string.Empty+ gamerdata.vodviews6;
	vodviews7.text = string.Empty+ gamerdata.vodviews7;
	vodviews8.text = string.Empty+ gamerdata.vodviews8;
	vodviews9.text = string.Empty+ gamerdata.vodviews9;}
	
	if (gamerdata.totalvods == 10){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;
	vodviews6.text = string.Empty+ gamerdata.vodviews6;
	vodviews7.text = string.Empty+ gamerdata.vodviews7;
	vodviews8.text = string.Empty+ gamerdata.vodviews8;
	vodviews9.text = string.Empty+ gamerdata.vodviews9;
	vodviews10.text = string.Empty+ gamerdata.vodviews10;}
	
	}	
		
	// Any positive vodnewup shows views on all ten rows; a negative value matches neither branch
	// and leaves them blank.
	if (gamerdata.vodnewup > 0){
	vodviews1.text = string.Empty+ gamerdata.vodviews1;
	vodviews2.text = string.Empty+ gamerdata.vodviews2;
	vodviews3.text = string.Empty+ gamerdata.vodviews3;
	vodviews4.text = string.Empty+ gamerdata.vodviews4;
	vodviews5.text = string.Empty+ gamerdata.vodviews5;
	vodviews6.text = string.Empty+ gamerdata.vodviews6;
	vodviews7.text = string.Empty+ gamerdata.vodviews7;
	vodviews8.text = string.Empty+ gamerdata.vodviews8;
	vodviews9.text = string.Empty+ gamerdata.vodviews9;
	vodviews10.text = string.Empty+ gamerdata.vodviews10;}
	
	
	sviewers.text = "Total views : " + gamerdata.streamviews;
	sfollowers.text = "Followers : " + gamerdata.streamfollowers;
	ssubs.text = string.Empty + gamerdata.streamsubs;
	
	// Integer division truncates, so 25 subs give 75 / 10 = 7; the clamp only matters when
	// streamsubs is negative.
	revenuex = gamerdata.streamsubs * 3 / 10;
	if (revenuex < 0){revenuex = 0;}
	revenue.text = "Revenue per week: $"+ revenuex;
	sponsorname.text = string.Empty+gamerdata.sponsorname;
	
	// Sums all ten stored view counts, including rows whose view labels were left blank above.
	totalvodviews = gamerdata.vodviews1+gamerdata.vodviews2+gamerdata.vodviews3+gamerdata.vodviews4+gamerdata.vodviews5+gamerdata.vodviews6+
	gamerdata.vodviews7+gamerdata.vodviews8+gamerdata.vodviews9+gamerdata.vodviews10;
	
	// Integer division again: 2000 total views give 2, and anything under 872 gives 0. The result
	// is stored back into gamerdata.adrevenue, not only displayed.
	adrevenuetotal = totalvodviews / 872;
	if (adrevenuetotal < 0){adrevenuetotal = 0;}
	gamerdata.adrevenue = adrevenuetotal;
	
	adrevenue.text = "Bonus revenue: "+ adrevenuetotal + "$";
	
	// These overwrite the label set above, and a sponsortype other than 0 or 1 keeps the plain
	// sponsor name; type 1 puts the weekly income on a second line.
	if (gamerdata.sponsortype == 0){sponsorname.text = "None";}
	if (gamerdata.sponsortype == 1){sponsorname.text = string.Empty + gamerdata.sponsorname + "\n$" + gamerdata.sponsorincome + "/week";}
		
}
}
