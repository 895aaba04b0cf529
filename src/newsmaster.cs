/*
 * Fills a popup's title and body text and picks its illustration each time the component is
 * enabled. OnEnable reads the message code in gamermaster.incomingnews and writes both UILabels
 * from fixed text, values in gamerdata and the static content strings. It also chooses a picture
 * category (topcat) and subcategory (subcat), and some codes change gamerdata by adding credits,
 * salary or stream numbers. shownewspic then hides all sixteen picture groups and shows the one
 * for topcat, passing subcat on through gamermaster.extravaluenum15 for categories 11 and 16.
 * Whatever sets incomingnews and the content strings a code reads must do so before the object is
 * enabled.
 */
using UnityEngine;

/// <summary>
/// A Unity MonoBehaviour, so its work happens in OnEnable rather than in a constructor, and its
/// public fields are serialized references set on the component.
/// </summary>
public class newsmaster : MonoBehaviour {

/// <summary>
/// Title and body labels of the popup. Every matching code writes the title and, in most paths, the
/// body; a label that no branch writes keeps the text of the last popup shown.
/// </summary>
public UILabel popuptitle;
public UILabel popuptexten;
/// <summary>
/// Static message arguments read by code number, such as a game name, a price or a whole text. Code
/// 4 shows content20, code 15 content8, and code 63 content through content5. Being static, they
/// keep their values between popups, so a code reads whatever was last stored. Code 32 also writes
/// content15 itself before reading it.
/// </summary>
public static string content;
public static string content2;
public static string content3;
public static string content4;
public static string content5;
public static string content6;
public static string content7;
public static string content8;
public static string content9;
public static string content10;
public static string content11;
public static string content12;
public static string content13;
public static string content14;
public static string content15;
public static string content16;
public static string content17;
public static string content18;
public static string content19;
public static string content20;
/// <summary>
/// Picture groups in the same order as topcat values 1 to 16: mic is 1, chair is 10, news is 11 and
/// trophy is 16. shownewspic keeps at most one of them active.
/// </summary>
public GameObject micpictures;
public GameObject campictures;
public GameObject computerpictures;
public GameObject controllerpictures;
public GameObject headsetpictures;
public GameObject keyboardpictures;
public GameObject mousespictures;
public GameObject screenspictures;
public GameObject paintingpictures;
public GameObject chairpictures;
public GameObject newspicture;
public GameObject gametypepictures;
public GameObject flagpictures;
public GameObject rolepictures;
public GameObject rankpictures;
public GameObject trophypictures;

// Day start vars
int daycount;
/// <summary>
/// Start-of-day state used only by code 6. These are instance fields, so dayname survives between
/// enables. A daytype outside 1 to 7 reuses the last day name, or shows none on the first such
/// popup, because null concatenates as an empty string.
/// </summary>
string dayname;
string dayopening;
int rolldice;
/// <summary>
/// Picture category and subcategory chosen in OnEnable and consumed by shownewspic. Only categories
/// 11 and 16 pass subcat on to other code.
/// </summary>
int topcat;
int subcat;

/// <summary>
/// Unity calls this every time the component becomes enabled. The checks are separate ifs, not
/// else-ifs, but no body changes incomingnews or teamcontract, so at most one branch runs per
/// enable. Code 31 has two branches, and they are split on teamcontract being above zero or exactly
/// zero. An unknown code leaves both labels untouched and the picture on the 11/19 default. Codes
/// that grant credits or stream numbers apply the grant again on every enable with the same code.
/// </summary>
void OnEnable()
{
// Resets the category on every enable, so codes that set none, such as 13 and 14, show the default
// news picture instead of the previous popup's category.
topcat = 11;
subcat = 19;

if (gamermaster.incomingnews == 1)
{
// The welcome code sets the same values as the default.
topcat = 11;
subcat = 19;
popuptitle.text = "Welcome to Gamer Career Tycoon!";
popuptexten.text = "You are " + gamerdata.nameage + ". Also known as " + gamerdata.nickname + ".\n\nYou are a gamer and you usually spend most of your time playing all kinds of games on your computer.\n\nToday you decided to change your future and start your own stream channel to broadcast your gaming to the world.\n\nWhat happens from now on is up to you... Good luck!!";
}

if (gamermaster.incomingnews == 2)
{
topcat = 11;
subcat = 17;
popuptitle.text = "Level up!";
popuptexten.text = "Well done, you are now level " + gamerdata.gamerlevel + "\nYou have " + gamerdata.attributept + " attribute points to spend.";
}

if (gamermaster.incomingnews == 3)
{
topcat = 11;
subcat = 1;
popuptitle.text = "Research complete!";
// content holds the text of whatever was researched, appended after the fixed greeting.
popuptexten.text = "Well done!!\n\n" + content;
}

if (gamermaster.incomingnews == 4)
{
topcat = 12;
subcat = 0;
popuptitle.text = "You have left the game!";
// Concatenating with "" turns a null content20 into an empty body rather than passing null to the
// label.
popuptexten.text = "" + content20;
}

if (gamermaster.incomingnews == 5)
{
topcat = 11;
subcat = 8;
popuptitle.text = "Not enough energy!";
popuptexten.text = "You are too tired to play another game (5 Energy required).\nYou will fall asleep in your chair.\n\nTime to relax or go to bed.";
}

// START OF DAY
if (gamermaster.incomingnews == 6)
{
topcat = 11;
subcat = 8;

// The day number comes straight from gamerdata.days, and only daytype picks the weekday name.
daycount = gamerdata.days;

// daytype maps 1 to Monday through 7 to Sunday. Each value has its own branch, and no branch
// handles values outside that range.
if (gamerdata.daytype == 1)
{
dayname = "Monday";
}

if (gamerdata.daytype == 2)
{
dayname = "Tuesday";
}

if (gamerdata.daytype == 3)
{
dayname = "Wednesday";
}

if (gamerdata.daytype == 4)
{
dayname = "Thursday";
}

if (gamerdata.daytype == 5)
{
dayname = "Friday";
}

if (gamerdata.daytype == 6)
{
dayname = "Saturday";
}

if (gamerdata.daytype == 7)
{
dayname = "Sunday";
}

// For example, days 12 with daytype 3 gives the title "Day 12 - Wednesday". The roll below uses
// the int overload of Random.Range, whose upper bound is excluded. rolldice is therefore 1 to 15,
// and exactly one of the fifteen branches sets dayopening. For example, a roll of 9 picks the rain
// line.
popuptitle.text = "Day " + daycount + " - " + dayname;

// Opening
rolldice = Random.Range(1, 16);
// Rise and shine!
if (rolldice == 1)
{
dayopening = "Rise and shine! New day today full of potential for a gamer." + "Time to dig deep!";
}

// Great morning
if (rolldice == 2)
{
dayopening = "You wake up feeling well rested. Seems like a nice day for some gaming!";
}

// Energy
if (rolldice == 3)
{
dayopening = "You are full of energy again and ready to play some games.";
}

// Zzzz dream about rabbit
if (rolldice == 4)
{
dayopening = "You had a strange dream about a rabbit, well atleast you are awake now.";
}

// Zzzz dream about dragon
if (rolldice == 5)
{
dayopening = "You had a strange dream about a dragon, well atleast you seem to be in a good mood today.";
}

// Zzzz dream about flying
if (rolldice == 6)
{
dayopening = "You had a dream about flying around as a bird. That was refreshing, time for some games.";
}

// Great mood
if (rolldice == 7)
{
dayopening = "You wake up in a really good mood. What a glorious day to play some games.";
}

// Zzzz dream about shark
if (rolldice == 8)
{
dayopening = "You had a nightmare about flying sharks. That was interesting, time to play some games.";
}

// Raining
if (rolldice == 9)
{
dayopening = "Rise and shine! You can hear the rain outside, perfect day for gaming.";
}

// Snowing
if (rolldice == 10)
{
dayopening = "Time to wake up! You can see the snow outside, perfect day for gaming.";
}

// Idle zzzz
if (rolldice == 11)
{
dayopening = "You are finally awake! It feels like you have been sleeping forever.";
}

// Zzzz dream about monkey
if (rolldice == 12)
{
dayopening = "You had a strange nightmare about a dancing monkey. Time to wake up and play some games.";
}

// Good night sleep
if (rolldice == 13)
{
dayopening = "That was a good night sleep! You feel like a champion today.";
}

// Mood 10h sleep
if (rolldice == 14)
{
dayopening = "You feel great today! You just slept like a baby for 10 hours.";
}

// Well deserved rest
if (rolldice == 15)
{
dayopening = "That was well deserved rest. You feel energized and ready to play some games.";
}

// The energy and morale line is text only. Nothing in this branch changes gamerdata.
popuptexten.text = dayopening + "\n\n+You have gained energy and morale";
}

if (gamermaster.incomingnews == 7)
{
topcat = 15;
subcat = 0;
popuptitle.text = "You have gained new rank!";
// content9 supplies the whole rank message as the body.
popuptexten.text = content9;
}

if (gamermaster.incomingnews == 8)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Competitive game unlocked!";
// content is the name of the competitive game that was unlocked.
popuptexten.text = "You can now compete in ranked " + content + ".\nIf you climb high enough in rank it can be a good way to gain fans.\n\nBut remember if you stream competitive games it will take alot more energy then playing casual games.";
}

if (gamermaster.incomingnews == 9)
{
topcat = 11;
subcat = 19;
popuptitle.text = "New game added to library!";
popuptexten.text = "You can now play " + content + " and stream it.";
}

if (gamermaster.incomingnews == 10)
{
topcat = 11;
subcat = 2;
popuptitle.text = "Bills inbound tomorrow!";
// Code 52 repeats this popup word for word, and codes 53 and 54 repeat 11 and 12 with the same
// category.
popuptexten.text = "You need to pay your weekly costs tomorrow.\nIf you can not pay your bills you will be put in debt.\n\nKeep track of your finances at Profile > Economy";
}

if (gamermaster.incomingnews == 11)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You have paid your bills!";
popuptexten.text = "Well done! You just paid your weekly costs: " + content + " credits.\n\nKeep track of your finances at Profile > Economy";
}

