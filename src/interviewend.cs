/*
 * Closes an interview panel by turning it into a magazine news article. interviewid picks one of
 * six texts. Cases 1 to 3 quote the answer the player chose, read from gamermaster.extravaluenum15
 * as 1, 2 or 3. Cases 4 to 6 are matching versions without a quote. Each case reads and then
 * clears extravaluenum15 and puts a title into newsmaster.content and the body into content2. It
 * then sets incomingnews to 48 and gametrigger to 55 and deactivates closethis.
 */
using UnityEngine;

public class interviewend : MonoBehaviour
{
    public GameObject closethis;
	/// <summary>
	/// By title, 1 and 4 are the Amateur Cup, 2 and 5 the Semipro Cup, and 3 and 6 the World
	/// Championship.
	/// </summary>
	public int interviewid;

	/// <summary>
	/// A copy taken before extravaluenum15 is reset to 0, so the next interview does not start with
	/// a stale choice.
	/// </summary>
	private int answerfrom;
	/// <summary>
	/// These are instance fields, so a value not reassigned in a branch keeps whatever an earlier
	/// click left. An answer or gender outside the handled values keeps the old text, and a
	/// still-null string concatenates as empty.
	/// </summary>
	private string title, answer, header, ending, gender1, gender2;

    void OnClick() 
	{
			// Worked example: answerfrom 3 appends "It feels like im living a dream, I DID IT!!!"
			// straight after the question sentence.
			if(interviewid == 1)
			{
				answerfrom = gamermaster.extravaluenum15;
				gamermaster.extravaluenum15 = 0;
				if(answerfrom == 1)
				{
					answer = "I expected it, i am too good for this level of play.";
				}
			    if(answerfrom == 2)
				{
					answer = "I am just relieved, was a lot of pressure on me.";
				}
				if(answerfrom == 3)
				{
					answer = "It feels like im living a dream, I DID IT!!!";
				}
				
				title = "Upcoming star dominates Amateur Cup";
				// teamname is inserted as stored; esportorgnewbtn sets it to the clan tag in
				// brackets.
				header = "From page 18 in Gamer Magazine ...\n\n" +
                         "Today we’ve reached out to " + gamerdata.nickname + ", newly recruited to represent " + gamerdata.teamname +
                         " and now already a champion of Amateur Cup and qualified for Semipro Cup next season. In every " +
                         "match " + gamerdata.nickname + " pulled out a dominant performance that the opponents simply couldn’t " +
                         "stand up to. \n\nWe asked this newcomer how it felt like to be the winner. " + answer + "";
				ending = "\n\nFor more " + gamerdata.esportname + " news stay tuned...";
				
				newsmaster.content = title;
				newsmaster.content2 = header + ending;
				
				// Every case sets the same pair of values.
				gamermaster.incomingnews = 48;
				gamermaster.gametrigger = 55;
				closethis.SetActive(false); //closes when data is exported.
			}
			// The stored answer is cleared as in case 1, but the text quotes nothing and instead
			// ends with a forward-looking sentence and the sign-off.
			if(interviewid == 4)
			{
				answerfrom = gamermaster.extravaluenum15;
				gamermaster.extravaluenum15 = 0;
				
				title = "Upcoming star dominates Amateur Cup";
				header = "From page 18 in Gamer Magazine ...\n\n" +
                         "Today we’ve reached out to " + gamerdata.nickname + ", newly recruited to represent " + gamerdata.teamname +
                         " and now already a champion of Amateur Cup and qualified for Semipro Cup next season. In every " +
                         "match " + gamerdata.nickname + " pulled out a dominant performance that the opponents simply couldn’t " +
                         "stand up to. We don’t know what " + gamerdata.nickname + " will be bringing to the table next season, " +
                         "but we’re excited to see what this talented new player have in store for next tournament!" + 
						 "\n\nFor more " + gamerdata.esportname + " news stay tuned...";
				
				newsmaster.content = title;
				newsmaster.content2 = header + ending;
				
				gamermaster.incomingnews = 48;
				gamermaster.gametrigger = 55;
				closethis.SetActive(false); //closes when data is exported.
			}
			if(interviewid == 2)
			{
				answerfrom = gamermaster.extravaluenum15;
				gamermaster.extravaluenum15 = 0;
				// Gender 1 gives he/him and gender 2 gives she/her. The subject form is used twice
				// in the header and the object form once.
				if(gamerdata.gender == 1)
				{
					gender1 = "he";
					gender2 = "him";
				}
				if(gamerdata.gender == 2)
				{
					gender1 = "she";
					gender2 = "her";
				}
				if(answerfrom == 1)
				{
					// The answers in this case start with a newline, so the quote sits on its own
					// line under the question.
					answer = "\nI will keep that to myself...";
				}
			    if(answerfrom == 2)
				{
					answer = "\nTrying to think of the rewards i will get...";
				}
				if(answerfrom == 3)
				{
					answer = "\nI want to become the best player in the world!";
				}
				
				title = "Champion of the Semipro Cup!";
				header = "From page 9 in Gamer Magazine ...\n\n" + gamerdata.nickname + " entered Semipro Cup as a question mark. After being new to the competition fans and players weren't sure " +
                         "how " + gender1 +" would perform on semipro level. Any doubts were very quickly put to rest, as " + gender1 +
                         " proved to be one of the best players in the tournament playing outstanding and " +
                         "impressed many people. We asked " + gender2 +", how do you motivate yourself as a player? " + answer + "";
				// The sign-off uses the player's nickname before the usual closing line.
				ending = "\nWell said, " +gamerdata.nickname + ". For more " + gamerdata.esportname + " news stay tuned..";
				
				newsmaster.content = title;
				newsmaster.content2 = header + ending;
				
				gamermaster.incomingnews = 48;
				gamermaster.gametrigger = 55;
				closethis.SetActive(false); //closes when data is exported.
			}
			if(interviewid == 5)
			{
				answerfrom = gamermaster.extravaluenum15;
				gamermaster.extravaluenum15 = 0;
				// Same pronoun choice as case 2, though only the subject form appears in this
				// shorter header.
				if(gamerdata.gender == 1)
				{
					gender1 = "he";
					gender2 = "him";
				}
				if(gamerdata.gender == 2)
				{
					gender1 = "she";
					gender2 = "her";
				}
				
				title = "Champion of the Semipro Cup!";
				header = "From page 9 in Gamer Magazine ...\n\n" + gamerdata.nickname + " entered Semipro Cup as a question mark. After being new to the competition fans and players weren't sure " +
                         "how " + gender1 +" would perform on semipro level. Any doubts were very quickly put to rest, as " + gender1 +
                         " proved to be one of the best players in the tournament playing outstanding and " +
                         "impressed many people.";
				ending = "\n\nFor more " + gamerdata.esportname + " news stay tuned..";
				
				newsmaster.content = title;
				newsmaster.content2 = header + ending;
				
				gamermaster.incomingnews = 48;
				gamermaster.gametrigger = 55;
				closethis.SetActive(false); //closes when data is exported.
			}
			if(interviewid == 3)
			{
				answerfrom = gamermaster.extravaluenum15;
				gamermaster.extravaluenum15 = 0;
				// Only a possessive pronoun is needed here: his for gender 1, her for gender 2.
				if(gamerdata.gender == 1)
				{
					gender1 = "his";
				}
				if(gamerdata.gender == 2)
				{
					gender1 = "her";
				}
				if(answerfrom == 1)
				{
					answer = "Well deserved!";
				}
			    if(answerfrom == 2)
				{
					answer = "I don't really pay attention to such things...";
				}
				if(answerfrom == 3)
				{
					answer = "It has been my lifes dream, it feels unreal!";
				}
				
				// Worked example: nickname Ace gives the title "Ace is World Champion!".
				title = gamerdata.nickname +" is World Champion!";
				header = "From page 1 in Gamer Magazine ...\n\nAfter a hard fight throughout the tournament " + gamerdata.teamname +
                         " has won it all and taken home the " + gamerdata.esportname + " World Championship trophy. We had a talk with " +
                         gamerdata.nickname + ", the star player for " + gamerdata.teamname + " that received MVP for " + gender1 +" performance at the Pro Championship" +
						 ". People are considering you as the best player in the world, how does that feel? " + answer + "";
				ending = "\nFor more " + gamerdata.esportname + " news stay tuned...";
				
				newsmaster.content = title;
				newsmaster.content2 = header + ending;
				
				gamermaster.incomingnews = 48;
				gamermaster.gametrigger = 55;
				closethis.SetActive(false); //closes when data is exported.
			}
			// The answer is cleared, but the article closes the season without quoting it.
			if(interviewid == 6)
			{
				answerfrom = gamermaster.extravaluenum15;
				gamermaster.extravaluenum15 = 0;
				
				
				title = gamerdata.nickname +" is World Champion!";
				header = "From page 1 in Gamer Magazine ...\n\nAfter a hard fight throughout the tournament " + gamerdata.teamname +
                         " has won it all and taken home the " + gamerdata.esportname + " World Championship trophy. " +
						 "With that victory this season has come to a close. There is no doubt about it, " +
                         gamerdata.nickname + " is considered one of the best, if not currently THE best " + gamerdata.esportname +
						 " player in the world.";
				ending = "\n\n\nFor more " + gamerdata.esportname + " news stay tuned...";
				
				newsmaster.content = title;
				newsmaster.content2 = header + ending;
				
				gamermaster.incomingnews = 48;
				gamermaster.gametrigger = 55;
				closethis.SetActive(false); //closes when data is exported.
			}
			
	}
}
