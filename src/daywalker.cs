/*
 * Runs one day of a scripted news feed each time the component is enabled, and then switches
 * itself off. It first scans ten video view counts for stream-level milestones. If one fires, its
 * message replaces that day's content and the day counter in gamerdata.newswalker does not
 * advance. Otherwise walkercontent chooses the event from newswalker. Steps up to 44 follow a
 * fixed schedule, and later steps draw one of ten random events. Each event fills
 * newsmaster.content and content2 and the gamermaster selector values before it activates
 * newsmessage or interactmessage, so that window finds its data already in place. Helper fields
 * such as text1 and populargame1 are shared by several events and keep their values between calls.
 */
using UnityEngine;
using System;

public class daywalker : MonoBehaviour {
public GameObject newsmessage; // The top message window.
public GameObject interactmessage; // The main message window.
/// <summary>
/// Switched off and then on by the bronze, silver and gold milestone mails, so this object goes
/// through a fresh enable each time a medal is awarded, even if it was already active.
/// </summary>
public GameObject trophycabinet;
/// <summary>
/// Holds a roll in 1..gamesowned that magazinegameupdate and emailfromdevs use to pick which
/// library slot gets the update news.
/// </summary>
int rolldice; // A random number.
int rentcost; // Cost of the rent.
/// <summary>
/// Brand roll in 1..6 made by magazinegear; it only chooses which maker name opens the message.
/// </summary>
int rollnum2;
/// <summary>
/// Roll in 1..6 made by magazinerankings that decides where the esport title is placed in the
/// trending list.
/// </summary>
int rollnum3;
/// <summary>
/// Popularity value chosen by devsendgamekey, either a neutral game's rank or 3 for a generated
/// title, and handed to addgametolibrary through gamermaster.valuenum1.
/// </summary>
int gamepop;
/// <summary>
/// Guard inside devsendgamekey that lets only one branch of its chain run, because each branch
/// raises neutralowned to the exact value the next branch tests.
/// </summary>
int once;
/// <summary>
/// Holds the name picked by devsendgamekey or by the update rolls; because it is a field, a roll
/// that matches no slot reuses the previous name.
/// </summary>
string text1; // The in game title of the esport game.
string sponsornamnet2;
/// <summary>
/// Title that magazinerankings mixes into the trending list: the player's esport name, or a
/// generated title when no game is picked.
/// </summary>
string esportgame;
/// <summary>
/// Shared by magazinerankings, mailfanrequest and magazinestreamers, so each of them overwrites
/// what the others left here.
/// </summary>
string populargame1;
string populargame2;
string populargame3;
string populargame4;
string populargame5;
/// <summary>
/// Set to one video's count at a time by milestoneviews before each checkmilestone call.
/// </summary>
int viewcount; // Total video views.
/// <summary>
/// Set to 1 by any milestone mail; walkercore reads it to skip the day's content, and OnEnable
/// clears it at the start of each run.
/// </summary>
int milestone; // Milestone reached or not.
/// <summary>
/// Threshold number printed in the milestone message, set just before the matching mail method
/// runs.
/// </summary>
int milestonenr; // How many views.
/// <summary>
/// Roll in 1..10 used from step 45 on; Random.Range with int arguments excludes the upper bound 11.
/// </summary>
int addcontentroll; // Random additional content.
/// <summary>
/// Filled by mailaboutvod from the vod slot it picked; when no slot matches, the name from an
/// earlier call stays.
/// </summary>
string videoname; // Name of the highlight video.
string gamename; // Name of the gameplay that the video is about.
/// <summary>
/// Cleared on every enable and set after the first milestone, so at most one milestone fires per
/// day even when several videos qualify.
/// </summary>
int doitonce;


/// <summary>
/// Runs a whole day's walk in one go, then disables the object, so the next activation from
/// elsewhere runs the next day. Both flags are reset first because they are fields and would
/// otherwise still hold 1 from the previous day.
/// </summary>
void OnEnable () {
doitonce = 0;
milestone = 0;
walkercore();  
gamermaster.eventspop = 0;
// Unity calls OnEnable only when an object goes from inactive to active, so switching off here is
// what lets the next activation start a new day.
gameObject.SetActive(false);
}

//Handles all contentwalks.
void walkercore () {
// Milestones are checked first. If one fires, milestone becomes 1 and walkercontent is skipped, so
// newswalker does not advance and the scheduled event moves back a day. Example: a 100-view
// milestone at step 18 delays the rent mail to the next enable.
milestoneviews();
// Checks the flag that any milestone mail sets to 1 and that OnEnable cleared.
if (milestone == 0) {
walkercontent();
}}

// These are the events that will be triggered whenever the player start a new day.
// There are two types of content. Mandatory walks that will happen for all players and additional content that is randomly triggered.
void walkercontent () {

// Always send new items.
if (gamerdata.newswalker == 1) {
// The item name has to be in newsmaster.content before magazinegear runs, because that method
// builds the message body around it.
newsmaster.content = ("PRO COMPUTER");
gamermaster.extravaluenum14 = 3; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
// Besides the item name, magazinegear also reads the two selector values set just above.
magazinegear();
}

// Always send new gameranking.
if (gamerdata.newswalker == 2) {
magazinerankings();
}

// Always send ad
if (gamerdata.newswalker == 3) {
mailreklam4();
}

// Always update gamestats.
if (gamerdata.newswalker == 4) {
magazinegameupdate();
}

// Always send new items.
if (gamerdata.newswalker == 5) {
newsmaster.content = ("PRO KEYBOARD");
gamermaster.extravaluenum14 = 6; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// Unlocks better food.
if (gamerdata.newswalker == 6) {
unlockfood1();
}

// Always random esportgames.
if (gamerdata.newswalker == 7) {
magazinestreamers();
}

// Always send ad.
if (gamerdata.newswalker == 8) {
mailreklam1();
}

// Always send new items.
if (gamerdata.newswalker == 9) {
newsmaster.content = ("PRO MOUSE");
gamermaster.extravaluenum14 = 7; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// Ask player to send logo/info to sponsor at newswalker 10.
if (gamerdata.newswalker == 10) {
// This step uses sponsormail, which opens interactmessage instead of the news window.
sponsormail();
}

// Unlock DSL internet.
if (gamerdata.newswalker == 11) {
unlockinternet1();
}

// Always send new items.
if (gamerdata.newswalker == 12) {
newsmaster.content = ("PRO MONITOR");
gamermaster.extravaluenum14 = 8; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// The game devs send a new game or a game update to the player.
if (gamerdata.newswalker == 13) {
emailfromdevs();
}

// Always send new items.
if (gamerdata.newswalker == 14) {
newsmaster.content = ("PRO WEBCAM");
gamermaster.extravaluenum14 = 2; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// Send mail about vod on day 15.
if (gamerdata.newswalker == 15 && gamerdata.totalvods > 0) {
// Exactly one of these two branches runs for any totalvods of zero or more. A negative count
// matches neither branch, and the day passes with no message.
mailaboutvod();
}
// If no vods donation from fan instead.
if (gamerdata.newswalker == 15 && gamerdata.totalvods == 0) {
donationfromfan();
}

// Always update the gamestats.
if (gamerdata.newswalker == 16) {
magazinegameupdate();
}

// Browsing useful content on the web.
if (gamerdata.newswalker == 17) {
browsinglearn();
}

// Send rent increase mail.
if (gamerdata.newswalker == 18) {
rentincrease1();
}

// Always send new items.
if (gamerdata.newswalker == 19) {
newsmaster.content = ("PRO HEADSET");
gamermaster.extravaluenum14 = 5; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// Always send ad.
if (gamerdata.newswalker == 20) {
mailreklam2();
}

// Random extra content for the player.
if (gamerdata.newswalker > 20 && gamerdata.gamepick1 > 0 && gamerdata.teamcontract == 0 && gamerdata.teamdays == 0) {
// The test runs before the increment at the end, so step 21 is the first that can start this
// countdown. It repeats on any later day when a game is picked, no contract is held and teamdays
// has run back to 0.
gamerdata.teamdays = (4);
}

// Always update the gamestats.
if (gamerdata.newswalker == 21) {
magazinegameupdate();
}

// Always send new items.
if (gamerdata.newswalker == 22) {
newsmaster.content = ("PRO MICROPHONE");
gamermaster.extravaluenum14 = 1; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// Always send new gameranking.
if (gamerdata.newswalker == 23) {
magazinerankings();
}

// Always send fan mail to the palyer.
if (gamerdata.newswalker == 24) {
mailfanmail();
}

// Always send new items.
if (gamerdata.newswalker == 25) {
newsmaster.content = ("PRO GAMING CHAIR");
gamermaster.extravaluenum14 = 10; // Set new graphics.
gamermaster.extravaluenum15 = 2; // Set new power level.
magazinegear();
}

// Add more food.
if (gamerdata.newswalker == 26) {
unlockfood2();
}

// Donation from fan.
if (gamerdata.newswalker == 27) {
donationfromfan();
}

// Always send new items.
if (gamerdata.newswalker == 28) {
newsmaster.content = ("1337 COMPUTER");
gamermaster.extravaluenum14 = 3; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Always send new gameranking.
if (gamerdata.newswalker == 29) {
magazinerankings();
}

// Send mail about vod on day 30.
if (gamerdata.newswalker == 30 && gamerdata.totalvods > 0) {
mailaboutvod();
}
// If no vods donation from fan instead.
if (gamerdata.newswalker == 30 && gamerdata.totalvods == 0) {
donationfromfan();
}

// Always send new items.
if (gamerdata.newswalker == 31) {
newsmaster.content = ("1337 KEYBOARD");
gamermaster.extravaluenum14 = 6; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Always send new gameranking.
if (gamerdata.newswalker == 32) {
magazinerankings();
}

// Upgrade internet from DSL to 100 Mbit/s
if (gamerdata.newswalker == 33) {
unlockinternet2();
}

// Always send new items.
if (gamerdata.newswalker == 34) {
newsmaster.content = ("1337 MONITOR");
gamermaster.extravaluenum14 = 8; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Send better sponsormail on day 35 if the player got a low tier sponsor
if (gamerdata.newswalker == 35 && gamerdata.sponsortype == 1) {
// Only sponsortype 1 gets the upgraded deal and only 0 gets the interactive mail; any other value
// sends nothing at this step.
bigsponsormail();
}
// Send normal sponsormail if the player got a high tier sponsor.
if (gamerdata.newswalker == 35 && gamerdata.sponsortype == 0) {
sponsormail();
}

// Always send new items.
if (gamerdata.newswalker == 37) {
newsmaster.content = ("1337 MOUSE");
gamermaster.extravaluenum14 = 7; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Increase rent again.
if (gamerdata.newswalker == 36) {
// Each block tests newswalker before the single increment, so the order of the blocks only matters
// when two of them share a step.
rentincrease2();
}

// Always send new items.
if (gamerdata.newswalker == 37) {
newsmaster.content = ("1337 WEBCAM");
gamermaster.extravaluenum14 = 2; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Always send ad.
if (gamerdata.newswalker == 38) {
mailreklam3();
}

// Always send new items.
if (gamerdata.newswalker == 39) {
newsmaster.content = ("1337 HEADSET");
gamermaster.extravaluenum14 = 5; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Always send new gameranking.
if (gamerdata.newswalker == 40) {
magazinerankings();
}

// Always send new items.
if (gamerdata.newswalker == 41) {
newsmaster.content = ("1337 MICROPHONE");
gamermaster.extravaluenum14 = 1; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Send message about stream feature.
if (gamerdata.newswalker == 42) {
streamfeature();
}

// Always send new items.
if (gamerdata.newswalker == 43) {
newsmaster.content = ("1337 GAMING CHAIR");
gamermaster.extravaluenum14 = 10; // Set new graphics.
gamermaster.extravaluenum15 = 3; // Set new power level.
magazinegear();
}

// Requests from viewers.
if (gamerdata.newswalker == 44) {
mailfanrequest();
}

// From newswalker 45 and forward.
if (gamerdata.newswalker > 44) {
// Additional content.
addcontentroll = (UnityEngine.Random.Range (1, 11)); // Random numbers inbetween.
// Each value from 1 to 10 has a 1 in 10 chance. Game updates sit at both 3 and 5, so an update
// comes up 2 times in 10.
if (addcontentroll == 1) {donationfromfan();} // Donation from fan.
if (addcontentroll == 2) {mailfanrequest();} // Fan request.
if (addcontentroll == 3) {magazinegameupdate();} // Game update.
if (addcontentroll == 4) {magazinerankings();} // Ranking Update.
if (addcontentroll == 5) {magazinegameupdate();} // Game update.
if (addcontentroll == 6) {browsinglearn();} // Browse.
if (addcontentroll == 7) {emailfromdevs();} // Game key.
if (addcontentroll == 8) {streamfeature();} // Stream feature.
// This path can call mailaboutvod even when totalvods is 0. In that case no vod slot gets the
// views and the names from an earlier call are shown.
if (addcontentroll == 9) {mailaboutvod();} // Vod highlight.
if (addcontentroll == 10) {magazinestreamers();} // Top list.

if (gamerdata.gamepick1 > 0 && gamerdata.teamcontract == 0 && gamerdata.teamdays == 0) {
gamerdata.teamdays = (5);
}}

// Always add +1
gamerdata.newswalker++;
}

/// <summary>
/// The +10 research points are added in the same call as the message, so they apply before the
/// player reads it.
/// </summary>
void browsinglearn () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 1;
newsmaster.content =("Learning from the web!!");
newsmaster.content2 = ("You have been browsing the web for hours and learned many new things. +10 Research points gained");
gamermaster.incomingnews = 20;
gamerdata.researchpoints = (gamerdata.researchpoints+10);
newsmessage.SetActive(true);
}

/// <summary>
/// Only the message and selectors are set here; no gamerdata value changes in this method.
/// </summary>
void unlockfood1 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 22;
newsmaster.content =("New fast food restaurant!!");
newsmaster.content2 = ("A new food restaurant has opened in your area!! You can now order better food!\n\nGo to Profile > Economy to set food options.");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void unlockfood2 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 23;
newsmaster.content =("Delicatesse food!!");
newsmaster.content2 = ("This is some email spam from a local new food bar that serves high quality delicatesse food!! Time to eat like a king.\n\nGo to Profile > Economy to set food options.");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void unlockinternet1 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 24;
newsmaster.content =("DSL service in your area!!");
newsmaster.content2 = ("Yes!! They have finally installed DSL internet cable in your area. Finally you can play without lag spikes.\n\nGo to Profile > Economy to set new internet speed");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void unlockinternet2 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 25;
newsmaster.content =("Faster internet speed now available!");
newsmaster.content2 = ("Your internet service provider just installed Optical Fiber 100 Mbit/s internet connection in your area. This is super fast internet!!!\n\nGo to Profile > Economy to set new internet speed");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

/// <summary>
/// The rent figures exist only in the message text; this method changes no gamerdata or rentcost
/// value.
/// </summary>
void rentincrease1 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 2;
newsmaster.content =("Increased rent cost!");
newsmaster.content2 = ("This is your landlord E.Davidson. I want to inform you that i will increase the cost of rent next week with another 300$ so now you have to pay $600. Have a nice day. ");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void rentincrease2 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 2;
newsmaster.content =("Increased rent cost again!!");
newsmaster.content2 = ("This is your landlord E.Davidson. I want to inform you that i will increase the cost of rent next week with another 300$. Now you have to pay me $900. Have a nice day.");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}


/// <summary>
/// Each of the four ad mails differs only in its text and in the value written to extravaluenum15;
/// none of them changes gamerdata.
/// </summary>
void mailreklam1 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 13;
newsmaster.content =("Clean your house today!!");
newsmaster.content2 = ("This is some random email spam from a local cleaning service called Sandys. We clean your room for only 79$. Order today and get a free soda!!");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void mailreklam2 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 12;
newsmaster.content =("Repair your house today!!");
newsmaster.content2 = ("This is some random email spam from a local carpenter called Bob the Hammer. Repair your floor today only 199$. Only the best service!!");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void mailreklam3 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 18;
newsmaster.content =("Get rid of the rats today!!");
newsmaster.content2 = ("This is email spam from a local ratcatcher named Bob the Ratmaster. Get rid of the rats today for only 149$. Only the best service from the best ratcatcher in town!!");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void mailreklam4 () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 11;
newsmaster.content =("Buy your own gym gear!!");
newsmaster.content2 = ("This is some email spam from Mikeys Gym. Get in great shape today, buy your own gym gear to use at home! Shop online and order today!");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}


/// <summary>
/// Unlike the other events, this one sets only incomingnews and opens interactmessage. It leaves
/// newsmaster.content and the extravalue selectors as they were.
/// </summary>
void sponsormail () {
gamermaster.incomingnews = 1;
interactmessage.SetActive(true);
}

void bigsponsormail () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 2;
// Adds 100..249 before the text is built, so the message shows the new total. Example: an income
// of 300 plus a roll of 150 reads $450/week.
gamerdata.sponsorincome = (gamerdata.sponsorincome+UnityEngine.Random.Range(100,250));
newsmaster.content =("Upgraded sponsordeal!");
newsmaster.content2 = ("Your sponsor " + gamerdata.sponsorname + " have upgraded your deal. They are impressed with your progress and decided to increase your earnings to $" + gamerdata.sponsorincome + "/week");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

/// <summary>
/// Message only; the player's nickname is read from gamerdata when the text is built.
/// </summary>
void streamfeature () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 4;
newsmaster.content =("From StreamNetwork Admin!!");
newsmaster.content2 = ("Hello " + gamerdata.nickname + ". We have good news for you. We like your channel and we want to feature your stream on the frontpage this week. Make sure to keep good quality content coming and we will be happy.");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

/// <summary>
/// Relies on the caller having put the item name into newsmaster.content. The roll in 1..6 gives
/// each brand a 1 in 6 chance, and this event uses incomingnews 19 where most events use 20.
/// </summary>
void magazinegear () {
rollnum2=(UnityEngine.Random.Range(1,7)); // Random numbers inbetween.
if (rollnum2==1) {newsmaster.content2 = (gameshop.SponsorTopic() + " HARDWARE just released " + newsmaster.content + " on the market\n\nCheck out new upgrades at Computer > Shop");}
if (rollnum2==2) {newsmaster.content2 = (gameshop.SponsorTopic() + " FUTURETECH just released " + newsmaster.content + " on the market\n\nCheck out new upgrades at Computer > Shop");}
if (rollnum2==3) {newsmaster.content2 = (gameshop.SponsorTopic() + " TOPGEAR just released " + newsmaster.content + " on the market\n\nCheck out new upgrades at Computer > Shop");}
if (rollnum2==4) {newsmaster.content2 = (gameshop.SponsorTopic() + " DIGITAL just released " + newsmaster.content + " on the market\n\nCheck out new upgrades at Computer > Shop");}
if (rollnum2==5) {newsmaster.content2 = (gameshop.SponsorTopic() + " GAMETECH just released " + newsmaster.content + " on the market\n\nCheck out new upgrades at Computer > Shop");}
if (rollnum2==6) {newsmaster.content2 = (gameshop.SponsorTopic() + " PROGEAR just released " + newsmaster.content + " on the market\n\nCheck out new upgrades at Computer > Shop");}
gamermaster.incomingnews = 19;
newsmessage.SetActive(true);
}

/// <summary>
/// Checks vodviews1 through vodviews10 in order. Because doitonce blocks further checks, the first
/// video whose count clears the current level's bar sets the milestone for the day.
/// </summary>
void milestoneviews () {
// Tjek vods highest total views.
viewcount = (gamerdata.vodviews1);
checkmilestone();
viewcount = (gamerdata.vodviews2);
checkmilestone();
viewcount = (gamerdata.vodviews3);
checkmilestone();
viewcount = (gamerdata.vodviews4);
checkmilestone();
viewcount = (gamerdata.vodviews5);
checkmilestone();
viewcount = (gamerdata.vodviews6);
checkmilestone();
viewcount = (gamerdata.vodviews7);
checkmilestone();
viewcount = (gamerdata.vodviews8);
checkmilestone();
viewcount = (gamerdata.vodviews9);
checkmilestone();
viewcount = (gamerdata.vodviews10);
checkmilestone();
}

/// <summary>
/// Each level has its own threshold: level 1 needs more than 99 views, 2 more than 999, 3 more than
/// 9999 and 4 more than 99999. doitonce stops the later checks from chaining off a level raised in
/// the same call. Example: at level 1, a video with 150000 views lifts the level to 2 only, and
/// levels 3, 4 and 5 follow on the next three days. Level 5 matches no check, so milestones end
/// there.
/// </summary>
void checkmilestone () {
// If first 100 viewers.
if (gamerdata.streamlvl == 1 && viewcount > 99 && doitonce == 0) {
gamerdata.streamlvl = 2;
milestonenr = (100);
// Each mail method sets milestone to 1, which stops walkercontent from running this day.
mailmilestone();
doitonce = 1;
}

// If first 1000 viewers.
if (gamerdata.streamlvl == 2 && viewcount > 999 && doitonce == 0) {
// The 1000-view step sets streamtrophy3, paired with the bronze mail; silver and gold below set
// streamtrophy2 and streamtrophy1.
gamerdata.streamtrophy3 = 1;
gamerdata.streamlvl = 3;
milestonenr = (1000);
mailmilestone3();
doitonce = 1;
}
// If first 10000 viewers.
if (gamerdata.streamlvl == 3 && viewcount > 9999 && doitonce == 0) {
gamerdata.streamtrophy2 = 1;
gamerdata.streamlvl = 4;
milestonenr = (10000);
mailmilestone2();
doitonce = 1;
}
// If first 100 000 viewers.
if (gamerdata.streamlvl == 4 && viewcount > 99999 && doitonce == 0) {
gamerdata.streamtrophy1 = 1;
gamerdata.streamlvl = 5;
milestonenr = (100000);
mailmilestone1();
doitonce = 1;
}
}

/// <summary>
/// First milestone: a message only, with no trophy, storyline change or trophy cabinet refresh.
/// </summary>
void mailmilestone () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 4;
newsmaster.content =("Great success!!");
newsmaster.content2 = ("Wow!! One of your videos just hit over " + milestonenr + " views!! This is an important milestone. Your channel just got more hype/popularity!\n\nKeep track of your videos at Profile > Channel");
gamermaster.incomingnews = 20;
milestone = 1;
newsmessage.SetActive(true);
}
void mailmilestone3 () {
gamermaster.extravaluenum14 = 16;
gamermaster.extravaluenum15 = 3;
newsmaster.content =("Great success!!");
newsmaster.content2 = ("Wow!! One of your videos just hit over " + milestonenr + " views!! This is an important milestone.\n\nYou have been awarded Streamer Bronze medal!\n\nKeep track of your videos at Profile > Channel");
gamermaster.incomingnews = 20;
milestone = 1;
// The storyline moves forward only when it is exactly at 42. At any other value the medal is still
// awarded, but no story step fires.
if (gamerdata.storyline == 42) {
gamerdata.storyline = (43);
gamermaster.storytrigger = 1;
}
// Switching off and then on forces a fresh enable of the cabinet even if it was already active.
trophycabinet.SetActive(false);
trophycabinet.SetActive(true);
newsmessage.SetActive(true);
}
void mailmilestone2 () {
gamermaster.extravaluenum14 = 16;
gamermaster.extravaluenum15 = 2;
newsmaster.content =("Great success!!");
newsmaster.content2 = ("Wow!! One of your videos just hit over " + milestonenr + " views!! This is an important milestone.\n\nYou have been awarded Streamer Silver medal!\n\nKeep track of your videos at Profile > Channel");
gamermaster.incomingnews = 20;
milestone = 1;
// Same pattern as the bronze mail, but the storyline must be exactly 47 to move to 48.
if (gamerdata.storyline == 47) {
gamerdata.storyline = (48);
gamermaster.storytrigger = 1;
}
trophycabinet.SetActive(false);
trophycabinet.SetActive(true);
newsmessage.SetActive(true);
}
void mailmilestone1 () {
gamermaster.extravaluenum14 = 16;
gamermaster.extravaluenum15 = 1;
newsmaster.content =("Great success!!");
newsmaster.content2 = ("Wow!! One of your videos just hit over " + milestonenr + " views!! This is an important milestone.\n\nYou have been awarded Streamer Gold medal!\n\nKeep track of your videos at Profile > Channel");
gamermaster.incomingnews = 20;
milestone = 1;
// Moves the storyline from exactly 49 to 50, the last story step set in this class.
if (gamerdata.storyline == 49) {
gamerdata.storyline = (50);
gamermaster.storytrigger = 1;
}
trophycabinet.SetActive(false);
trophycabinet.SetActive(true);
newsmessage.SetActive(true);
}



void mailaboutvod () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 4;
// Views fall in 1000..1999, and followers are a third of that by integer division. Example: 1500
// views add 500 to both streamviews and streamfollowers.
int rollvodviews = (UnityEngine.Random.Range (1000,2000));
int rollvodfollow = (rollvodviews/3);
gamerdata.streamviews = (gamerdata.streamviews+rollvodfollow);
gamerdata.streamfollowers = (gamerdata.streamfollowers+rollvodfollow);
// totalvods picks the slot that gets the views: 1→1, 2→2, 3→1, 4→3, 5→4, 6→5, 7→4, 8→3, 9→5, 10→6.
// A count of 0 or above 10 matches no slot. The added views feed the next day's milestone check.
if (gamerdata.totalvods == 1) {
gamerdata.vodviews1 = (gamerdata.vodviews1+rollvodviews);
gamename = (gamerdata.vodgame1);
videoname = (gamerdata.vodname1);
}
if (gamerdata.totalvods == 2) {
gamerdata.vodviews2 = (gamerdata.vodviews2+rollvodviews);
gamename = (gamerdata.vodgame2);
videoname = (gamerdata.vodname2);
}
if (gamerdata.totalvods == 3) {
gamerdata.vodviews1 = (gamerdata.vodviews1+rollvodviews);
gamename = (gamerdata.vodgame1);
videoname = (gamerdata.vodname1);
}
if (gamerdata.totalvods == 4) {
gamerdata.vodviews3 = (gamerdata.vodviews3+rollvodviews);
gamename = (gamerdata.vodgame3);
videoname = (gamerdata.vodname3);
}
if (gamerdata.totalvods == 5) {
gamerdata.vodviews4 = (gamerdata.vodviews4+rollvodviews);
gamename = (gamerdata.vodgame4);
videoname = (gamerdata.vodname4);
}
if (gamerdata.totalvods == 6) {
gamerdata.vodviews5 = (gamerdata.vodviews5+rollvodviews);
gamename = (gamerdata.vodgame5);
videoname = (gamerdata.vodname5);
}
if (gamerdata.totalvods == 7) {
gamerdata.vodviews4 = (gamerdata.vodviews4+rollvodviews);
gamename = (gamerdata.vodgame4);
videoname = (gamerdata.vodname4);
}
if (gamerdata.totalvods == 8) {
gamerdata.vodviews3 = (gamerdata.vodviews3+rollvodviews);
gamename = (gamerdata.vodgame3);
videoname = (gamerdata.vodname3);
}
if (gamerdata.totalvods == 9) {
gamerdata.vodviews5 = (gamerdata.vodviews5+rollvodviews);
gamename = (gamerdata.vodgame5);
videoname = (gamerdata.vodname5);
}
if (gamerdata.totalvods == 10) {
gamerdata.vodviews6 = (gamerdata.vodviews6+rollvodviews);
gamename = (gamerdata.vodgame6);
videoname = (gamerdata.vodname6);
}
newsmaster.content =("One of your gameplay videos just got featured!");
// gamename and videoname are fields, so when no slot matched above they still hold the previous
// call's values.
newsmaster.content2 = ("GamingChannel just featured your " + gamename + " gameplay video. " + videoname + " has gained " + rollvodviews + " more views in the last hour. This is great!!\n\nKeep track of your videos at Profile > Channel");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void mailfanmail () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 16;
// The sender name and the favourite game come from Utils.RandomFemaleName and libgame1; the game
// is always library slot 1.
newsmaster.content =("Mail from " + Utils.RandomFemaleName());
newsmaster.content2 = ("Hello " + gamerdata.nickname + " I love your stream, my favourite part is when you play " + gamerdata.libgame1 + ". Keep up the good work!!! Cheers!!");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void mailfanrequest () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 16;
// Picks one of the ten neutral games with equal chance and stores it in the shared populargame1
// field.
int rollfanname = (UnityEngine.Random.Range (1,11));
if (rollfanname == 1) {populargame1=(gamerdata.neutralgame1);}
if (rollfanname == 2) {populargame1=(gamerdata.neutralgame2);}
if (rollfanname == 3) {populargame1=(gamerdata.neutralgame3);}
if (rollfanname == 4) {populargame1=(gamerdata.neutralgame4);}
if (rollfanname == 5) {populargame1=(gamerdata.neutralgame5);}
if (rollfanname == 6) {populargame1=(gamerdata.neutralgame6);}
if (rollfanname == 7) {populargame1=(gamerdata.neutralgame7);}
if (rollfanname == 8) {populargame1=(gamerdata.neutralgame8);}
if (rollfanname == 9) {populargame1=(gamerdata.neutralgame9);}
if (rollfanname == 10) {populargame1=(gamerdata.neutralgame10);}
// The name is drawn once and kept, so the subject line and the sign-off show the same sender.
string sendername = (Utils.RandomFemaleName());
newsmaster.content =("Message from " + sendername);
newsmaster.content2 = ("Hello " + gamerdata.nickname + ". I represent a group of your fans in your community that have been subscribers for a while now.\n\nWe would like to suggest that you play " + populargame1 + " on your stream. That would make us very happy! Bye from " + sendername + "!!!!");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void magazinestreamers () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 4;
// gentoplist 1 names topstreamlist.streamnick1 in the text and 0 uses a generic channel. Both
// branches pick the game the same way, with a roll in 1..10.
if (gamermaster.gentoplist == 1) {
int rollgame1 = (UnityEngine.Random.Range (1,11));
if (rollgame1 == 1) {populargame1=(gamerdata.neutralgame1);}
if (rollgame1 == 2) {populargame1=(gamerdata.neutralgame2);}
if (rollgame1 == 3) {populargame1=(gamerdata.neutralgame3);}
if (rollgame1 == 4) {populargame1=(gamerdata.neutralgame4);}
if (rollgame1 == 5) {populargame1=(gamerdata.neutralgame5);}
if (rollgame1 == 6) {populargame1=(gamerdata.neutralgame6);}
if (rollgame1 == 7) {populargame1=(gamerdata.neutralgame7);}
if (rollgame1 == 8) {populargame1=(gamerdata.neutralgame8);}
if (rollgame1 == 9) {populargame1=(gamerdata.neutralgame9);}
if (rollgame1 == 10) {populargame1=(gamerdata.neutralgame10);}
newsmaster.content =("Famous streamer breaking new records!!");
newsmaster.content2 = (topstreamlist.streamnick1 + " just played " + populargame1 + " on stream with new record in total viewers. " + populargame1 + " might become a very trending game in coming weeks!");
}
if (gamermaster.gentoplist == 0) {
int rollgame2 = (UnityEngine.Random.Range (1,11));
if (rollgame2 == 1) {populargame1=(gamerdata.neutralgame1);}
if (rollgame2 == 2) {populargame1=(gamerdata.neutralgame2);}
if (rollgame2 == 3) {populargame1=(gamerdata.neutralgame3);}
if (rollgame2 == 4) {populargame1=(gamerdata.neutralgame4);}
if (rollgame2 == 5) {populargame1=(gamerdata.neutralgame5);}
if (rollgame2 == 6) {populargame1=(gamerdata.neutralgame6);}
if (rollgame2 == 7) {populargame1=(gamerdata.neutralgame7);}
if (rollgame2 == 8) {populargame1=(gamerdata.neutralgame8);}
if (rollgame2 == 9) {populargame1=(gamerdata.neutralgame9);}
if (rollgame2 == 10) {populargame1=(gamerdata.neutralgame10);}
newsmaster.content =("Famous streamer breaking new records!!");
newsmaster.content2 = ("One of the most famous stream channels just played " + populargame1 + " on stream with new record in total viewers. " + populargame1 + " might become a very trending game in coming weeks!");
}
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}


/// <summary>
/// Hands out the neutral games in order, one per call, driven by neutralowned. After all ten it
/// hands out a generated title with popularity 3 and stops raising neutralowned, so the generated
/// case repeats.
/// </summary>
void devsendgamekey () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 16;
once = 0;
// Each branch raises neutralowned to the value the next branch tests. Setting once to 1 stops that
// chain. Example: neutralowned 0 gives game 1 and becomes 1, and once keeps the ==1 branch from
// also running.
if (gamerdata.neutralowned == 0)
{text1 = (gamerdata.neutralgame1);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank1;
once = 1;
}
if (gamerdata.neutralowned == 1 && once == 0)
{text1 = (gamerdata.neutralgame2);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank2;
once = 1;
}
if (gamerdata.neutralowned == 2 && once == 0)
{text1 = (gamerdata.neutralgame3);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank3;
once = 1;
}
if (gamerdata.neutralowned == 3 && once == 0)
{text1 = (gamerdata.neutralgame4);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank4;
once = 1;
}
if (gamerdata.neutralowned == 4 && once == 0)
{text1 = (gamerdata.neutralgame5);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank5;
once = 1;
}
if (gamerdata.neutralowned == 5 && once == 0)
{text1 = (gamerdata.neutralgame6);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank6;
once = 1;
}
if (gamerdata.neutralowned == 6 && once == 0)
{text1 = (gamerdata.neutralgame7);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank7;
once = 1;
}
if (gamerdata.neutralowned == 7 && once == 0)
{text1 = (gamerdata.neutralgame8);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank8;
once = 1;
}
if (gamerdata.neutralowned == 8 && once == 0)
{text1 = (gamerdata.neutralgame9);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank9;
once = 1;
}
if (gamerdata.neutralowned == 9 && once == 0)
{text1 = (gamerdata.neutralgame10);
gamerdata.neutralowned = gamerdata.neutralowned+1;
gamepop = gamerdata.neutralrank10;
once = 1;
}
if (gamerdata.neutralowned > 9 && once == 0)
{text1 = (gameshop.GameTopic() + " " + gameshop.GameGenre());
gamepop = 3;
once = 1;
}
// addgametolibrary reads gamermaster.valuenum1 and newsmaster.content, so both must hold the new
// game before the call; the headline is written only afterwards.
gamermaster.valuenum1 = (gamepop);
newsmaster.content = (text1);
addgametolibrary();
newsmaster.content = ("HURRAY! You got a new game!!");
newsmaster.content2 = ("The developers behind " + text1 + " sent you a digital copy of their new game.\n\n" + text1 +" has been added to your library");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void donationfromfan () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 16;
// Adds 1..79 credits at once; the same value is shown in the message.
int rolldonation = (UnityEngine.Random.Range (1,80));
gamerdata.credits = (gamerdata.credits+rolldonation);
newsmaster.content =("Donation from " + Nicknames.NickName());
newsmaster.content2 = ("HURRAY!! You have recieved a donation from a fan!\n\n$" + rolldonation + " credits has been transfered to your account.");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void messagefromfriend () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 16;
// Builds a message from gamerdata.friendname and esportname with no random parts and no change to
// gamerdata.
newsmaster.content =("Message from "+gamerdata.friendname);
newsmaster.content2 = ("Hey, where are you today?\nI want to play some ranked " + gamerdata.esportname + " \nCOME AN!! GET ONLINE NOW SO WE CAN PLAY!! YOU LAZY ****");
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void magazinerankings () {
// First lets select the player created esport if owned if not random esport.
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 14;
// The player's esport name is used once any game is picked; otherwise a generated title fills the
// slot.
if (gamerdata.gamepick1 == 0) {esportgame = (gameshop.GameTopic() + " " + gameshop.GameGenre());}
if (gamerdata.gamepick1 > 0) {esportgame = (gamerdata.esportname);}
//Then choose 5 random named games that are not the game the user has created to represent what is currently popular.
if (gamerdata.neutralrank1 == 1) {populargame1 = (gamerdata.neutralgame1);}
if (gamerdata.neutralrank2 == 1) {populargame1 = (gamerdata.neutralgame2);}
if (gamerdata.neutralrank3 == 1) {populargame1 = (gamerdata.neutralgame3);}
if (gamerdata.neutralrank4 == 1) {populargame1 = (gamerdata.neutralgame4);}
if (gamerdata.neutralrank5 == 1) {populargame1 = (gamerdata.neutralgame5);}
if (gamerdata.neutralrank6 == 1) {populargame1 = (gamerdata.neutralgame6);}
if (gamerdata.neutralrank7 == 1) {populargame1 = (gamerdata.neutralgame7);}
if (gamerdata.neutralrank8 == 1) {populargame1 = (gamerdata.neutralgame8);}
if (gamerdata.neutralrank9 == 1) {populargame1 = (gamerdata.neutralgame9);}
if (gamerdata.neutralrank10 == 1) {populargame1 = (gamerdata.neutralgame10);}
if (gamerdata.neutralrank1 == 2) {populargame2 = (gamerdata.neutralgame1);}
if (gamerdata.neutralrank2 == 2) {populargame2 = (gamerdata.neutralgame2);}
if (gamerdata.neutralrank3 == 2) {populargame2 = (gamerdata.neutralgame3);}
if (gamerdata.neutralrank4 == 2) {populargame2 = (gamerdata.neutralgame4);}
if (gamerdata.neutralrank5 == 2) {populargame2 = (gamerdata.neutralgame5);}
if (gamerdata.neutralrank6 == 2) {populargame2 = (gamerdata.neutralgame6);}
if (gamerdata.neutralrank7 == 2) {populargame2 = (gamerdata.neutralgame7);}
if (gamerdata.neutralrank8 == 2) {populargame2 = (gamerdata.neutralgame8);}
if (gamerdata.neutralrank9 == 2) {populargame2 = (gamerdata.neutralgame9);}
if (gamerdata.neutralrank10 == 2) {populargame2 = (gamerdata.neutralgame10);}
if (gamerdata.neutralrank1 == 3) {populargame3 = (gamerdata.neutralgame1);}
if (gamerdata.neutralrank2 == 3) {populargame3 = (gamerdata.neutralgame2);}
if (gamerdata.neutralrank3 == 3) {populargame3 = (gamerdata.neutralgame3);}
if (gamerdata.neutralrank4 == 3) {populargame3 = (gamerdata.neutralgame4);}
if (gamerdata.neutralrank5 == 3) {populargame3 = (gamerdata.neutralgame5);}
if (gamerdata.neutralrank6 == 3) {populargame3 = (gamerdata.neutralgame6);}
if (gamerdata.neutralrank7 == 3) {populargame3 = (gamerdata.neutralgame7);}
if (gamerdata.neutralrank8 == 3) {populargame3 = (gamerdata.neutralgame8);}
if (gamerdata.neutralrank9 == 3) {populargame3 = (gamerdata.neutralgame9);}
if (gamerdata.neutralrank10 == 3) {populargame3 = (gamerdata.neutralgame10);}
if (gamerdata.neutralrank1 == 4) {populargame4 = (gamerdata.neutralgame1);}
if (gamerdata.neutralrank2 == 4) {populargame4 = (gamerdata.neutralgame2);}
if (gamerdata.neutralrank3 == 4) {populargame4 = (gamerdata.neutralgame3);}
if (gamerdata.neutralrank4 == 4) {populargame4 = (gamerdata.neutralgame4);}
if (gamerdata.neutralrank5 == 4) {populargame4 = (gamerdata.neutralgame5);}
if (gamerdata.neutralrank6 == 4) {populargame4 = (gamerdata.neutralgame6);}
if (gamerdata.neutralrank7 == 4) {populargame4 = (gamerdata.neutralgame7);}
if (gamerdata.neutralrank8 == 4) {populargame4 = (gamerdata.neutralgame8);}
if (gamerdata.neutralrank9 == 4) {populargame4 = (gamerdata.neutralgame9);}
if (gamerdata.neutralrank10 == 4) {populargame4 = (gamerdata.neutralgame10);}
if (gamerdata.neutralrank1 == 5) {populargame5 = (gamerdata.neutralgame1);}
if (gamerdata.neutralrank2 == 5) {populargame5 = (gamerdata.neutralgame2);}
if (gamerdata.neutralrank3 == 5) {populargame5 = (gamerdata.neutralgame3);}
if (gamerdata.neutralrank4 == 5) {populargame5 = (gamerdata.neutralgame4);}
if (gamerdata.neutralrank5 == 5) {populargame5 = (gamerdata.neutralgame5);}
if (gamerdata.neutralrank6 == 5) {populargame5 = (gamerdata.neutralgame6);}
if (gamerdata.neutralrank7 == 5) {populargame5 = (gamerdata.neutralgame7);}
if (gamerdata.neutralrank8 == 5) {populargame5 = (gamerdata.neutralgame8);}
if (gamerdata.neutralrank9 == 5) {populargame5 = (gamerdata.neutralgame9);}
if (gamerdata.neutralrank10 == 5) {populargame5 = (gamerdata.neutralgame10);}
// Generate newsmessage.
newsmaster.content = ("Top trending games!!");
// The roll in 1..6 decides where the esport title sits among the listed games.
rollnum3=(UnityEngine.Random.Range(1,7)); // Random what game comes first in the list.
if (rollnum3==1) {
newsmaster.content2 = ("This is the most popular games right now:\n\n1. "+esportgame+" \n2. "+populargame1+"\n3. "+populargame2+"\n4. "+populargame3+"\n5. "+populargame4+"\n6. "+populargame5+"");
// Wherever the esport title lands, topgame1 to topgame3 get populargame1 to populargame3, so the
// saved top three never include the esport title.
gamerdata.topgame1 = (populargame1);
gamerdata.topgame2 = (populargame2);
gamerdata.topgame3 = (populargame3);
}
if (rollnum3==2) {
newsmaster.content2 = ("This is the most popular games right now:\n\n1. "+populargame1+" \n2. "+populargame2+"\n3. "+populargame3+"\n4. "+esportgame+"\n5. "+populargame4+"\n6. "+populargame5+"");
gamerdata.topgame1 = (populargame1);
gamerdata.topgame2 = (populargame2);
gamerdata.topgame3 = (populargame3);
}
if (rollnum3==3) {
newsmaster.content2 = ("This is the most popular games right now:\n\n1. "+populargame1+" \n2. "+esportgame+"\n3. "+populargame2+"\n4. "+populargame3+"\n5. "+populargame4+"\n6. "+populargame5+"");
gamerdata.topgame1 = (populargame1);
gamerdata.topgame2 = (populargame2);
gamerdata.topgame3 = (populargame3);
}
if (rollnum3==4) {
newsmaster.content2 = ("This is the most popular games right now:\n\n1. "+populargame1+" \n2. "+populargame2+"\n3. "+populargame3+"\n4. "+esportgame+"\n5. "+populargame4+"\n6. "+populargame5+"");
gamerdata.topgame1 = (populargame1);
gamerdata.topgame2 = (populargame2);
gamerdata.topgame3 = (populargame3);
}
if (rollnum3==5) {
newsmaster.content2 = ("This is the most popular games right now:\n\n1. "+populargame1+" \n2. "+populargame2+"\n3. "+populargame3+"\n4. "+populargame4+"\n5. "+esportgame+"");
gamerdata.topgame1 = (populargame1);
gamerdata.topgame2 = (populargame2);
gamerdata.topgame3 = (populargame3);
}
if (rollnum3==6) {
newsmaster.content2 = ("This is the most popular games right now:\n\n1. "+populargame1+"\n2. "+populargame2+"\n3. "+populargame3+"\n4. "+populargame4+"\n5. "+populargame5+"\n6. "+esportgame+"");
gamerdata.topgame1 = (populargame1);
gamerdata.topgame2 = (populargame2);
gamerdata.topgame3 = (populargame3);
}
gamermaster.incomingnews = 20;
newsmessage.SetActive(true);
}

void magazinegameupdate () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 14;
// Random.Range excludes its upper bound, so the roll is 1..gamesowned. A roll above 15 matches no
// slot, and text1 keeps its earlier name.
rolldice=(UnityEngine.Random.Range(1,gamerdata.gamesowned+1));
// The rolled slot's popgame value is set to 1 together with the name.
if (rolldice==1) {text1 = (gamerdata.libgame1); gamerdata.popgame1 = 1;}
if (rolldice==2) {text1 = (gamerdata.libgame2); gamerdata.popgame2 = 1;}
if (rolldice==3) {text1 = (gamerdata.libgame3); gamerdata.popgame3 = 1;}
if (rolldice==4) {text1 = (gamerdata.libgame4); gamerdata.popgame4 = 1;}
if (rolldice==5) {text1 = (gamerdata.libgame5); gamerdata.popgame5 = 1;}
if (rolldice==6) {text1 = (gamerdata.libgame6); gamerdata.popgame6 = 1;}
if (rolldice==7) {text1 = (gamerdata.libgame7); gamerdata.popgame7 = 1;}
if (rolldice==8) {text1 = (gamerdata.libgame8); gamerdata.popgame8 = 1;}
if (rolldice==9) {text1 = (gamerdata.libgame9); gamerdata.popgame9 = 1;}
if (rolldice==10) {text1 = (gamerdata.libgame10); gamerdata.popgame10 = 1;}
if (rolldice==11) {text1 = (gamerdata.libgame11); gamerdata.popgame11 = 1;}
if (rolldice==12) {text1 = (gamerdata.libgame12); gamerdata.popgame12 = 1;}
if (rolldice==13) {text1 = (gamerdata.libgame13); gamerdata.popgame13 = 1;}
if (rolldice==14) {text1 = (gamerdata.libgame14); gamerdata.popgame14 = 1;}
if (rolldice==15) {text1 = (gamerdata.libgame15); gamerdata.popgame15 = 1;}
// This event writes only newsmaster.content, with incomingnews 13; content2 is left as it was.
newsmaster.content = (text1 + " just released a huge update\nEveryone is playing it and popularity/hype just got up to +5");
gamermaster.incomingnews = 13;
newsmessage.SetActive(true);
}

void emailfromdevs () {
gamermaster.extravaluenum14 = 11;
gamermaster.extravaluenum15 = 14;
// With an empty library the developers send a game instead; otherwise the same update roll as
// magazinegameupdate runs. A negative gamesowned matches neither branch and nothing is shown.
if (gamerdata.gamesowned == 0) {devsendgamekey();}
else if (gamerdata.gamesowned > 0) {
rolldice=(UnityEngine.Random.Range(1,gamerdata.gamesowned+1));
if (rolldice==1) {text1 = (gamerdata.libgame1); gamerdata.popgame1 = 1;}
if (rolldice==2) {text1 = (gamerdata.libgame2); gamerdata.popgame2 = 1;}
if (rolldice==3) {text1 = (gamerdata.libgame3); gamerdata.popgame3 = 1;}
if (rolldice==4) {text1 = (gamerdata.libgame4); gamerdata.popgame4 = 1;}
if (rolldice==5) {text1 = (gamerdata.libgame5); gamerdata.popgame5 = 1;}
if (rolldice==6) {text1 = (gamerdata.libgame6); gamerdata.popgame6 = 1;}
if (rolldice==7) {text1 = (gamerdata.libgame7); gamerdata.popgame7 = 1;}
if (rolldice==8) {text1 = (gamerdata.libgame8); gamerdata.popgame8 = 1;}
if (rolldice==9) {text1 = (gamerdata.libgame9); gamerdata.popgame9 = 1;}
if (rolldice==10) {text1 = (gamerdata.libgame10); gamerdata.popgame10 = 1;}
if (rolldice==11) {text1 = (gamerdata.libgame11); gamerdata.popgame11 = 1;}
if (rolldice==12) {text1 = (gamerdata.libgame12); gamerdata.popgame12 = 1;}
if (rolldice==13) {text1 = (gamerdata.libgame13); gamerdata.popgame13 = 1;}
if (rolldice==14) {text1 = (gamerdata.libgame14); gamerdata.popgame14 = 1;}
if (rolldice==15) {text1 = (gamerdata.libgame15); gamerdata.popgame15 = 1;}
newsmaster.content = (text1 + " just released a huge update\nEveryone is playing it and popularity/hype just got up to +5");
gamermaster.incomingnews = 13;
newsmessage.SetActive(true);
}}

void addgametolibrary () {
// The count is raised first, so after the increment it equals the slot to fill. Example: 0 becomes
// 1, and libgame1 and popgame1 receive the new game. Past 15 the count still grows, but nothing is
// stored.
gamerdata.gamesowned++;
if (gamerdata.gamesowned == 1) {
// Copies the popularity and name that the caller left in gamermaster.valuenum1 and
// newsmaster.content.
gamerdata.popgame1 = gamermaster.valuenum1;
gamerdata.libgame1 = newsmaster.content;
}
if (gamerdata.gamesowned == 2) {
gamerdata.popgame2 = gamermaster.valuenum1;
gamerdata.libgame2 = newsmaster.content;
}
if (gamerdata.gamesowned == 3) {
gamerdata.popgame3 = gamermaster.valuenum1;
gamerdata.libgame3 = newsmaster.content;
}
if (gamerdata.gamesowned == 4) {
gamerdata.popgame4 = gamermaster.valuenum1;
gamerdata.libgame4 = newsmaster.content;
}
if (gamerdata.gamesowned == 5) {
gamerdata.popgame5 = gamermaster.valuenum1;
gamerdata.libgame5 = newsmaster.content;
}
if (gamerdata.gamesowned == 6) {
gamerdata.popgame6 = gamermaster.valuenum1;
gamerdata.libgame6 = newsmaster.content;
}
if (gamerdata.gamesowned == 7) {
gamerdata.popgame7 = gamermaster.valuenum1;
gamerdata.libgame7 = newsmaster.content;
}
if (gamerdata.gamesowned == 8) {
gamerdata.popgame8 = gamermaster.valuenum1;
gamerdata.libgame8 = newsmaster.content;
}
if (gamerdata.gamesowned == 9) {
gamerdata.popgame9 = gamermaster.valuenum1;
gamerdata.libgame9 = newsmaster.content;
}
if (gamerdata.gamesowned == 10) {
gamerdata.popgame10 = gamermaster.valuenum1;
gamerdata.libgame10 = newsmaster.content;
}
if (gamerdata.gamesowned == 11) {
gamerdata.popgame11 = gamermaster.valuenum1;
gamerdata.libgame11 = newsmaster.content;
}
if (gamerdata.gamesowned == 12) {
gamerdata.popgame12 = gamermaster.valuenum1;
gamerdata.libgame12 = newsmaster.content;
}
if (gamerdata.gamesowned == 13) {
gamerdata.popgame13 = gamermaster.valuenum1;
gamerdata.libgame13 = newsmaster.content;
}
if (gamerdata.gamesowned == 14) {
gamerdata.popgame14 = gamermaster.valuenum1;
gamerdata.libgame14 = newsmaster.content;
}
if (gamerdata.gamesowned == 15) {
gamerdata.popgame15 = gamermaster.valuenum1;
gamerdata.libgame15 = newsmaster.content;
}}}