if (gamermaster.incomingnews == 12)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You just got paid!";
popuptexten.text = "HURRAY! You have been paid.\n$" + content + " has been transfered to your account\n\nKeep track of your income at Profile > Career";
}

if (gamermaster.incomingnews == 13)
{
popuptitle.text = "Breaking News!";
// Codes 13 and 14 set no category, so the picture stays on the 11/19 default from the top of
// OnEnable.
popuptexten.text = content;
}

if (gamermaster.incomingnews == 14)
{
popuptitle.text = content;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 15)
{
topcat = 11;
subcat = 4;

popuptitle.text = "Broadcast uploaded!";

// Both socialmedia and yootube are read as 0 or 1 flags, giving four texts. Any other value leaves
// the body from the previous popup under the new title.
if (gamerdata.socialmedia == 0 && gamerdata.yootube == 0)
{
popuptexten.text = "" + content8 + " has been uploaded to your stream channel. A VOD (video on demand) on your channel is past streamed content. Utilizing VODs can help grow your channel and also allow your fans to watch content anytime\n\nKeep track of your views at Profile > Channel";
}

if (gamerdata.socialmedia == 0 && gamerdata.yootube == 1)
{
popuptexten.text = "" + content8 + " has been uploaded to your stream channel and video sharing website yoootube.\n\n\nKeep track of your views at Profile > Channel";
}

if (gamerdata.socialmedia == 1 && gamerdata.yootube == 0)
{
// content is used here as a hashtag, next to the player's nickname.
popuptexten.text = "" + content8 + " has been uploaded to your stream channel.\n\nThe video has been tagged #" + content + " and #" + gamerdata.nickname + " on social media networks.\n\n\nKeep track of your views at Profile > Channel";
}

if (gamerdata.socialmedia == 1 && gamerdata.yootube == 1)
{
popuptexten.text = "" + content8 + " has been uploaded to your stream channel and video sharing website yoootube.\n\nThe video has been tagged #" + content + " and #" + gamerdata.nickname + " on social media networks.\n\n\nKeep track of your views at Profile > Channel";
}
}

