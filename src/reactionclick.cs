/*
 * Resolves one click on an event-reaction button. The inspector-set reactionr picks a kind of
 * check: it compares the player's stats in gamerdata against targets in gamermaster, or rolls a
 * die, and at most one outcome method runs. Every outcome changes gamermaster.valuenum1 and shows
 * a result object. The success and fail outcomes also change morale and
 * gamermaster.extravaluenum13 and switch the happy/angry objects. Whatever the check, OnClick ends
 * by clearing gamermaster.valuenum8 and hiding offthis.
 */
using UnityEngine;

public class reactionclick : MonoBehaviour {
	
	/// <summary>
	/// Chooses the check: 1 compares a stat with gamermaster.valuenum13, 2 compares morale, 3 rolls
	/// a die, and 4 runs the stream skill check. Any other value reaches no outcome.
	/// </summary>
	public int reactionr;
	public GameObject success;
	public GameObject fail;
	public GameObject decent;
	public GameObject offthis;
	public GameObject happy;
	public GameObject angry;
	
	/// <summary>
	/// Skill, mental and knowledge hold percentages of a 200-point maximum once branch 4 has filled
	/// them; they are only read there.
	/// </summary>
	private float skill;
	private float mental;
	private float knowledge;
	private float skillmax;
	private float mentalmax;
	private float knowledgemax;
	private int charisma;
	private int perception;
	private int endurance;
	private int intelligence;
	private int luck;
	private int musthave;
	private int mustmorale;
	private int randomnum1;
		
