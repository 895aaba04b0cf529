/*
 * Builds the post-match results screen each time this object is enabled, and applies the match
 * outcome to the shared gamerdata and gamermaster state. OnEnable first calls aftergamestuff,
 * which reads the result and the mode from gamermaster, resets the per-run guards, shows the gear,
 * the controller fit and the slider scores, starts the play reveal coroutine and copies newsmaster
 * text into labels. It then branches to gamewin or gamelost, which split into ranked handling or
 * team handling. Ranked handling moves the rank number and sends band notices; team handling steps
 * through tryout, practice and tournament stages. The team paths share the oncepop flag so that at
 * most one stage step happens per match, and the stage steps write their messages into newsmaster
 * fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class aftergamemaster : MonoBehaviour {

/// <summary>
/// Manager reply picked by practicedialogwin, practicedialogloss or tryoutwin from the match
/// rating. It is a field, so it keeps its old value between runs when no rating case matches.
/// </summary>
private string commentword;
/// <summary>
/// Band title plus rank number, built in winranked only when the player moves into a better band.
/// </summary>
private string snewrank;
/// <summary>
/// Rank-number step for the current ranked match, drawn by winranked or lossranked from the stored
/// band. Because it is a field, a band value that matches no case reuses the previous step.
/// </summary>
private int rankup;
/// <summary>
/// Band index of gamerank after the win, from 1 (ranks 1–9) to 10 (25000 and above). It is compared
/// with oldrankpoint to detect a move into a better band.
/// </summary>
private int newrankpoint;
/// <summary>
/// Band index of gamerank before the win, using the same bands as newrankpoint.
/// </summary>
private int oldrankpoint;
/// <summary>
/// These three labels show slider1pt, slider2pt and slider3pt, which aftergamestuff derives from
/// extravaluenum9, extravaluenum8 and extravaluenum10.
/// </summary>
public UILabel playstyletext;
public UILabel mentalitytext;
public UILabel focustext;
private int rollstuff;
/// <summary>
/// Only element 0 is ever played, as the click for each element that play pops in, so the array
/// must hold at least one clip.
/// </summary>
public AudioClip[] audioClip;
/// <summary>
/// Random score from 1 to 10 whose range depends on the matching slider setting in gamermaster.
/// Setting 1 gives 1–4, setting 0 gives 5–6 and setting 2 gives 7–10.
/// </summary>
private int slider1pt;
private int slider2pt;
private int slider3pt;
/// <summary>
/// Both the win set and the loss set of energy and morale labels receive the same
/// newsmaster.content7 and content8 text.
/// </summary>
public UILabel moralelabelwin;
public UILabel energylabelwin;
public UILabel rankgainwin;
public UILabel moralelabelloss;
public UILabel energylabelloss;
public UILabel rankgainloss;

public GameObject victorylabel;
public GameObject defeatlabel;

public GameObject cupstuff;
public UILabel cupname;

//star
public GameObject star1;
/// <summary>
/// star1 to star5 are lit cumulatively: a match rating N from 1 to 5 (gamermaster.extravaluenum3)
/// shows the first N stars.
/// </summary>
public GameObject star2;
public GameObject star3;
public GameObject star4;
public GameObject star5;
//labels
public UILabel expgained1;
/// <summary>
/// expgained1 to expgained5 copy newsmaster.content through content5 as they stand when
/// aftergamestuff runs. The win or loss steps of this run overwrite content and content2 only after
/// these labels are set.
/// </summary>
public UILabel expgained2;
public UILabel expgained3;
public UILabel expgained4;
public UILabel expgained5;
//gain
public GameObject gainmain;
/// <summary>
/// play reveals gain1 to gain5 in the order 3, 5, 4, 1, 2, each with a brief overshoot to double
/// size.
/// </summary>
public GameObject gain1;
public GameObject gain2;
public GameObject gain3;
public GameObject gain4;
public GameObject gain5;
//win
public GameObject rankwin;
/// <summary>
/// For ranked matches play activates both rankwin and rankloss. rankgainwin and rankgainloss carry
/// the text for each result.
/// </summary>
public GameObject rankloss;

public GameObject perfomance;
public GameObject energymoralewin;
public GameObject energymoraleloss;

/// <summary>
/// Activated last in play, so it appears only after the whole reveal sequence.
/// </summary>
public GameObject button1;
/// <summary>
/// Deactivated and reactivated at the start of each run, so its components' enable callbacks run
/// again on every run.
/// </summary>
public GameObject reloadcontainer;

/// <summary>
/// Exactly one of these is shown when gamepick1 is 1–8 and controllerpick is 1–5. Any other values
/// leave all three hidden.
/// </summary>
public GameObject perfectcombo;
public GameObject decentcombo;
public GameObject badcombo;

/// <summary>
/// One headset object is shown for each gear6 value from 0 to 3.
/// </summary>
public GameObject headset0;
public GameObject headset1;
public GameObject headset2;
public GameObject headset3;

/// <summary>
/// gear1 values 1 to 3 show cpu1 to cpu3. Any other gear1 value shows none.
/// </summary>
public GameObject cpu1;
public GameObject cpu2;
public GameObject cpu3;

/// <summary>
/// These are offset by one: internetspeed values 0 to 2 show internet1 to internet3.
/// </summary>
public GameObject internet1;
public GameObject internet2;
public GameObject internet3;

/// <summary>
/// gear4 values 1 to 3 show monitor1 to monitor3.
/// </summary>
public GameObject monitor1;
public GameObject monitor2;
public GameObject monitor3;

/// <summary>
/// Shown once, the first time a ranked win reaches rank 1, guarded by gamerdata.rankonegamer.
/// </summary>
public GameObject rankonepop;

/// <summary>
/// Toggled off and on after each tournament title, so its components go through their enable
/// callbacks with the trophy flag already set.
/// </summary>
public GameObject trophycabinet;






/// <summary>
/// Set to 1 when a rank-band notice or a controller mastery notice is queued in this run, and reset
/// by aftergamestuff. A ranked win checks it so that a band notice and a mastery notice are not
/// both queued.
/// </summary>
private int ranknyhet;
/// <summary>
/// 1 for a win and 2 for a loss, copied from gamermaster.extravaluenum1. Any other value skips both
/// result paths.
/// </summary>
private int winorloss;
/// <summary>
/// 1 for a ranked match and 2 for a team match, copied from gamermaster.extravaluenum2. gamewin and
/// gamelost use it to choose ranked or team handling, and play uses extravaluenum2 to choose which
/// headers to show.
/// </summary>
private int rankorteam;

/// <summary>
/// One-step guard for the team stage chains, reset to 0 in aftergamestuff. Each stage block needs
/// it at 0 and sets it to 1, so a stage moved forward by one block is not matched again by a later
/// block in the same run.
/// </summary>
private int oncepop;

/// <summary>
/// Hidden after every decided match, and hidden again inside the top-tier final and top-tier
/// elimination steps.
/// </summary>
public GameObject tourstageclose;

/// <summary>
/// Runs each time the results screen is enabled. aftergamestuff must come first because it loads
/// winorloss and rankorteam and clears ranknyhet and oncepop, all of which the result paths read.
/// </summary>
void OnEnable()
{

aftergamestuff();

if (winorloss == 1)
	 {
	gamewin();
	}
if (winorloss == 2)
	  {
	gamelost();
	}

}

/// <summary>
/// Counts the win, applies the ranked or team effects, shows the victory header and clears
/// extradataslot3.
/// </summary>
void gamewin()
{

gamerdata.totalwins++;

if (rankorteam == 1)
  {
winranked();
  }

// Mastery notices go out on a ranked win only when winranked has queued no band notice and no
// other news is pending, meaning incomingnews is 0. aftergamestuff has already raised the
// controller skill, so a skill that has just passed 50 is caught here.
if (ranknyhet == 0 && gamermaster.incomingnews == 0 && rankorteam == 1)
  {
controllercongrats();
}

if (rankorteam == 2)
  {
winteam();
}

	victorylabel.SetActive(true);
// extradataslot3 is cleared and tourstageclose is hidden on every decided match, win or loss.
gamerdata.extradataslot3 = 0;
tourstageclose.SetActive(false);
}

/// <summary>
/// Counts the loss and applies the ranked or team penalties. No mastery check runs on a loss.
/// </summary>
void gamelost()
{

gamerdata.totallosses++;

if (rankorteam == 1)
  {
lossranked();
}

if (rankorteam == 2)
  {
lossteam();
}

	defeatlabel.SetActive(true);
gamerdata.extradataslot3 = 0;
tourstageclose.SetActive(false);
}

/// <summary>
/// Tries the three team stage chains in turn. oncepop lets only the first chain whose stage matches
/// do anything.
/// </summary>
void winteam()
{
rankgainloss.text = string.Empty;
tryoutwin();
practicegameswin();
tourgameswin();

// Team results always leave incomingnews at 28 and gametrigger at 55, even when no stage matched.
gamermaster.incomingnews = 28;
gamermaster.gametrigger = 55;
}

void lossteam()
{
rankgainloss.text = string.Empty;
tryoutloss();
practicegamesloss();
tourgamesloss();

gamermaster.incomingnews = 28;
gamermaster.gametrigger = 55;
}

/// <summary>
/// Advances a won tournament round. Each tier has three rounds: 7–9, 17–19 and 27–29. Winning round
/// one or two moves to the next round with teamdays 2. Winning round three ends the tier at 10, 20
/// or 30 and sets teamdays 4, teamrep 20, gamerfame 1 and the tier's trophy flag. Example: at stage
/// 8 the second block moves the stage to 9 and sets oncepop, so the third block, which now sees 9,
/// is skipped.
/// </summary>
void tourgameswin()
{
if (gamerdata.esportstage == 7 && oncepop == 0)
	{
	gamerdata.esportstage = 8;
	gamerdata.teamdays = 2;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Nice job! We are qualified for round2. Just keep up the good work! Good luck in the next round tomorrow!";
	oncepop = 1;
	}
	if (gamerdata.esportstage == 8 && oncepop == 0)
	{
	gamerdata.esportstage = 9;
	gamerdata.teamdays = 2;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Well played! We are qualified for final round. Just keep up the good work! We can win this! Relax and refuel before the finals tomorrow!";
	oncepop = 1;
	}
	if (gamerdata.esportstage == 9 && oncepop == 0)
	{
	gamerdata.esportstage = 10;
	gamerdata.teamdays = 4;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "You are the greatest!! I am so proud, we are the champions of the tournament! There was over 200 spectators online watching the finals!!!! Take some vacation for a few days and i will contact you soon with your share of the prizemoney and contract renewal for next season.";
	
	gamerdata.teamrep = 20;
	gamerdata.gamertrophy3 = 1;
	gamerdata.gamerfame = 1;
	
	// The story moves on only if it is at the step for this tier (39, 43 or 48). storytrigger
	// flags the change.
	if (gamerdata.storyline == 39)
		{
		gamerdata.storyline = 40;
		gamermaster.storytrigger = 1;
		}
	// Off then on, so the cabinet's enable callbacks run again with gamertrophy3 already set.
	trophycabinet.SetActive(false);
	trophycabinet.SetActive(true);
	oncepop = 1;
	}
	if (gamerdata.esportstage == 17 && oncepop == 0)
	{
	gamerdata.esportstage = 18;
	gamerdata.teamdays = 2;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Nice job! We are qualified for round2. Just keep up the good work! Good luck in the next round tomorrow!";
	oncepop = 1;
	}
	if (gamerdata.esportstage == 18 && oncepop == 0)
	{
	gamerdata.esportstage = 19;
	gamerdata.teamdays = 2;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Well played! We are qualified for final round. Just keep up the good work! We can win this! Relax and refuel before the finals tomorrow!";
	oncepop = 1;
	}
	if (gamerdata.esportstage == 19 && oncepop == 0)
	{
	gamerdata.esportstage = 20;
	gamerdata.teamdays = 4;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "You are amazing!! I am so proud, we are the champions of the tournament! There was over 50 000 spectators online in the finals!!!! Take some vacation for a few days and i will contact you soon with your share of the prizemoney and contract renewal for next season.";
	
	gamerdata.teamrep = 20;
	gamerdata.gamertrophy2 = 1;
	gamerdata.gamerfame = 1;
	
	if (gamerdata.storyline == 43)
		{
		gamerdata.storyline = 44;
		gamermaster.storytrigger = 1;
		}
	trophycabinet.SetActive(false);
	trophycabinet.SetActive(true);
	oncepop = 1;
	}
	if (gamerdata.esportstage == 27 && oncepop == 0)
	{
	gamerdata.esportstage = 28;
	gamerdata.teamdays = 2;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Nice job! We are qualified for round2. Just keep up the good work! Good luck in the next round tomorrow!";
	oncepop = 1;
	}
	if (gamerdata.esportstage == 28 && oncepop == 0)
	{
	gamerdata.esportstage = 29;
	gamerdata.teamdays = 2;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Well played! We are qualified for final round. Just keep up the good work! We can win this! Relax and refuel before the finals tomorrow!";
	oncepop = 1;
	}
	if (gamerdata.esportstage == 29 && oncepop == 0)
	{
	gamerdata.esportstage = 30;
	gamerdata.teamdays = 4;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Well played!! You are the best player in the world!! Championship winner!! I can not belive it!! Millions of spectators from all over the world was watching that. Take some vacation for a few days and i will contact you soon with your share of the prizemoney and contract renewal for next season.";
	
	
	gamerdata.teamrep = 20;
	gamerdata.gamertrophy1 = 1;
	gamerdata.gamerfame = 1;
	
	if (gamerdata.storyline == 48)
		{
		gamerdata.storyline = 49;
		gamermaster.storytrigger = 1;
		}
	
	// Only the top-tier final also clears extradataslot3 and hides tourstageclose at this point.
	gamerdata.extradataslot3 = 0;
tourstageclose.SetActive(false);
	
	trophycabinet.SetActive(false);
	trophycabinet.SetActive(true);
	oncepop = 1;
	}
}


/// <summary>
/// Handles a loss in a tier's first round. Besides the elimination notice and teamdays 4, it drops
/// teamrep to 1, the lowest value the rest of this class allows.
/// </summary>
void eliminatedtour1()
{
	newsmaster.content = "Eliminated from tournament";
	newsmaster.content2 = "You have been eliminated from the tournament. Your opponent will advance to the next round. Team owner will contact you in a few days regarding contract renewal for next season.";
gamerdata.teamrep = 1;
	gamerdata.teamdays = 4;
	oncepop = 1;
}

/// <summary>
/// Handles a loss in round two or three. It sends the same notice and sets the same teamdays, but
/// leaves teamrep unchanged.
/// </summary>
void eliminatedtour2()
{
	newsmaster.content = "Eliminated from tournament";
	newsmaster.content2 = "You have been eliminated from the tournament. Your opponent will advance to the next round. Team owner will contact you in a few days regarding contract renewal for next season.";
	gamerdata.teamdays = 4;
	oncepop = 1;
}

/// <summary>
/// A lost round jumps straight to the tier's end stage: 10, 20 or 30. First-round losses use
/// eliminatedtour1 and later rounds use eliminatedtour2. Both set oncepop, so no later block can
/// match. Example: stage 18 becomes 20 and teamrep is left as it was.
/// </summary>
void tourgamesloss()
{
if (gamerdata.esportstage == 7 && oncepop == 0)
	{
	gamerdata.esportstage = 10;
eliminatedtour1();
	}
	if (gamerdata.esportstage == 8 && oncepop == 0)
	{
	gamerdata.esportstage = 10;
	eliminatedtour2();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 9 && oncepop == 0)
	{
	gamerdata.esportstage = 10;
	eliminatedtour2();
	}
	if (gamerdata.esportstage == 17 && oncepop == 0)
	{
	gamerdata.esportstage = 20;
	eliminatedtour1();
	}
	if (gamerdata.esportstage == 18 && oncepop == 0)
	{
	gamerdata.esportstage = 20;
	eliminatedtour2();
	}
	if (gamerdata.esportstage == 19 && oncepop == 0)
	{
	gamerdata.esportstage = 20;
	eliminatedtour2();
	}
	// Top-tier losses also clear extradataslot3 and hide tourstageclose.
	if (gamerdata.esportstage == 27 && oncepop == 0)
	{
	gamerdata.esportstage = 30;
	eliminatedtour1();

	gamerdata.extradataslot3 = 0;
tourstageclose.SetActive(false);

	}
	if (gamerdata.esportstage == 28 && oncepop == 0)
	{
	gamerdata.esportstage = 30;
	eliminatedtour2();

	gamerdata.extradataslot3 = 0;
tourstageclose.SetActive(false);

	}
	if (gamerdata.esportstage == 29 && oncepop == 0)
	{
	gamerdata.esportstage = 30;
	eliminatedtour2();

	gamerdata.extradataslot3 = 0;
tourstageclose.SetActive(false);

	}
}

/// <summary>
/// Practice stages advance one step whatever the result; the win and loss versions differ only in
/// the manager reply. Stages 4, 5, 14, 15, 24 and 25 move on with teamdays 2. The third practice
/// (6, 16 or 26) moves to the tier's first tournament round (7, 17 or 27) with teamdays 3. oncepop
/// stops the chain: for example, stage 4 becomes 5 and the stage-5 block is then skipped.
/// </summary>
void practicegameswin()
{
if (gamerdata.esportstage == 4 && oncepop == 0)
	{
	gamerdata.esportstage = 5;
	gamerdata.teamdays = 2;
	practicedialogwin();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 5 && oncepop == 0)
	{
	gamerdata.esportstage = 6;
	gamerdata.teamdays = 2;
	practicedialogwin();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 6 && oncepop == 0)
	{
	gamerdata.esportstage = 7;
	gamerdata.teamdays = 3;
	practicedialogwin();
	oncepop = 1;
	}
if (gamerdata.esportstage == 14 && oncepop == 0)
	{
	gamerdata.esportstage = 15;
	gamerdata.teamdays = 2;
	practicedialogwin();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 15 && oncepop == 0)
	{
	gamerdata.esportstage = 16;
	gamerdata.teamdays = 2;
	practicedialogwin();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 16 && oncepop == 0)
	{
	gamerdata.esportstage = 17;
	gamerdata.teamdays = 3;
	practicedialogwin();
	oncepop = 1;
	}
if (gamerdata.esportstage == 24 && oncepop == 0)
	{
	gamerdata.esportstage = 25;
	gamerdata.teamdays = 2;
	practicedialogwin();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 25 && oncepop == 0)
	{
	gamerdata.esportstage = 26;
	gamerdata.teamdays = 2;
	practicedialogwin();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 26 && oncepop == 0)
	{
	gamerdata.esportstage = 27;
	gamerdata.teamdays = 3;
	practicedialogwin();
	oncepop = 1;
	}
}

/// <summary>
/// Uses the same stage steps and teamdays as practicegameswin, but takes its reply from
/// practicedialogloss.
/// </summary>
void practicegamesloss()
{
if (gamerdata.esportstage == 4 && oncepop == 0)
	{
	gamerdata.esportstage = 5;
	gamerdata.teamdays = 2;
	practicedialogloss();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 5 && oncepop == 0)
	{
	gamerdata.esportstage = 6;
	gamerdata.teamdays = 2;
	practicedialogloss();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 6 && oncepop == 0)
	{
	gamerdata.esportstage = 7;
	gamerdata.teamdays = 3;
	practicedialogloss();
	oncepop = 1;
	}
if (gamerdata.esportstage == 14 && oncepop == 0)
	{
	gamerdata.esportstage = 15;
	gamerdata.teamdays = 2;
	practicedialogloss();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 15 && oncepop == 0)
	{
	gamerdata.esportstage = 16;
	gamerdata.teamdays = 2;
	practicedialogloss();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 16 && oncepop == 0)
	{
	gamerdata.esportstage = 17;
	gamerdata.teamdays = 3;
	practicedialogloss();
	oncepop = 1;
	}
if (gamerdata.esportstage == 24 && oncepop == 0)
	{
	gamerdata.esportstage = 25;
	gamerdata.teamdays = 2;
	practicedialogloss();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 25 && oncepop == 0)
	{
	gamerdata.esportstage = 26;
	gamerdata.teamdays = 2;
	practicedialogloss();
	oncepop = 1;
	}
	if (gamerdata.esportstage == 26 && oncepop == 0)
	{
	gamerdata.esportstage = 27;
	gamerdata.teamdays = 3;
	practicedialogloss();
	oncepop = 1;
	}
}

/// <summary>
/// Turns the match rating (extravaluenum3, 1–5) into a reply and a teamrep change after a won
/// practice: +5, +3, +2, 0 or -3. teamrep is then clamped to 1..20. Example: teamrep 18 with rating
/// 5 gives 23, clamped to 20. Teamrep 2 with rating 1 gives -1, raised to 1.
/// </summary>
void practicedialogwin()
{
	if (gamermaster.extravaluenum3 == 5)
	 {
	commentword = "Brilliant and masterful! You are the best player in this team, you make me proud!";
	gamerdata.teamrep = gamerdata.teamrep + 5;
	}
	if (gamermaster.extravaluenum3 == 4)
	 {
	commentword = "Great game! I am impressed, you really know your stuff! Keep playing like that in the future!";
	gamerdata.teamrep = gamerdata.teamrep + 3;
	}
	if (gamermaster.extravaluenum3 == 3)
	 {
	commentword = "Good game! We are happy to have you on our team. Keep up the good work!";
	gamerdata.teamrep = gamerdata.teamrep + 2;
	}
	if (gamermaster.extravaluenum3 == 2)
	 {
	commentword = "Decent game, i still think that you can improve and play better than that.";
	}
	if (gamermaster.extravaluenum3 == 1)
	 {
	commentword = "Not good enough, i want you to improve your performance next game or we will have to take in someone else.";
	gamerdata.teamrep = gamerdata.teamrep - 3;
	}
	
	if (gamerdata.teamrep < 1)
	  {
	gamerdata.teamrep = 1;
	}
if (gamerdata.teamrep > 20)
	  {
	gamerdata.teamrep = 20;
	}

	newsmaster.content = "Message from " + gamerdata.friendname;
	// Appending string.Empty leaves the text unchanged but turns a null commentword into an empty
	// string.
	newsmaster.content2 = commentword + string.Empty;

}

/// <summary>
/// After a lost practice only rating 1 costs teamrep (-3). Ratings 2 to 5 all get the same neutral
/// reply. The same clamp keeps teamrep within 1..20.
/// </summary>
void practicedialogloss()
{
	if (gamermaster.extravaluenum3 == 5)
	 {
	commentword = "Decent game, i still think that you can improve and play better than that.";
	}
	if (gamermaster.extravaluenum3 == 4)
	 {
	commentword = "Decent game, i still think that you can improve and play better than that.";
	}
	if (gamermaster.extravaluenum3 == 3)
	 {
	commentword = "Decent game, i still think that you can improve and play better than that.";
	}
	if (gamermaster.extravaluenum3 == 2)
	 {
	commentword = "Decent game, i still think that you can improve and play better than that.";
	}
	if (gamermaster.extravaluenum3 == 1)
	 {
	commentword = "Not good enough, i want you to improve your performance next game or we will have to take in someone else.";
	gamerdata.teamrep = gamerdata.teamrep - 3;
	}
	
	if (gamerdata.teamrep < 1)
	  {
	gamerdata.teamrep = 1;
	}
if (gamerdata.teamrep > 20)
	  {
	gamerdata.teamrep = 20;
	}

	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = commentword + string.Empty;

}

/// <summary>
/// A won tryout in a tier (stage 1, 11 or 21) moves one stage on, with teamdays 3 and an offer
/// message. The story step from 38 to 39 is taken by whichever tier's tryout is passed first,
/// because each block checks for 38.
/// </summary>
void tryoutwin()
{

if (gamerdata.esportstage == 1 && oncepop == 0)
	{
	gamerdata.esportstage = 2;
	gamerdata.teamdays = 3;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Wow! We have been looking for someone like you for a long time. Let me put together a new contract offer as a player in our team. You will hear from us in a few days. Well played!";
	oncepop = 1;
	if (gamerdata.storyline == 38)
		{
		gamerdata.storyline = 39;
		gamermaster.storytrigger = 1;
		}
	}
	if (gamerdata.esportstage == 11 && oncepop == 0)
	{
	gamerdata.esportstage = 12;
	gamerdata.teamdays = 3;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "You have convinced us to give you a chance to play for us. I will send you a contract offer in a few days. Well played!";
	if (gamerdata.storyline == 38)
		{
		gamerdata.storyline = 39;
		gamermaster.storytrigger = 1;
		}
	oncepop = 1;
	}
	// The top-tier tryout picks its reply by rating, with a random variant for ratings 3 to 5.
	if (gamerdata.esportstage == 21 && oncepop == 0)
	{
	gamerdata.esportstage = 22;
	gamerdata.teamdays = 3;
	
	if (gamermaster.extravaluenum3 == 5)
	 {
	// Random.Range with int bounds excludes the maximum, so this rolls 1–5, and the (1,5) rolls
	// below give 1–4. This local rollstuff hides the field of the same name.
	int rollstuff=Random.Range(1,6);
	 if (rollstuff == 1)
	  {
	  commentword = "Masterful, you are an upcoming star in my book! We really need you on our team.";
	  }
	 if (rollstuff == 2)
	  {
	  commentword = "Impressive, you are an upcoming star in my book! We want you to play with us.";
	  }
	 if (rollstuff == 3)
	  {
	  commentword = "Fantastic, you have great potential! You must join us.";
	  }
	 if (rollstuff == 4)
	  {
	  commentword = "Incredible, you are an upcoming star in my book! We want you on our team.";
	  }
	 if (rollstuff == 5)
	  {
	  commentword = "Brilliant, you are an upcoming star in my book! You must join our team.";
	  }
	}
	if (gamermaster.extravaluenum3 == 4)
	 {
	int rollstuff=Random.Range(1,5);
	 if (rollstuff == 1)
	  {
	  commentword = "I am impressed, you really know your stuff! We want you to play for us.";
	  }
	 if (rollstuff == 2)
	  {
	  commentword = "Well played, you look confident. We want you to play for us.";
	  }
	 if (rollstuff == 3)
	  {
	  commentword = "Great game, you have potential. We want you to play for us.";
	  }
	 if (rollstuff == 4)
	  {
	  commentword = "Good performance, you played really well! We want you to play for us.";
	  }
	}
	if (gamermaster.extravaluenum3 == 3)
	 {
	int rollstuff=Random.Range(1,5);
	 if (rollstuff == 1)
	  {
	  commentword = "I am impressed, you really know your stuff! We want you to play for us.";
	  }
	 if (rollstuff == 2)
	  {
	  commentword = "Well played, you look confident. We want you to play for us.";
	  }
	 if (rollstuff == 3)
	  {
	  commentword = "Great game, you have potential. We want you to play for us.";
	  }
	 if (rollstuff == 4)
	  {
	  commentword = "Good performance, you played really well! We need someone like you on our team.";
	  }
	}
	if (gamermaster.extravaluenum3 == 2)
	 {
	commentword = "You have convinced me to let you try and play with us for a while.";
	
	}
	if (gamermaster.extravaluenum3 == 1)
	 {
	commentword = "Well, not the best game but i think you might have potential to play for our team.";
	}
	
	newsmaster.content = "Message from " + gamerdata.friendname;
	// The offer sentence is appended to the rating reply. A rating outside 1–5 leaves commentword
	// as it was from an earlier run.
	newsmaster.content2 = commentword + " I will send over contract offer in a few days.";
	if (gamerdata.storyline == 38)
		{
		gamerdata.storyline = 39;
		gamermaster.storytrigger = 1;
		}
	oncepop = 1;
	}
}

/// <summary>
/// Ends the team contract and rolls esportstage back to its tier base: 0–9 become 0, 10–19 become
/// 10, and 20–30 become 20. Values outside 0..30 are left as they are. Example: 21 becomes 20.
/// </summary>
void kickfromteam()
{
gamerdata.teamcontract = 0;
	gamerdata.teamdays = 0;
	
	if (gamerdata.esportstage >= 0 && gamerdata.esportstage < 10)
	{
	gamerdata.esportstage = 0;
	}
	if (gamerdata.esportstage > 9 && gamerdata.esportstage < 20)
	{
	gamerdata.esportstage = 10;
	}
	if (gamerdata.esportstage > 19 && gamerdata.esportstage < 31)
	{
	gamerdata.esportstage = 20;
	}
	
}

/// <summary>
/// A lost tryout at stage 1, 11 or 21 sends a rejection and ends the contract through kickfromteam,
/// which leaves the stage at the tier base.
/// </summary>
void tryoutloss()
{

if (gamerdata.esportstage == 1 && oncepop == 0)
	{
	gamerdata.esportstage = 0;
	gamerdata.teamdays = 4;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "We are sorry, you are not the one we are looking for. Thanks for taking your time to play this trial match for us. Your contract has now ended. I wish you good luck in the future.";
	kickfromteam();
	oncepop = 1;
	}
	
	if (gamerdata.esportstage == 11 && oncepop == 0)
	{
	gamerdata.esportstage = 10;
	gamerdata.teamdays = 4;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "We are sorry, you are no doubt a great player but not a good fit for our team. Thanks for taking your time to play this trial match for us. Your contract has now ended. I wish you good luck in the future.";
	kickfromteam();
	oncepop = 1;
	}
	
	if (gamerdata.esportstage == 21 && oncepop == 0)
	{
	gamerdata.esportstage = 20;
	gamerdata.teamdays = 4;
	newsmaster.content = "Message from " + gamerdata.friendname;
	newsmaster.content2 = "Well played, but you are not the one we are looking for. Thanks for taking your time to play this trial match for us. Your contract has now ended. I wish you good luck in the future.";
	kickfromteam();
	oncepop = 1;
	}
}

/// <summary>
/// Promotes any controller skill in 51..59 to 60 and queues a mastery notice for it, with
/// extravaluenum15 set to that controller's number. aftergamestuff adds 2 per game with the chosen
/// controller, so for example 50 becomes 52 and is promoted here; a skill of exactly 50 or 60 is
/// not promoted. If several skills qualify in one run, each is set to 60, but the last one's text
/// and extravaluenum15 are the ones kept.
/// </summary>
void controllercongrats()
{
if (gamerdata.controlskill1 > 50 && gamerdata.controlskill1 < 60)
	  {
	gamerdata.controlskill1 = 60;
	newsmaster.content9 = "Master at Keyboard & Mouse!";
	newsmaster.content2 = "Well played! You are now a master at playing games with keyboard & mouse!";
	gamermaster.extravaluenum14 = 4;
	gamermaster.extravaluenum15 = 1;
	gamermaster.incomingnews = 22;
	gamermaster.gametrigger = 55;
	ranknyhet = 1;
	}
	if (gamerdata.controlskill2 > 50 && gamerdata.controlskill2 < 60)
	  {
	gamerdata.controlskill2 = 60;
	newsmaster.content9 = "Master at Gamepad!";
	newsmaster.content2 = "Well played! You are now a master at playing games with Gamepad as controller!";
	gamermaster.extravaluenum14 = 4;
	gamermaster.extravaluenum15 = 2;
	gamermaster.incomingnews = 22;
	gamermaster.gametrigger = 55;
	ranknyhet = 1;
	}
	if (gamerdata.controlskill3 > 50 && gamerdata.controlskill3 < 60)
	  {
	gamerdata.controlskill3 = 60;
	newsmaster.content9 = "Master at Steering Wheel!";
	newsmaster.content2 = "Well played! You are now a master at playing games with Steering Wheel as controller!";
	gamermaster.extravaluenum14 = 4;
	gamermaster.extravaluenum15 = 3;
	gamermaster.incomingnews = 22;
	gamermaster.gametrigger = 55;
	ranknyhet = 1;
	}
	if (gamerdata.controlskill4 > 50 && gamerdata.controlskill4 < 60)
	  {
	gamerdata.controlskill4 = 60;
	newsmaster.content9 = "Master at Joystick!";
	newsmaster.content2 = "Well played! You are now a master at playing games with Joystick as controller!";
	gamermaster.extravaluenum14 = 4;
	gamermaster.extravaluenum15 = 4;
	gamermaster.incomingnews = 22;
	gamermaster.gametrigger = 55;
	ranknyhet = 1;
	}
	if (gamerdata.controlskill5 > 50 && gamerdata.controlskill5 < 60)
	  {
	gamerdata.controlskill5 = 60;
	newsmaster.content9 = "Master at Arcadestick!";
	newsmaster.content2 = "Well played! You are now a master at playing games with Arcadestick as controller!";
	gamermaster.extravaluenum14 = 4;
	gamermaster.extravaluenum15 = 5;
	gamermaster.incomingnews = 22;
	gamermaster.gametrigger = 55;
	ranknyhet = 1;
	}
}

/// <summary>
/// Staged reveal of the result panels. Each element is scaled to zero, activated, tweened back to
/// full size and marked by a click from audioClip[0]. The waits space the pops 0.1 to 0.3 seconds
/// apart. StartCoroutine runs the body up to its first yield at once, so the header setup here
/// finishes inside aftergamestuff.
/// </summary>
public IEnumerator play(){
	
TweenScale.Begin(rankwin, 0.0f, new Vector3(0f, 0f, 0f));
TweenScale.Begin(rankloss, 0.0f, new Vector3(0f, 0f, 0f));
	if (gamermaster.extravaluenum2 == 1)
	 {
	rankwin.SetActive(true);
	rankloss.SetActive(true);
	}
	// Team matches show a cup banner named after the esportstage tier. An extravaluenum12 of 1 or
	// 3 overrides it with PRACTICE MATCH.
	if (gamermaster.extravaluenum2 == 2)
	 {
	 if (gamerdata.esportstage >= 0 && gamerdata.esportstage < 10)
		{
	cupname.text = "AMATEUR CUP";
		}
		if (gamerdata.esportstage > 9 && gamerdata.esportstage < 20)
		{
	cupname.text = "SEMIPRO CUP";
	}
	if (gamerdata.esportstage > 19 && gamerdata.esportstage < 31)
	{
	cupname.text = "PRO CHAMPIONSHIP";
	}
	if (gamermaster.extravaluenum12 == 1)
	 {
	cupname.text = "PRACTICE MATCH";
	}
	if (gamermaster.extravaluenum12 == 3)
	 {
	cupname.text = "PRACTICE MATCH";
	}
	cupstuff.SetActive(true);
	}
TweenScale.Begin(rankwin, 0.1f, new Vector3(1f, 1f, 1f));
TweenScale.Begin(rankloss, 0.1f, new Vector3(1f, 1f, 1f));
audio.clip = audioClip[0];
audio.volume = .1f;
audio.pitch = 3f;
audio.Play();
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(perfomance, 0.0f, new Vector3(0f, 0f, 0f));
	perfomance.SetActive(true);
TweenScale.Begin(perfomance, 0.1f, new Vector3(1f, 1f, 1f));
audio.clip = audioClip[0];
audio.volume = .1f;
audio.pitch = 3f;
audio.Play();
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(gainmain, 0.0f, new Vector3(0f, 0f, 0f));
	gainmain.SetActive(true);
TweenScale.Begin(gainmain, 0.1f, new Vector3(1f, 1f, 1f));
audio.clip = audioClip[0];
audio.volume = .1f;
audio.pitch = 3f;
audio.Play();
yield return new WaitForSeconds(0.1f);

// Each gain line overshoots to twice its size over 0.2 s, then settles back to normal size over
// 0.1 s, with a louder, lower-pitched click.
TweenScale.Begin(gain3, 0.0f, new Vector3(0f, 0f, 0f));
	gain3.SetActive(true);
TweenScale.Begin(gain3, 0.2f, new Vector3(2f, 2f, 2f));
audio.clip = audioClip[0];
audio.volume = .2f;
audio.pitch = 2f;
audio.Play();
yield return new WaitForSeconds(0.2f);
TweenScale.Begin(gain3, 0.1f, new Vector3(1f, 1f, 1f));
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(gain5, 0.0f, new Vector3(0f, 0f, 0f));
	gain5.SetActive(true);
TweenScale.Begin(gain5, 0.2f, new Vector3(2f, 2f, 2f));
audio.clip = audioClip[0];
audio.volume = .2f;
audio.pitch = 2f;
audio.Play();
yield return new WaitForSeconds(0.2f);
TweenScale.Begin(gain5, 0.1f, new Vector3(1f, 1f, 1f));
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(gain4, 0.0f, new Vector3(0f, 0f, 0f));
	gain4.SetActive(true);
TweenScale.Begin(gain4, 0.2f, new Vector3(2f, 2f, 2f));
audio.clip = audioClip[0];
audio.volume = .2f;
audio.pitch = 2f;
audio.Play();
yield return new WaitForSeconds(0.2f);
TweenScale.Begin(gain4, 0.1f, new Vector3(1f, 1f, 1f));
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(gain1, 0.0f, new Vector3(0f, 0f, 0f));
	gain1.SetActive(true);
TweenScale.Begin(gain1, 0.2f, new Vector3(2f, 2f, 2f));
audio.clip = audioClip[0];
audio.volume = .2f;
audio.pitch = 2f;
audio.Play();
yield return new WaitForSeconds(0.2f);
TweenScale.Begin(gain1, 0.1f, new Vector3(1f, 1f, 1f));
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(gain2, 0.0f, new Vector3(0f, 0f, 0f));
	gain2.SetActive(true);
TweenScale.Begin(gain2, 0.2f, new Vector3(2f, 2f, 2f));
audio.clip = audioClip[0];
audio.volume = .2f;
audio.pitch = 2f;
audio.Play();
yield return new WaitForSeconds(0.2f);
TweenScale.Begin(gain2, 0.1f, new Vector3(1f, 1f, 1f));
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(energymoralewin, 0.0f, new Vector3(0f, 0f, 0f));
TweenScale.Begin(energymoraleloss, 0.0f, new Vector3(0f, 0f, 0f));
	energymoralewin.SetActive(true);
	energymoraleloss.SetActive(true);
TweenScale.Begin(energymoralewin, 0.1f, new Vector3(1f, 1f, 1f));
TweenScale.Begin(energymoraleloss, 0.1f, new Vector3(1f, 1f, 1f));
audio.clip = audioClip[0];
audio.volume = .1f;
audio.pitch = 3f;
audio.Play();
yield return new WaitForSeconds(0.1f);
TweenScale.Begin(button1, 0.0f, new Vector3(0f, 0f, 0f));
	button1.SetActive(true);
TweenScale.Begin(button1, 0.1f, new Vector3(1f, 1f, 1f));
audio.clip = audioClip[0];
audio.volume = .1f;
audio.pitch = 3f;
audio.Play();
yield return new WaitForSeconds(0.1f);





// Stops all coroutines started by the name play on this behaviour; for this instance it is the
// final step.
StopCoroutine("play");
}

//ranked

void winranked()
{

	// A lower gamerank is better. The rank number is bucketed into bands from 1 (ranks 1–9) to 10
	// (25000 and above), and oldrankpoint records the band before the win.
	if (gamerdata.gamerank >= 1 && gamerdata.gamerank <= 9)
	 {
	oldrankpoint = 1;
	}
	if (gamerdata.gamerank >= 10 && gamerdata.gamerank <= 99)
	 {
	oldrankpoint = 2;
	}
	if (gamerdata.gamerank >= 100 && gamerdata.gamerank <= 499)
	 {
	oldrankpoint = 3;
	}
	if (gamerdata.gamerank >= 500 && gamerdata.gamerank <= 1499)
	 {
	oldrankpoint = 4;
	}
	if (gamerdata.gamerank >= 1500 && gamerdata.gamerank <= 2999)
	 {
	oldrankpoint = 5;
	}
	if (gamerdata.gamerank >= 3000 && gamerdata.gamerank <= 5999)
	 {
	oldrankpoint = 6;
	}
	if (gamerdata.gamerank >= 6000 && gamerdata.gamerank <= 9999)
	 {
	oldrankpoint = 7;
	}
	if (gamerdata.gamerank >= 10000 && gamerdata.gamerank <= 14999)
	 {
	oldrankpoint = 8;
	}
	if (gamerdata.gamerank >= 15000 && gamerdata.gamerank <= 24999)
	 {
	oldrankpoint = 9;
	}
	if (gamerdata.gamerank >= 25000)
	 {
	oldrankpoint = 10;
	}
	
	
	// The step size comes from gamerdata.rankpoint, the band last stored, not from oldrankpoint.
	// Int Random.Range excludes its maximum, so band 1 gains 2–4 places, band 6 gains 600–649, and
	// bands 9, 10 and 0 gain 2000–2499.
	if (gamerdata.rankpoint == 1)
	  {
	rankup = Random.Range(2, 5);
	}
	if (gamerdata.rankpoint == 2)
	  {
	rankup = Random.Range(20, 25);
	}
	if (gamerdata.rankpoint == 3)
	  {
	rankup = Random.Range(100, 110);
	}
	if (gamerdata.rankpoint == 4)
	  {
	rankup = Random.Range(200, 220);
	}
	if (gamerdata.rankpoint == 5)
	  {
	rankup = Random.Range(300, 320);
	}
	if (gamerdata.rankpoint == 6)
	  {
	rankup = Random.Range(600, 650);
	}
	if (gamerdata.rankpoint == 7)
	  {
	rankup = Random.Range(800, 850);
	}
	if (gamerdata.rankpoint == 8)
	  {
	rankup = Random.Range(1000, 1100);
	}
	if (gamerdata.rankpoint == 9)
	  {
	rankup = Random.Range(2000, 2500);
	}
	if (gamerdata.rankpoint == 10)
	  {
	rankup = Random.Range(2000, 2500);
	}
	if (gamerdata.rankpoint == 0)
	  {
	rankup = Random.Range(2000, 2500);
	}
	
	
	// A win subtracts the step and floors the result at rank 1.
	gamerdata.gamerank = gamerdata.gamerank - rankup;
	if(gamerdata.gamerank < 1)
    {
     gamerdata.gamerank = 1;
    }
	rankgainwin.text = "Rank up: +" + rankup + "\nNew rank: " + gamerdata.gamerank;
	
	if (gamerdata.gamerank >= 1 && gamerdata.gamerank <= 9)
	 {
	newrankpoint = 1;
	}
	if (gamerdata.gamerank >= 10 && gamerdata.gamerank <= 99)
	 {
	newrankpoint = 2;
	}
	if (gamerdata.gamerank >= 100 && gamerdata.gamerank <= 499)
	 {
	newrankpoint = 3;
	}
	if (gamerdata.gamerank >= 500 && gamerdata.gamerank <= 1499)
	 {
	newrankpoint = 4;
	}
	if (gamerdata.gamerank >= 1500 && gamerdata.gamerank <= 2999)
	 {
	newrankpoint = 5;
	}
	if (gamerdata.gamerank >= 3000 && gamerdata.gamerank <= 5999)
	 {
	newrankpoint = 6;
	}
	if (gamerdata.gamerank >= 6000 && gamerdata.gamerank <= 9999)
	 {
	newrankpoint = 7;
	}
	if (gamerdata.gamerank >= 10000 && gamerdata.gamerank <= 14999)
	 {
	newrankpoint = 8;
	}
	if (gamerdata.gamerank >= 15000 && gamerdata.gamerank <= 24999)
	 {
	newrankpoint = 9;
	}
	if (gamerdata.gamerank >= 25000)
	 {
	newrankpoint = 10;
	}
	
	// A band-up notice goes out only when the new band is better and no other news is pending.
	// Only then is gamerdata.rankpoint updated, so while news is pending the stored band, and with
	// it the step size, stays as before. Example: rank 1520 in band 5 with a step of 310 gives
	// 1210, which is band 4, titled Platinum III.
	if (newrankpoint < oldrankpoint && gamermaster.incomingnews == 0)
	{
	ranknyhet = 1;
	if (gamerdata.gamerank >= 1 && gamerdata.gamerank <= 9)
	 {
	gamerdata.rankpoint = 1;
	}
	if (gamerdata.gamerank >= 10 && gamerdata.gamerank <= 99)
	 {
	gamerdata.rankpoint = 2;
	}
	if (gamerdata.gamerank >= 100 && gamerdata.gamerank <= 499)
	 {
	gamerdata.rankpoint = 3;
	}
	if (gamerdata.gamerank >= 500 && gamerdata.gamerank <= 1499)
	 {
	gamerdata.rankpoint = 4;
	}
	if (gamerdata.gamerank >= 1500 && gamerdata.gamerank <= 2999)
	 {
	gamerdata.rankpoint = 5;
	}
	if (gamerdata.gamerank >= 3000 && gamerdata.gamerank <= 5999)
	 {
	gamerdata.rankpoint = 6;
	}
	if (gamerdata.gamerank >= 6000 && gamerdata.gamerank <= 9999)
	 {
	gamerdata.rankpoint = 7;
	}
	if (gamerdata.gamerank >= 10000 && gamerdata.gamerank <= 14999)
	 {
	gamerdata.rankpoint = 8;
	}
	if (gamerdata.gamerank >= 15000 && gamerdata.gamerank <= 24999)
	 {
	gamerdata.rankpoint = 9;
	}
	if (gamerdata.gamerank >= 25000)
	 {
	gamerdata.rankpoint = 10;
	}
	
	if (newrankpoint == 1)
	 {
	snewrank = "Grand Champion!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 2)
	 {
	snewrank = "Champion!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 3)
	 {
	snewrank = "Diamond III!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 4)
	 {
	snewrank = "Platinum III!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 5)
	 {
	snewrank = "Gold III!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 6)
	 {
	snewrank = "Silver II!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 7)
	 {
	snewrank = "Silver I!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 8)
	 {
	snewrank = "Bronze III!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 9)
	 {
	snewrank = "Bronze II!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	if (newrankpoint == 10)
	 {
	snewrank = "Bronze I!\nYour current rank is #" + gamerdata.gamerank + string.Empty;
	}
	
	
	
	newsmaster.content9 = "Well played! You have ranked up to " + snewrank + "\nThe matchmaking will now put you with better opponents.";
	
	gamermaster.incomingnews = 7;
	gamermaster.gametrigger = 55;
	
	}
	
	// The first arrival at rank 1 shows a one-time popup and advances the story from step 50 to
	// 51.
	if (gamerdata.gamerank == 1 && gamerdata.rankonegamer == 0)
	 {
	rankonepop.SetActive(true);
	gamerdata.rankonegamer = 1;
	if (gamerdata.storyline == 50)
		{
		gamerdata.storyline = 51;
		gamermaster.storytrigger = 1;
		}
	}
}

/// <summary>
/// A ranked loss adds places using the same stored band. Band 2 loses 15–19 instead of 20–24, and
/// band 0 loses a fixed 10. gamerank is raised to at least 1 before the step is added and has no
/// upper cap. No band notice or rankpoint change happens on a loss.
/// </summary>
void lossranked()
{
 if (gamerdata.rankpoint == 1)
	  {
	rankup = Random.Range(2, 5);
	}
	if (gamerdata.rankpoint == 2)
	  {
	rankup = Random.Range(15, 20);
	}
	if (gamerdata.rankpoint == 3)
	  {
	rankup = Random.Range(100, 110);
	}
	if (gamerdata.rankpoint == 4)
	  {
	rankup = Random.Range(200, 220);
	}
	if (gamerdata.rankpoint == 5)
	  {
	rankup = Random.Range(300, 320);
	}
	if (gamerdata.rankpoint == 6)
	  {
	rankup = Random.Range(600, 650);
	}
	if (gamerdata.rankpoint == 7)
	  {
	rankup = Random.Range(800, 850);
	}
	if (gamerdata.rankpoint == 8)
	  {
	rankup = Random.Range(1000, 1100);
	}
	if (gamerdata.rankpoint == 9)
	  {
	rankup = Random.Range(2000, 2500);
	}
	if (gamerdata.rankpoint == 10)
	  {
	rankup = Random.Range(2000, 2500);
	}
	if (gamerdata.rankpoint == 0)
	  {
	rankup = 10;
	}
	
	if (gamerdata.gamerank < 1)
	 {
	 gamerdata.gamerank = 1;
	 }
	gamerdata.gamerank = gamerdata.gamerank + rankup;
	rankgainloss.text = "Rank down: -" + rankup + "\nNew rank: " + gamerdata.gamerank;

}

/// <summary>
/// Prepares each run before the result path. It resets the run guards, loads the result and the
/// mode, applies the per-game controller practice, and resets and fills every panel before play
/// reveals them.
/// </summary>
void aftergamestuff()
{
ranknyhet = 0;
oncepop = 0;
	winorloss = gamermaster.extravaluenum1;
	rankorteam = gamermaster.extravaluenum2;

// Each match played raises the chosen controller's skill by 2. This happens before any win check,
// so controllercongrats sees the new value.
if (gamermaster.controllerpick == 1)
  {
  gamerdata.controlskill1 = gamerdata.controlskill1 + 2;
}

if (gamermaster.controllerpick == 2)
  {
  gamerdata.controlskill2 = gamerdata.controlskill2 + 2;
}


if (gamermaster.controllerpick == 3)
  {
  gamerdata.controlskill3 = gamerdata.controlskill3 + 2;
}

if (gamermaster.controllerpick == 4)
  {
  gamerdata.controlskill4 = gamerdata.controlskill4 + 2;
}

if (gamermaster.controllerpick == 5)
  {
  gamerdata.controlskill5 = gamerdata.controlskill5 + 2;
}

reloadcontainer.SetActive(false);
reloadcontainer.SetActive(true);

// Everything that varies per run is hidden first, so only the pieces chosen below are shown.
perfectcombo.SetActive(false);
badcombo.SetActive(false);
decentcombo.SetActive(false);

headset0.SetActive(false);
headset1.SetActive(false);
headset2.SetActive(false);
headset3.SetActive(false);

cpu1.SetActive(false);
cpu2.SetActive(false);
cpu3.SetActive(false);

internet1.SetActive(false);
internet2.SetActive(false);
internet3.SetActive(false);

monitor1.SetActive(false);
monitor2.SetActive(false);
monitor3.SetActive(false);

if (gamerdata.gear6 == 0)
	 {
	headset0.SetActive(true);
	}
if (gamerdata.gear6 == 1)
	 {
	headset1.SetActive(true);
	}
if (gamerdata.gear6 == 2)
	 {
	headset2.SetActive(true);
	}
if (gamerdata.gear6 == 3)
	 {
	headset3.SetActive(true);
	}

if (gamerdata.gear1 == 1)
	 {
	cpu1.SetActive(true);
	}
if (gamerdata.gear1 == 2)
	 {
	cpu2.SetActive(true);
	}
if (gamerdata.gear1 == 3)
	 {
	cpu3.SetActive(true);
	}

if (gamerdata.internetspeed == 0)
	 {
	internet1.SetActive(true);
	}
if (gamerdata.internetspeed == 1)
	 {
	internet2.SetActive(true);
	}
if (gamerdata.internetspeed == 2)
	 {
	internet3.SetActive(true);
	}

if (gamerdata.gear4 == 1)
	 {
	monitor1.SetActive(true);
	}
if (gamerdata.gear4 == 2)
	 {
	monitor2.SetActive(true);
	}
if (gamerdata.gear4 == 3)
	 {
	monitor3.SetActive(true);
	}

// Game and controller fit. For games 1, 2, 3 and 6, controller 1 is perfect, 2 is decent and 3–5
// are bad. Game 4 is perfect only with controller 1. Game 5 is perfect with 4 or 5 and decent with
// 2. Game 7 is perfect with 3 and decent with 2. Game 8 is perfect with 2 and decent with 4 or 5.
// Every other pair in range is bad.
if (gamerdata.gamepick1 == 1 && gamermaster.controllerpick == 1)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 1 && gamermaster.controllerpick == 2)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 1 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 1 && gamermaster.controllerpick == 4)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 1 && gamermaster.controllerpick == 5)
  {
    badcombo.SetActive(true);
  }


if (gamerdata.gamepick1 == 2 && gamermaster.controllerpick == 1)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 2 && gamermaster.controllerpick == 2)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 2 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 2 && gamermaster.controllerpick == 4)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 2 && gamermaster.controllerpick == 5)
  {
    badcombo.SetActive(true);
  }



if (gamerdata.gamepick1 == 3 && gamermaster.controllerpick == 1)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 3 && gamermaster.controllerpick == 2)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 3 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 3 && gamermaster.controllerpick == 4)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 3 && gamermaster.controllerpick == 5)
  {
    badcombo.SetActive(true);
  }


if (gamerdata.gamepick1 == 4 && gamermaster.controllerpick == 1)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 4 && gamermaster.controllerpick == 2)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 4 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 4 && gamermaster.controllerpick == 4)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 4 && gamermaster.controllerpick == 5)
  {
    badcombo.SetActive(true);
  }


if (gamerdata.gamepick1 == 5 && gamermaster.controllerpick == 1)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 5 && gamermaster.controllerpick == 2)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 5 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 5 && gamermaster.controllerpick == 4)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 5 && gamermaster.controllerpick == 5)
  {
    perfectcombo.SetActive(true);
  }



if (gamerdata.gamepick1 == 6 && gamermaster.controllerpick == 1)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 6 && gamermaster.controllerpick == 2)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 6 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 6 && gamermaster.controllerpick == 4)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 6 && gamermaster.controllerpick == 5)
  {
    badcombo.SetActive(true);
  }



if (gamerdata.gamepick1 == 7 && gamermaster.controllerpick == 1)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 7 && gamermaster.controllerpick == 2)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 7 && gamermaster.controllerpick == 3)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 7 && gamermaster.controllerpick == 4)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 7 && gamermaster.controllerpick == 5)
  {
    badcombo.SetActive(true);
  }


if (gamerdata.gamepick1 == 8 && gamermaster.controllerpick == 1)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 8 && gamermaster.controllerpick == 2)
  {
    perfectcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 8 && gamermaster.controllerpick == 3)
  {
    badcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 8 && gamermaster.controllerpick == 4)
  {
    decentcombo.SetActive(true);
  }
if (gamerdata.gamepick1 == 8 && gamermaster.controllerpick == 5)
  {
    decentcombo.SetActive(true);
  }



// Each slider setting maps to a random score shown in its label: 1 gives 1–4, 0 gives 5–6 and 2
// gives 7–10, since int Random.Range excludes the top. A setting outside these keeps the score
// from the previous run.
if (gamermaster.extravaluenum9 == 1)
  {
 slider1pt = Random.Range(1,5);
}
if (gamermaster.extravaluenum9 == 0)
  {
 slider1pt = Random.Range(5,7);
}
if (gamermaster.extravaluenum9 == 2)
  {
 slider1pt = Random.Range(7,11);
}
if (gamermaster.extravaluenum8 == 1)
  {
 slider2pt = Random.Range(1,5);
}
if (gamermaster.extravaluenum8 == 0)
  {
 slider2pt = Random.Range(5,7);
}
if (gamermaster.extravaluenum8 == 2)
  {
 slider2pt = Random.Range(7,11);
}
if (gamermaster.extravaluenum10 == 1)
  {
 slider3pt = Random.Range(1,5);
}
if (gamermaster.extravaluenum10 == 0)
  {
 slider3pt = Random.Range(5,7);
}
if (gamermaster.extravaluenum10 == 2)
  {
 slider3pt = Random.Range(7,11);
}
playstyletext.text = string.Empty + slider1pt;
mentalitytext.text = string.Empty + slider2pt;
focustext.text = string.Empty + slider3pt;

// Both headers are hidden here. gamewin or gamelost shows one of them after this method returns.
victorylabel.SetActive(false);
defeatlabel.SetActive(false);


star1.SetActive(false);
star2.SetActive(false);
star3.SetActive(false);
star4.SetActive(false);
star5.SetActive(false);

gainmain.SetActive(false);

gain1.SetActive(false);
gain2.SetActive(false);
gain3.SetActive(false);
gain4.SetActive(false);
gain5.SetActive(false);
rankwin.SetActive(false);
rankloss.SetActive(false);
perfomance.SetActive(false);
energymoralewin.SetActive(false);
energymoraleloss.SetActive(false);

cupstuff.SetActive(false);

button1.SetActive(false);
// Counted on every run, before the result is known.
gamerdata.totalgames++;
// Started before the labels below are filled. Only the part of play up to its first wait runs now;
// the rest runs after this method and the result path have finished.
StartCoroutine("play");

expgained1.text = string.Empty + newsmaster.content;
expgained2.text = string.Empty + newsmaster.content2;
expgained3.text = string.Empty + newsmaster.content3;
expgained4.text = string.Empty + newsmaster.content4;
expgained5.text = string.Empty + newsmaster.content5;


energylabelwin.text = newsmaster.content7;
moralelabelwin.text = newsmaster.content8;

energylabelloss.text = newsmaster.content7;
moralelabelloss.text = newsmaster.content8;

// A rating from 1 to 5 lights that many stars. Any other value lights none.
if (gamermaster.extravaluenum3 == 1)
	 {
	star1.SetActive(true);
	}
if (gamermaster.extravaluenum3 == 2)
	 {
	star1.SetActive(true);
	star2.SetActive(true);
	}
if (gamermaster.extravaluenum3 == 3)
	 {
	star1.SetActive(true);
	star2.SetActive(true);
	star3.SetActive(true);
	}
if (gamermaster.extravaluenum3 == 4)
	 {
	star1.SetActive(true);
	star2.SetActive(true);
	star3.SetActive(true);
	star4.SetActive(true);
	}
if (gamermaster.extravaluenum3 == 5)
	 {
	star1.SetActive(true);
	star2.SetActive(true);
	star3.SetActive(true);
	star4.SetActive(true);
	star5.SetActive(true);
	}
}

}