if (gamermaster.incomingnews == 16)
{
topcat = 11;
subcat = 19;
popuptitle.text = "New game added to library!";
popuptexten.text = "You purchased a digital copy of " + content + ".\nYou paid " + content2 + " credits.\n\nKeep track of your game library at Computer > Play";
}

if (gamermaster.incomingnews == 17)
{
topcat = 11;
subcat = 8;
popuptitle.text = "Not enough energy!";
popuptexten.text = "You are too tired to do anything(5 Energy required).\nYou will fall asleep in your chair.\n\nTime to relax or go to bed.";
}

if (gamermaster.incomingnews == 18)
{
topcat = 11;
subcat = 15;
popuptitle.text = "Your order has arrived!";
popuptexten.text = "You bought " + content + " for " + content2 + " credits.\n\nOpen package to recieve your product.";
}

if (gamermaster.incomingnews == 19)
{
popuptitle.text = "Breaking News!";
// Codes 19, 20 and 22 take their category from gamermaster.extravaluenum14 and extravaluenum15.
// They are the only codes here that can reach categories 1 to 10, the equipment pictures. For
// category 11 or 16, shownewspic writes the same subcat back into extravaluenum15.
topcat = gamermaster.extravaluenum14;
subcat = gamermaster.extravaluenum15;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 20)
{
topcat = gamermaster.extravaluenum14;
subcat = gamermaster.extravaluenum15;
popuptitle.text = content;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 21)
{
topcat = 14;
subcat = 14;
popuptitle.text = "Research complete!";
popuptexten.text = "Well done!!\n\nYou can now " + content;
}