	void OnClick () {
		
		if (reactionr == 1) 
		// CURRENT LIB MUST HAVE
		{
			// Subtracting one lets the strict > test pass when the stat equals valuenum13: with
			// valuenum13 = 5, musthave is 4, so luck 5 succeeds and luck 4 fails.
			musthave = (gamermaster.valuenum13 - 1);
			perception = gamerdata.perceptionpt;
			charisma = gamerdata.charismapt;
			luck = gamerdata.luckpt;
		
			// valuenum14 picks the stat: luck for 1 and 4, charisma for 2, 5, 7, 9, 11 and 13,
			// perception for 3, 6, 8, 10, 12 and 14. Other values reach no outcome. Each pair of
			// tests is complementary, so exactly one of epicsuccess or epicfail runs.
			if (gamermaster.valuenum14 == 1) 
			{
				if (luck > musthave) 
				{
					epicsuccess();
				}
				if (luck <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 2) 
			{
				if (charisma > musthave) 
				{
					epicsuccess();
				}
				if (charisma <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 3) 
			{
				if (perception > musthave) 
				{
					epicsuccess();
				}
				if (perception <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 4) 
			{
				if (luck > musthave) 
				{
					epicsuccess();
				}
				if (luck <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 5) 
			{
				if (charisma > musthave) 
				{
					epicsuccess();
				}
				if (charisma <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 6) 
			{
              	if (perception > musthave) 
				{
					epicsuccess();
				}
				if (perception <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 7) 
			{
				if (charisma > musthave) 
				{
					epicsuccess();
				}
				if (charisma <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 8) 
			{
				if (perception > musthave) 
				{
					epicsuccess();
				}
				if (perception <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 9) 
			{
				if (charisma > musthave) 
				{
					epicsuccess();
				}
				if (charisma <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 10) 
			{
				if (perception > musthave) 
				{
					epicsuccess();
				}
				if (perception <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 11) 
			{
				if (charisma > musthave) 
				{
					epicsuccess();
				}
				if (charisma <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 12) 
			{
				if (perception > musthave) 
				{
					epicsuccess();
				}
				if (perception <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 13) 
			{
				if (charisma > musthave) 
				{
					epicsuccess();
				}
				if (charisma <= musthave) 
				{
					epicfail();
				}
			}
		
			if (gamermaster.valuenum14 == 14) 
			{
				if (perception > musthave) 
				{
					epicsuccess();
				}
				if (perception <= musthave) 
				{
					epicfail();
				}
			}
		}
		
		if (reactionr == 2) 
		// CURRENT MORALE MUST BE
		{
			// Same minus-one offset as musthave: if morale is a whole number, morale at or above
			// extravaluenum15 gives greatsuccess and anything lower gives epicfail.
			mustmorale = (gamermaster.extravaluenum15 - 1);
        	if (gamerdata.curmorale > mustmorale) 
			{
				greatsuccess();
			}
			if (gamerdata.curmorale <= mustmorale)
			{
				epicfail();
			}
		}
	
		if (reactionr == 3) 
		// RANDOM NUMBER
		{
			// The integer overload excludes the upper bound, so the roll is 1 to 6. Rolls 4 and 5
			// both call decent2, giving it a 2 in 6 chance and each other outcome 1 in 6.
			randomnum1 = Random.Range(1, 7);
		
			if (randomnum1 == 1) 
			{
				greatsuccess();
			}
			if (randomnum1 == 2) 
			{
				epicfail();
			}
			if (randomnum1 == 3) 
			{
				decent1();
			}
			if (randomnum1 == 4) 
			{
				decent2();
			}
			if (randomnum1 == 5) 
			{
				decent2();
			}
			if (randomnum1 == 6) 
			{
				decent3();
			}
		}
	
		// Runs only when valuenum12 lies strictly between 1 and 5; otherwise the click still falls
		// through to the cleanup at the end with no outcome.
		if (reactionr == 4 && gamermaster.valuenum12 > 1 && gamermaster.valuenum12 < 5) 
		// STREAM SKILL CHECK
		{
			skillmax = 200.0f;
			mentalmax = 200.0f;
			knowledgemax = 200.0f;
			// skillmax is a float, so the division is floating point, and the result times 100 is
			// a percentage of 200. For example, skillpt 40 gives 0.2 and then 20, which passes the
			// skill > 19 tests.
			skill = gamerdata.skillpt / skillmax;
			mental = gamerdata.mentalpt / mentalmax;
			knowledge = gamerdata.knowledgept / knowledgemax;
			charisma = gamerdata.charismapt;
			perception = gamerdata.perceptionpt;
			endurance = gamerdata.endurancept;
			intelligence = gamerdata.intelligencept;
			skill = (skill * 100.0f);
			mental = (mental * 100.0f);
			knowledge = (knowledge * 100.0f);
			luck = gamerdata.luckpt;
		
			//TIERTYPE 1
			if (gamermaster.valuenum3 == 1) 
			{
				// valuenum3 selects the tier and valuenum11 the action within it. Each action
				// compares one stat with a fixed threshold: most integer stats use >= and the
				// percentages use >. An unmatched tier or action gives no outcome.
				if (gamermaster.valuenum11 == 1) 
				{ //WELCOME CHAT
					if (charisma >= 5) 
					{
						greatsuccess();
					}
					if (charisma < 5) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 2) 
				{ //ANSWER CHAT
					if (perception >= 10) 
					{
						greatsuccess();
					}
					if (perception < 10) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 3) 
				{ //MAKE JOKE
					if (charisma >= 15) 
					{
						greatsuccess();
					}
					if (charisma < 15) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 4) 
				{ // SHOW OFF MECHANICS
					// skill is a percentage of 200, so > 19 needs more than 38 skill points.
					if (skill > 19.0f) 
					{
						greatsuccess();
					}
					if (skill <= 19.0f) 
					{
						epicfail();
					}
				}
			}
		
			//TIERTYPE 2
			if (gamermaster.valuenum3 == 2) 
			{
				if (gamermaster.valuenum11 == 1) 
				{//IMPROVISE STORY
					if (perception >= 10) 
					{
						greatsuccess();
					}
					if (perception < 10) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 2) 
				{ //LORE TRIVIA
					// knowledge above 15 percent means more than 30 knowledge points.
					if (knowledge > 15.0f) 
					{
						greatsuccess();
					}
					if (knowledge <= 15.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 3) 
				{ //ACT
					// This uses strict >, unlike the other charisma tests, so charisma 15 fails
					// here while it passes the tier 1 joke.
					if (charisma > 15) 
					{
						greatsuccess();
					}
					if (charisma <= 15) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 4) 
				{ //DRUM
					if (intelligence >= 20) 
					{
						greatsuccess();
					}
					if (intelligence < 20) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 5) 
				{ // GUITAR
					if (intelligence >= 20) 
					{
						greatsuccess();
					}
					if (intelligence < 20) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 6) 
				{ //SING
					if (intelligence >= 20) 
					{
						greatsuccess();
					}
					if (intelligence < 20) 
					{
						epicfail();
					}
				}
			}
		
			//TIERTYPE 3
			if (gamermaster.valuenum3 == 3) 
			{
				if (gamermaster.valuenum11 == 1) 
				{//BEGINNER STRATEGIES
					// The thresholds here are 9 and 14 percent, which means more than 18 and more
					// than 28 knowledge points.
					if (knowledge > 9.0f) 
					{
						greatsuccess();
					}
					if (knowledge <= 9.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 2) 
				{ //RESEARCH STATS
					if (knowledge > 14.0f) 
					{
						greatsuccess();
					}
					if (knowledge <= 14.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 3) 
				{ //SHOW OFF MECHANICS
					if (skill > 19.0f) 
					{
						greatsuccess();
					}
					if (skill <= 19.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 4) 
				{ //TALK THROUGH STRATEGY
					if (intelligence >= 20) 
					{
						greatsuccess();
					}
					if (intelligence < 20) 
					{
						epicfail();
					}
				}
			}
		
			//TIERTYPE 4
			if (gamermaster.valuenum3 == 4) 
			{
				if (gamermaster.valuenum11 == 1) 
				{//PAY TRIBUTES
					if (skill > 9.0f) 
					{
						greatsuccess();
					}
					if (skill <= 9.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 2) 
				{ //LORE CHAT
					if (knowledge > 19.0f) 
					{
						greatsuccess();
					}
					if (knowledge <= 19.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 3) 
				{ //ENDURANCE CHALLENGE
					// endurance is read straight from gamerdata, not scaled, so 15 points are
					// enough.
					if (endurance >= 15) 
					{
						greatsuccess();
					}
					if (endurance < 15) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 4) 
				{ //SHOW OFF MECHANICS
					if (skill > 19.0f) 
					{
						greatsuccess();
					}
					if (skill <= 19.0f) 
					{
						epicfail();
					}
				}
			}
		
			//TIERTYPE 5
			if (gamermaster.valuenum3 == 5) 
			{
				if (gamermaster.valuenum11 == 1) 
				{//FORGE EQUIPMENT
					if (skill > 9.0f) 
					{
						greatsuccess();
					}
					if (skill <= 9.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 2) 
				{ //KNOWLEDGE CHALLENGE
					if (knowledge > 29.0f) 
					{
						greatsuccess();
					}
					if (knowledge <= 29.0f) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 3) 
				{ //WISDOM CHALLENGE
					if (perception >= 30) 
					{
						greatsuccess();
					}
					if (perception < 30) 
					{
						epicfail();
					}
				}
			
				if (gamermaster.valuenum11 == 4) 
				{ //SKILL CHALLENGE
					if (skill > 14.0f) 
					{
						greatsuccess();
					}
					if (skill <= 14.0f) 
					{
						epicfail();
					}
				}
			}
		}
	
		// Runs after every branch, even when no outcome fired, so the reaction object always
		// closes on click.
		gamermaster.valuenum8 = 0;
		offthis.SetActive(false);
	}
	
	// FUNCTIONS FOR EVENT REACTION
	void epicsuccess () {
		// The largest reward: +5 to valuenum1, against +2 for greatsuccess and -2 for epicfail.
		gamermaster.valuenum1 = (gamermaster.valuenum1 + 5);
      	success.SetActive(true);
		// angry is hidden first. happy is turned off and then on, so it goes through a
		// disable/enable cycle even if it was already showing.
		angry.SetActive(false);
		happy.SetActive(false);
		happy.SetActive(true);
     	//--- DATA ADJUSTABLE ---
		gamerdata.curmorale = (gamerdata.curmorale + 1);
		// Lowered by 4 and floored at zero; greatsuccess lowers it by 3 and epicfail raises it by
		// 6.
		gamermaster.extravaluenum13 = (gamermaster.extravaluenum13 - 4);
		if (gamermaster.extravaluenum13 < 0) {
			gamermaster.extravaluenum13 = 0;
		}
		//------------------
    }
	
	void greatsuccess () {
		// Same visuals and morale gain as epicsuccess, but with a smaller valuenum1 gain and a
		// smaller extravaluenum13 drop.
		gamermaster.valuenum1 = (gamermaster.valuenum1 + 2);
      	success.SetActive(true);
		angry.SetActive(false);
		happy.SetActive(false);
		happy.SetActive(true);
     	//--- DATA ADJUSTABLE ---
		gamerdata.curmorale = (gamerdata.curmorale + 1);
		gamermaster.extravaluenum13 = (gamermaster.extravaluenum13 - 3);
		if (gamermaster.extravaluenum13 < 0) {
			gamermaster.extravaluenum13 = 0;
		}
		//------------------
    }
	
	void epicfail () {
		gamermaster.valuenum1 =(gamermaster.valuenum1 - 2);
      	fail.SetActive(true);
		angry.SetActive(false);
		happy.SetActive(false);
		// Mirrors the success path: happy is hidden and angry is shown last.
		angry.SetActive(true);
     	//--- DATA ADJUSTABLE ---
		gamerdata.curmorale = (gamerdata.curmorale - 5);
		gamermaster.extravaluenum13 = (gamermaster.extravaluenum13 + 6);
		if (gamermaster.extravaluenum13 < 0) {
			gamermaster.extravaluenum13 = 0;
		}
		//------------------
    }
	
	/// <summary>
	/// decent1, decent2 and decent3 only show the shared decent object and adjust valuenum1 by +1,
	/// 0 and -1. They leave morale and extravaluenum13 untouched.
	/// </summary>
	void decent1 () {
		gamermaster.valuenum1 = (gamermaster.valuenum1 + 1);
      	decent.SetActive(true);
    }
	
	void decent2 () {
      	decent.SetActive(true);
    }
	
	void decent3 () {
		gamermaster.valuenum1 = (gamermaster.valuenum1 - 1);
      	decent.SetActive(true);
    }

}