if (gamermaster.incomingnews == 22)
{
topcat = gamermaster.extravaluenum14;
subcat = gamermaster.extravaluenum15;
// Unlike code 20, code 22 takes its title from content9 instead of content.
popuptitle.text = content9;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 23)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You need to pay your debts!";
// billsdays is shown as the remaining days before Game Over.
popuptexten.text = "You are in debt. If you can not pay your bills in " + gamerdata.billsdays + " days it will be Game Over.\n\nCheck out Activities > Work if you need more credits.";
}

if (gamermaster.incomingnews == 24)
{
topcat = 13;
// Team messages use category 13, the flag pictures, with the player's nationality as subcat.
// shownewspic does not pass subcat on for this category.
subcat = gamerdata.nationality;
popuptitle.text = "Contract offer accepted!";
popuptexten.text = "Hello! Welcome to " + gamerdata.teamname + ". My name is " + gamerdata.friendname + " and i am the team owner. I will contact you in a few days regarding the trial match.\n\nRemember to use our tag and represent us when you play " + gamerdata.esportname + ". You will now be known as " + gamerdata.contractname + "" + gamerdata.nickname + " during your contract period.";
}

if (gamermaster.incomingnews == 25)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Team application sent!";
popuptexten.text = "You have sent an application to join a team competing in " + gamerdata.esportname + ". Your current ranking " + gamerdata.gamerank + " will be shown to potential teams that is looking for new players.\n\nUsually it takes 2-4 days to get an answer.";

// The text above is written first and then replaced when gamertrophy3 is 1, adding the tournament
// record sentence.
if (gamerdata.gamertrophy3 == 1)
{
popuptexten.text = "You have sent an application to join a team competing in " + gamerdata.esportname + ". Your current ranking " + gamerdata.gamerank + " and your previous tournament record will be shown to potential teams that is looking for new players.\n\nUsually it takes 2-4 days to get an answer.";
}
}

if (gamermaster.incomingnews == 26)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "You have left your team!";
popuptexten.text = "You have left " + gamerdata.teamname + " and are now a free agent. " + gamerdata.friendname + " wrote that he regrets to see you leave and wish you good luck in the future.";
}

if (gamermaster.incomingnews == 27)
{
topcat = 13;
subcat = gamerdata.nationality;

// The trial message depends on gamepick1. For games 1, 2, 6 and 8, a roletype of 0 names a fixed
// default role (Support, Healer or defender), and a higher roletype names gamerdata.rolename.
// Games 3 to 5 name playernick5 as the opponent, and game 7 describes a race. Any other gamepick1,
// or a negative roletype, leaves the body from the previous popup.
if (gamerdata.gamepick1 == 1)
{
if (gamerdata.roletype == 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play Support role. Make sure to be prepared!";
}

if (gamerdata.roletype > 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play " + gamerdata.rolename + ". Make sure to be prepared!";
}
}

if (gamerdata.gamepick1 == 2)
{
if (gamerdata.roletype == 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play Support role. Make sure to be prepared!";
}

if (gamerdata.roletype > 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play " + gamerdata.rolename + ". Make sure to be prepared!";
}
}

if (gamerdata.gamepick1 == 3)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. You will play against " + gamerdata.playernick5 + " from the clan. Make sure to be prepared!";
}

if (gamerdata.gamepick1 == 4)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. You will play against " + gamerdata.playernick5 + " from the clan. Make sure to be prepared!";
}

if (gamerdata.gamepick1 == 5)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. You will play against " + gamerdata.playernick5 + " from the clan. Make sure to be prepared!";
}

if (gamerdata.gamepick1 == 6)
{
if (gamerdata.roletype == 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play Healer. Make sure to be prepared!";
}

if (gamerdata.roletype > 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow." + "I look forward to seeing you in action. The team wants you to play " + gamerdata.rolename + ". Make sure to be prepared!";
}
}

if (gamerdata.gamepick1 == 7)
{
// Game 7 is the only one phrased as a race with a top-3 target, and it needs no role.
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial race will be tomorrow. I look forward to seeing you in action. If you make it top3 we will be happy. Make sure to be prepared!";
}

if (gamerdata.gamepick1 == 8)
{
if (gamerdata.roletype == 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play defender. Make sure to be prepared!";
}

if (gamerdata.roletype > 0)
{
popuptexten.text = "Hello " + gamerdata.contractname + "" + gamerdata.nickname + ". The trial match will be tomorrow. I look forward to seeing you in action. The team wants you to play " + gamerdata.rolename + ". Make sure to be prepared!";
}
}

// The title is set after the body branches, so it is written even when no body branch matched.
popuptitle.text = "Message from " + gamerdata.friendname;
}

if (gamermaster.incomingnews == 28)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "" + content;
popuptexten.text = "" + content2;
}

if (gamermaster.incomingnews == 29)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "Now you are a real member of " + gamerdata.teamname + ", we are happy to have you on the team. We must start practice and get ready to compete in the tournament. Get ready to play a friendly match with us in a few days.";
}

if (gamermaster.incomingnews == 30)
{
topcat = 11;
subcat = 8;
popuptitle.text = "Not enough energy!";
popuptexten.text = "You are too tired to do research (10 Energy required).\nYou will fall asleep in your chair.\n\nTime to relax or go to bed.";
}

// Code 31 is split on teamcontract. A negative value matches neither branch, so no text or
// category is set beyond the defaults.
if (gamermaster.incomingnews == 31 && gamerdata.teamcontract > 0)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "Congratulations, i am so proud to have the highest ranked " + gamerdata.esportname + " player in the world on my team. You are the greatest!! There is so many new sponsors contacting us now. It seems your popularity has increased with many new followers on your stream channel. You deserve another $100 credits bonus to your salary. Cheers!";
// teamrep is assigned 20 outright, not added to, and the salary rises by 100 on every enable with
// this code. The int Random.Range calls exclude the upper bound, so the gains are 15000 to 19999
// followers, 35000 to 49999 views and 1000 to 1999 subs.
gamerdata.teamrep = 20;
gamerdata.teamsalary += 100;
gamerdata.streamfollowers += Random.Range(15000, 20000);
gamerdata.streamviews += Random.Range(35000, 50000);
gamerdata.streamsubs += Random.Range(1000, 2000);
}

// Without a team contract, the same stream gains apply without the salary or reputation changes.
if (gamermaster.incomingnews == 31 && gamerdata.teamcontract == 0)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Number one in the world";
popuptexten.text = "You are now the highest ranked " + gamerdata.esportname + " player in the world. Your popularity has increased with many new followers and subscribers on your stream channel.";
gamerdata.streamfollowers += Random.Range(15000, 20000);
gamerdata.streamviews += Random.Range(35000, 50000);
gamerdata.streamsubs += Random.Range(1000, 2000);
}

if (gamermaster.incomingnews == 32)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;

// content15 is chosen by personality 1 to 6. Any other personality keeps whatever content15 last
// held, because the field is static.
if (gamerdata.personality == 1)
{
content15 = "CHEERFUL: I noticed that you are good at boosting morale. I put you in charge of making sure the others have fun even if we are losing. Make them belive!";
}

if (gamerdata.personality == 2)
{
content15 = "DISCIPLINED: I noticed you always play at such a high level. I appreciate that you always give your best, it might become important for this team.";
}

if (gamerdata.personality == 3)
{
content15 = "PERFECTIONIST: I like your professional attitude and ambition. I hope you can inspire the others to also be so determined to win.";
}

if (gamerdata.personality == 4)
{
content15 = "CONFIDENT: You always seem to know what to do in any situtation. I put you in charge to help the team if things go out of hand in any of the matches";
}

if (gamerdata.personality == 5)
{
content15 = "CREATIVE: I appreciate your way of taking risks and go for the big plays. You are talented, it shows. But i also want to warn you to not take too many chances.";
}

if (gamerdata.personality == 6)
{
content15 = "THINKER: You are really smart, it was a great call you did in the tryout game. I want you to be in charge of the strategy and tactics for the upcoming matches.";
}

// For games 3, 4 and 5 the personality line is replaced by a short reminder. Order matters,
// because these checks must come after the personality branches to override them.
if (gamerdata.gamepick1 == 3)
{
content15 = "Be ready in 3 days!";
}

if (gamerdata.gamepick1 == 4)
{
content15 = "Be ready in 3 days!";
}

if (gamerdata.gamepick1 == 5)
{
content15 = "Be ready in 3 days!";
}

// The practice schedule text ends with content15 as chosen above.
popuptexten.text = "I have completed your practice schedule for the upcoming weeks to prepare for the tournament. I have planned 3 friendly matches versus different levels of opponents to get you in shape before the competition.\n\n" + content15;

// Game 7 replaces the whole body with a race version that drops content15.
if (gamerdata.gamepick1 == 7)
{
popuptexten.text = "I have completed your practice schedule for the upcoming weeks to prepare for the tournament. I have planned 3 friendly races versus different levels of opponents to get you in shape before the competition.";
}
}

if (gamermaster.incomingnews == 33)
{
topcat = 11;
subcat = 8;
popuptitle.text = "Not enough energy!";
popuptexten.text = "You are too tired to do any promotion right now (20 Energy required).\nYou will fall asleep in your chair.\n\nTime to relax or go to bed.";
}

if (gamermaster.incomingnews == 34)
{
topcat = 11;
// Codes 34 and 35 differ only in subcat (26 and 27) and show caller-supplied title and body.
subcat = 26;
popuptitle.text = content;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 35)
{
topcat = 11;
subcat = 27;
popuptitle.text = content;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 36)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Contract offer accepted!";
popuptexten.text = "You have signed a new contract with your team " + gamerdata.teamname + ". Your new salary is $" + gamerdata.teamsalary + " credits. This contract expires at the end of next tournament. Team owner " + gamerdata.friendname + " will contact you soon regarding next season.";
}

if (gamermaster.incomingnews == 37)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Your contract has expired!";
popuptexten.text = "Your team do not want to renew you contract for next season. You are now a free agent. Your previous contract has expired. " + gamerdata.friendname + " wrote that he wish you good luck in the future.";
}

// Team mode
if (gamermaster.incomingnews == 38)
{
// Codes 38 to 50 cover team progression: level unlocks, contract messages and prize shares.
topcat = 12;
subcat = 0;
popuptitle.text = "Semipro level unlocked!";
popuptexten.text = "As a winner of Amateur Cup you are now a semipro " + gamerdata.esportname + " player. Higher level teams can now send you contract offers.\n\nYou can also look for better teams in Profile > Career.";
}

if (gamermaster.incomingnews == 39)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Pro level unlocked!";
popuptexten.text = "As a winner of Semipro Cup you are now a pro " + gamerdata.esportname + " player. Professional teams can now send you contract offers. As a licensed professional player you will get a shirt to represent your team on the stage in tournaments.";
}

if (gamermaster.incomingnews == 40)
{
topcat = 16;
subcat = 6;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "That was a great victory! Now we must prepare to compete at Semipro level with the team. I would be happy if you consider staying with us next season. I will offer you a contract renewal in a few days. Here is your share of the prizemoney: $50 credits";
// Prize credits are added here: code 40 adds 50, 41 adds 20, 44 adds 150, 45 adds 50, 46 adds 3000
// and 47 adds 250. Each is added again if the component is re-enabled with the same code.
gamerdata.credits += 50;
}

if (gamermaster.incomingnews == 41)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "I have not yet decided to renew your contract for next season. I will give you an answer in a few days. Here is your share of the prizemoney from the tournament : $20 credits";
gamerdata.credits += 20;
}

if (gamermaster.incomingnews == 42)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Amateur level!";
popuptexten.text = "To advance to next level and become a semipro " + gamerdata.esportname + " player you will need to win Amateur Cup atleast once. You will remain amateur player for next season.";
}

if (gamermaster.incomingnews == 43)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Semipro level!";
popuptexten.text = "To advance to next level and become a pro " + gamerdata.esportname + " player you will need to win Semipro Cup atleast once. You will remain semipro player for next season.";
}

if (gamermaster.incomingnews == 44)
{
topcat = 16;
subcat = 5;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "That was a great victory! Now we must prepare to compete at Pro level with the team. I would be happy if you consider staying with us next season. I will offer you a contract renewal in a few days. Here is your share of the prizemoney: $150 credits";
gamerdata.credits += 150;
}

if (gamermaster.incomingnews == 45)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "I have not yet decided to renew your contract for next season. I will give you an answer in a few days. Here is your share of the prizemoney from the tournament : $50 credits";
gamerdata.credits += 50;
}

if (gamermaster.incomingnews == 46)
{
topcat = 16;
subcat = 4;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "Wow, i am so proud to have the best player in the world on my team. I would be happy if you consider staying with us next season. I will offer you a contract renewal in a few days. Here is your share of the prizemoney: $3000 credits";
gamerdata.credits += 3000;
}

if (gamermaster.incomingnews == 47)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "I have not yet decided to renew your contract for next season. I will give you an answer in a few days. Here is your share of the prizemoney from the tournament : $250 credits";
gamerdata.credits += 250;
}

if (gamermaster.incomingnews == 48)
{
topcat = 12;
subcat = 0;
// Code 48 shows caller-supplied text under the game type picture.
popuptitle.text = content;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 49)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "I am sorry, today we will play the practice match without you, we have a new tryout standin playing with us instead. I have not yet decided about replacing you on the team. For now you are still on the team but we will speak more later about this. Take the day off and rest.";
}

if (gamermaster.incomingnews == 50)
{
topcat = 13;
subcat = gamerdata.nationality;
popuptitle.text = "Message from " + gamerdata.friendname;
popuptexten.text = "Now you are a real member of " + gamerdata.teamname + ", we are happy to have you on the team. We must start practice and get ready to compete in the tournament.\n\nI sent over your teamshirt to wear when you represent us on the stage in the tournament. I will contact you soon again regarding our practice schedule.";
}

if (gamermaster.incomingnews == 51)
{
topcat = 11;
subcat = 19;
popuptitle.text = "Welcome to your gaminghouse!!";
// The $800000 appears only in the message text. This branch changes no credits.
popuptexten.text = "You just invested $800000 credits in a huge office building. This is now HQ for your own organisation " + gamerdata.myteamname + ". Time to recruit some players, broadcasters and staff.\n\nTo get you started here is a few hints, good luck!\n1. Expand gaming room and click Setup Room.\n2. Go to Organization > Administration to look for recruits.\n3. Go to gaming room > Recruit team/player to offer contract.\n4. Sign up for your first tournament when player/team is ready!";
}

if (gamermaster.incomingnews == 52)
{
topcat = 11;
subcat = 2;
popuptitle.text = "Bills inbound tomorrow!";
popuptexten.text = "You need to pay your weekly costs tomorrow.\nIf you can not pay your bills you will be put in debt.\n\nKeep track of your finances at Profile > Economy";
}

if (gamermaster.incomingnews == 53)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You have paid your bills!";
popuptexten.text = "Well done! You just paid your weekly costs: " + content + " credits.\n\nKeep track of your finances at Profile > Economy";
}

if (gamermaster.incomingnews == 54)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You just got paid!";
popuptexten.text = "HURRAY! You have been paid.\n$" + content + " has been transfered to your account\n\nKeep track of your income at Profile > Career";
}

if (gamermaster.incomingnews == 55)
{
topcat = 12;
subcat = 0;
popuptitle.text = "Gamer room ready!";
// Codes 55 and 56 share this text and differ only in category, game type 12/0 versus news 11/5.
// content is the number of players the room holds.
popuptexten.text = "Your gamer room is now ready! You can now recruit " + content + " players to this room.\n\nRemember that you can upgrade gear and hire manager to this room aswell.";
}

if (gamermaster.incomingnews == 56)
{
topcat = 11;
subcat = 5;
popuptitle.text = "Gamer room ready!";
popuptexten.text = "Your gamer room is now ready! You can now recruit " + content + " players to this room.\n\nRemember that you can upgrade gear and hire manager to this room aswell.";
}

if (gamermaster.incomingnews == 57)
{
topcat = 11;
subcat = 5;
popuptitle.text = "New team recruited!";
// content10 names the team's level, content12 the team's old name, and content9 the number of fans
// gained.
popuptexten.text = "You have recruited a " + content10 + " team to your organisation.\n\n" + content12 + " will now be known as " + gamerdata.myteamname + " and use tag " + gamerdata.teamname + ".\nThis brought " + content9 + " new fans to your organisation.\n\nThe contracts has been signed and the team has arrived to their game room.";
}

if (gamermaster.incomingnews == 58)
{
topcat = 11;
subcat = 5;
popuptitle.text = "New player recruited!";
// For a single player, the organisation tag in teamname is prefixed to the player's name in
// content12.
popuptexten.text = "You have recruited a " + content10 + " player to your organisation.\n\n" + content12 + " will now be known as " + gamerdata.teamname + "" + content12 + ".\nThis brought " + content9 + " new fans to your organisation.\n\nThe contract has been signed and the new player has arrived to the game room.";
}

if (gamermaster.incomingnews == 59)
{
topcat = 11;
subcat = 2;
popuptitle.text = "Not enough credits!";
popuptexten.text = "You can not afford to release this contract at this time. You need to be able to pay atleast $" + content + " to buy out this contract.";
}

if (gamermaster.incomingnews == 60)
{
topcat = 11;
subcat = 2;
popuptitle.text = "Contract has been terminated!";
popuptexten.text = "You have paid $" + content2 + " to terminate current contract with a " + content + ". There is now an empty gameroom in your building.";
}

if (gamermaster.incomingnews == 61)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You can not sign a new contract yet!";
popuptexten.text = "You have recently signed a new contract with this " + content + ". You must wait atleast 12 months before you can make a new deal with this " + content + ".";
}

if (gamermaster.incomingnews == 62)
{
topcat = 11;
subcat = 2;
popuptitle.text = "New tournaments found!";
popuptexten.text = "There are new esport tournaments available. Check Organisation > Tournaments to send teams or players.";
}

if (gamermaster.incomingnews == 63)
{
topcat = 11;
subcat = 2;
popuptitle.text = "" + content5 + " has left the building!";
// content5 is who was sent, content the tournament, content2 the place, content3 the travel cost
// and content4 the days until it ends.
popuptexten.text = "" + content5 + " has been sent to " + content + " tournament in " + content2 + ".\n\nTravel costs: " + content3 + " has been added to your bills for this month.\n\nThe tournament will be finished in " + content4 + " days.";
}

if (gamermaster.incomingnews == 64)
{
topcat = 11;
subcat = 2;
popuptitle.text = "Can not send to tournament";
popuptexten.text = "This player or team is already away on a tournament. You will have to wait until they come back.";
}

if (gamermaster.incomingnews == 65)
{
topcat = 11;
subcat = 2;
popuptitle.text = content;
popuptexten.text = content2;
}

if (gamermaster.incomingnews == 66)
{
topcat = 11;
subcat = 2;
popuptitle.text = "You need to pay your debts!";
// Here billsdays is presented as months, unlike the days wording for code 23.
popuptexten.text = "You are in debt and have taken a loan. You need to pay back this loan in " + gamerdata.billsdays + " months or it will be Game Over.";
}

// Runs last, so the picture reflects the topcat and subcat chosen by the matching branch or the
// defaults.
shownewspic();
}

/// <summary>
/// Shows the picture group for topcat. It hides every group first, then activates at most one, and
/// for categories 11 and 16 it stores subcat in gamermaster.extravaluenum15 just before activating
/// the group.
/// </summary>
void shownewspic () {
// Hiding all sixteen first stops the previous popup's picture from staying visible beside the new
// one.
micpictures.SetActive (false);
campictures.SetActive (false);
computerpictures.SetActive (false);
controllerpictures.SetActive (false);
headsetpictures.SetActive (false);
keyboardpictures.SetActive (false);
mousespictures.SetActive (false);
screenspictures.SetActive (false);
paintingpictures.SetActive (false);
chairpictures.SetActive (false);
newspicture.SetActive (false);
gametypepictures.SetActive (false);
flagpictures.SetActive (false);
rolepictures.SetActive (false);
rankpictures.SetActive (false);
trophypictures.SetActive (false);

// Each topcat value from 1 to 16 maps to one group. A value outside that range, possible through
// extravaluenum14, leaves every group hidden.
if (topcat == 1)
{
micpictures.SetActive (true);
}

if (topcat == 2)
{
campictures.SetActive (true);
}

if (topcat == 3)
{
computerpictures.SetActive (true);
}

if (topcat == 4)
{
controllerpictures.SetActive (true);
}

if (topcat == 5)
{
headsetpictures.SetActive (true);
}

if (topcat == 6)
{
keyboardpictures.SetActive (true);
}

if (topcat == 7)
{
mousespictures.SetActive (true);
}

if (topcat == 8)
{
screenspictures.SetActive (true);
}

if (topcat == 9)
{
paintingpictures.SetActive (true);
}

if (topcat == 10)
{
chairpictures.SetActive (true);
}

if (topcat == 11)
{
// The subcategory is stored before SetActive(true). Any OnEnable under the group runs during that
// call, so it already sees the new value.
gamermaster.extravaluenum15 = subcat;
newspicture.SetActive (true);
}

if (topcat == 12)
{
gametypepictures.SetActive (true);
}

if (topcat == 13)
{
flagpictures.SetActive (true);
}

if (topcat == 14)
{
rolepictures.SetActive (true);
}

if (topcat == 15)
{
rankpictures.SetActive (true);
}

if (topcat == 16)
{
// As with category 11, the value is written before activation. No other category writes
// extravaluenum15 here.
gamermaster.extravaluenum15 = subcat;
trophypictures.SetActive (true);
}
}
}
