/*
 * Each time the object is enabled, rolls a fresh set of reaction cards. It draws a morale
 * threshold and a look requirement built from a random stat code and threshold. Then, depending on
 * the stream type in gamermaster.valuenum3, it chooses which three of the four card objects appear
 * and what title, description and requirement the labels carry. The rolled numbers are copied into
 * static gamermaster fields, so code reading them sees the same values the labels show. All cards
 * are hidden before the chosen ones are switched back on, so no card from a previous enable stays
 * visible.
 */
using System;
using UnityEngine;

public class reactionmaster : MonoBehaviour
{
	/// <summary>
	/// Runs on every enable, so reopening rerolls everything. Random.Range with int arguments
	/// excludes its upper bound, and that sets every range below.
	/// </summary>
	private void OnEnable()
	{
		// The morale threshold is 15 to 49; the same value feeds the funny label and
		// extravaluenum15.
		this.totalmorale = UnityEngine.Random.Range(15, 50);
		this.funnyreq.text = this.totalmorale + "+ Morale";
		gamermaster.extravaluenum15 = this.totalmorale;
		// Both are cleared here but overwritten at the end of the method from showcardroll and
		// cardcontent1.
		gamermaster.valuenum12 = 0;
		gamermaster.valuenum11 = 0;
		// The threshold is 1 to 39. It is rolled and stored in valuenum13 even when lookcontent
		// hides it behind ???.
		this.totalcharisma = UnityEngine.Random.Range(1, 40);
		// lookcontent is 1 to 14. Values 1 to 3 show the stat with ??? instead of a number, and 4
		// is the only Luck case with a number. Odd values 5 to 13 give Charisma, and even values 6
		// to 14 give Perception. Example: lookcontent 8 with totalcharisma 22 shows "22+
		// Perception".
		this.lookcontent = UnityEngine.Random.Range(1, 15);
		if (this.lookcontent == 1)
		{
			this.basedon = "??? Luck";
		}
		if (this.lookcontent == 2)
		{
			this.basedon = "??? Charisma";
		}
		if (this.lookcontent == 3)
		{
			this.basedon = "??? Perception";
		}
		if (this.lookcontent == 4)
		{
			this.basedon = this.totalcharisma + "+ Luck";
		}
		if (this.lookcontent == 5)
		{
			this.basedon = this.totalcharisma + "+ Charisma";
		}
		if (this.lookcontent == 6)
		{
			this.basedon = this.totalcharisma + "+ Perception";
		}
		if (this.lookcontent == 7)
		{
			this.basedon = this.totalcharisma + "+ Charisma";
		}
		if (this.lookcontent == 8)
		{
			this.basedon = this.totalcharisma + "+ Perception";
		}
		if (this.lookcontent == 9)
		{
			this.basedon = this.totalcharisma + "+ Charisma";
		}
		if (this.lookcontent == 10)
		{
			this.basedon = this.totalcharisma + "+ Perception";
		}
		if (this.lookcontent == 11)
		{
			this.basedon = this.totalcharisma + "+ Charisma";
		}
		if (this.lookcontent == 12)
		{
			this.basedon = this.totalcharisma + "+ Perception";
		}
		if (this.lookcontent == 13)
		{
			this.basedon = this.totalcharisma + "+ Charisma";
		}
		if (this.lookcontent == 14)
		{
			this.basedon = this.totalcharisma + "+ Perception";
		}
		// valuenum14 carries the stat choice as the 1 to 14 code rather than as text, so readers
		// must apply the mapping above to know which stat it is.
		gamermaster.valuenum13 = this.totalcharisma;
		gamermaster.valuenum14 = this.lookcontent;
		this.lookreq.text = this.basedon;
		// All four cards start hidden; if valuenum3 matches none of the branches below, they stay
		// hidden.
		this.lookcard.SetActive(false);
		this.funnycard.SetActive(false);
		this.talkcard.SetActive(false);
		this.specialcard.SetActive(false);
		// Custom (6) is treated as Casual, and the change is written back to
		// gamermaster.valuenum3, so it reads 1 after this call.
		if (gamermaster.valuenum3 == 6)
		{
			gamermaster.valuenum3 = 1;
		}
		if (gamermaster.valuenum3 == 1)
		{
			// showcardroll is 1 to 5. Rolls 1 and 5 show the look, funny and talk cards. Rolls 2
			// to 4 show the look, special and talk cards and fill the title, description and
			// requirement labels, so the special card appears in three of five rolls.
			this.showcardroll = UnityEngine.Random.Range(1, 6);
			if (this.showcardroll > 1 && this.showcardroll < 5)
			{
				this.cardtitel.text = "Casual";
				// cardcontent1 is 1 to 4. The description and requirement come from two parallel
				// tables indexed by the same value, so 3 gives the tryhard text with 15+ Charisma.
				this.cardcontent1 = UnityEngine.Random.Range(1, 5);
				if (this.cardcontent1 == 1)
				{
					// Only this option fills content1, using the genre string from
					// gameshop.MusicGenre, and it is used only in this message.
					this.content1 = gameshop.MusicGenre();
					this.carddesc.text = "Play " + this.content1 + " music clip! Oyeaaaah!!!";
				}
				if (this.cardcontent1 == 2)
				{
					this.carddesc.text = "Troll your chat!!\nTry to fail at the game";
				}
				if (this.cardcontent1 == 3)
				{
					this.carddesc.text = "Tryhard mode!\nTry very hard to win";
				}
				if (this.cardcontent1 == 4)
				{
					this.carddesc.text = "Artist at work!\nShow creative gameplay";
				}
				if (this.cardcontent1 == 1)
				{
					this.requires.text = "5+ Charisma";
				}
				if (this.cardcontent1 == 2)
				{
					this.requires.text = "10+ Perception";
				}
				if (this.cardcontent1 == 3)
				{
					this.requires.text = "15+ Charisma";
				}
				if (this.cardcontent1 == 4)
				{
					this.requires.text = "20+ Skill";
				}
			}
			// The same roll-to-card mapping is repeated in every stream branch, so changing which
			// cards a roll shows means editing all five branches.
			if (this.showcardroll == 1)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 2)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 3)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 4)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 5)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
		}
		if (gamermaster.valuenum3 == 2)
		{
			this.showcardroll = UnityEngine.Random.Range(1, 6);
			if (this.showcardroll > 1 && this.showcardroll < 5)
			{
				this.cardtitel.text = "Review";
				// Review has six options instead of four; options 4 to 6 share the 20+
				// Intelligence requirement.
				this.cardcontent1 = UnityEngine.Random.Range(1, 7);
				if (this.cardcontent1 == 1)
				{
					this.carddesc.text = "First impression";
				}
				if (this.cardcontent1 == 2)
				{
					this.carddesc.text = "Constructive criticism";
				}
				if (this.cardcontent1 == 3)
				{
					this.carddesc.text = "Funny criticism";
				}
				if (this.cardcontent1 == 4)
				{
					this.carddesc.text = "Worst game ever!\nGive bad rating 1/10";
				}
				if (this.cardcontent1 == 5)
				{
					this.carddesc.text = "Decent game.\nGive score 5/10";
				}
				if (this.cardcontent1 == 6)
				{
					this.carddesc.text = "Give perfect score 10/10.\nBest game ever!!";
				}
				if (this.cardcontent1 == 1)
				{
					this.requires.text = "10+ Perception";
				}
				if (this.cardcontent1 == 2)
				{
					this.requires.text = "15+ Knowledge";
				}
				if (this.cardcontent1 == 3)
				{
					this.requires.text = "15+ Charisma";
				}
				if (this.cardcontent1 == 4)
				{
					this.requires.text = "20+ Intelligence";
				}
				if (this.cardcontent1 == 5)
				{
					this.requires.text = "20+ Intelligence";
				}
				if (this.cardcontent1 == 6)
				{
					this.requires.text = "20+ Intelligence";
				}
			}
			if (this.showcardroll == 1)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 2)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 3)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 4)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 5)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
		}
		if (gamermaster.valuenum3 == 3)
		{
			this.showcardroll = UnityEngine.Random.Range(1, 6);
			if (this.showcardroll > 1 && this.showcardroll < 5)
			{
				this.cardtitel.text = "Walkthrough";
				// Walkthrough follows the Casual layout, with four options and their own
				// requirement table.
				this.cardcontent1 = UnityEngine.Random.Range(1, 5);
				if (this.cardcontent1 == 1)
				{
					this.carddesc.text = "Show hidden secrets";
				}
				if (this.cardcontent1 == 2)
				{
					this.carddesc.text = "Tutorial gameplay";
				}
				if (this.cardcontent1 == 3)
				{
					this.carddesc.text = "Complete hard quest";
				}
				if (this.cardcontent1 == 4)
				{
					this.carddesc.text = "Solving a hard puzzle";
				}
				if (this.cardcontent1 == 1)
				{
					this.requires.text = "10+ Knowledge";
				}
				if (this.cardcontent1 == 2)
				{
					this.requires.text = "15+ Knowledge";
				}
				if (this.cardcontent1 == 3)
				{
					this.requires.text = "20+ Skill";
				}
				if (this.cardcontent1 == 4)
				{
					this.requires.text = "20+ Intelligence";
				}
			}
			if (this.showcardroll == 1)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 2)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 3)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 4)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 5)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
		}
		if (gamermaster.valuenum3 == 4)
		{
			this.showcardroll = UnityEngine.Random.Range(1, 6);
			if (this.showcardroll > 1 && this.showcardroll < 5)
			{
				this.cardtitel.text = "Speedrun";
				// Speedrun follows the same layout. Option 3 is the only place a card requires
				// Endurance.
				this.cardcontent1 = UnityEngine.Random.Range(1, 5);
				if (this.cardcontent1 == 1)
				{
					this.carddesc.text = "Try a special trick";
				}
				if (this.cardcontent1 == 2)
				{
					this.carddesc.text = "Go for rare achievement";
				}
				if (this.cardcontent1 == 3)
				{
					this.carddesc.text = "Try record score";
				}
				if (this.cardcontent1 == 4)
				{
					this.carddesc.text = "Try a very hard move";
				}
				if (this.cardcontent1 == 1)
				{
					this.requires.text = "10+ Skill";
				}
				if (this.cardcontent1 == 2)
				{
					this.requires.text = "20+ Knowledge";
				}
				if (this.cardcontent1 == 3)
				{
					this.requires.text = "15+ Endurance";
				}
				if (this.cardcontent1 == 4)
				{
					this.requires.text = "20+ Skill";
				}
			}
			if (this.showcardroll == 1)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 2)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 3)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 4)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 5)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
		}
		if (gamermaster.valuenum3 == 5)
		{
			this.showcardroll = UnityEngine.Random.Range(1, 6);
			// Unlike the other branches, this one sets the title and draws cardcontent1 before
			// checking the roll. As a result, rolls 1 and 5 still get a title and description,
			// while the requirement label keeps whatever text it had before.
			this.cardtitel.text = "Tips & Tricks";
			this.cardcontent1 = UnityEngine.Random.Range(1, 5);
			if (this.showcardroll > 1 && this.showcardroll < 5)
			{
				this.cardtitel.text = "Tips & Tricks";
				// For rolls 2 to 4, cardcontent1 is drawn again and replaces the first draw; the
				// final value is the one that reaches valuenum11.
				this.cardcontent1 = UnityEngine.Random.Range(1, 5);
				if (this.cardcontent1 == 1)
				{
					this.carddesc.text = "Perform skilled move";
				}
				if (this.cardcontent1 == 2)
				{
					this.carddesc.text = "10 great gameplay tips";
				}
				if (this.cardcontent1 == 3)
				{
					this.carddesc.text = "Show a few pro tricks";
				}
				if (this.cardcontent1 == 4)
				{
					this.carddesc.text = "Show some 1337 skills";
				}
				if (this.cardcontent1 == 1)
				{
					this.requires.text = "10+ Skill";
				}
				if (this.cardcontent1 == 2)
				{
					this.requires.text = "30+ Knowledge";
				}
				if (this.cardcontent1 == 3)
				{
					this.requires.text = "30+ Perception";
				}
				if (this.cardcontent1 == 4)
				{
					this.requires.text = "15+ Skill";
				}
			}
			// Sets the description again from the final cardcontent1. For rolls 2 to 4 this
			// repeats the text just set; for rolls 1 and 5 it is the only place the description is
			// filled.
			if (this.cardcontent1 == 1)
			{
				this.carddesc.text = "Perform skilled move";
			}
			if (this.cardcontent1 == 2)
			{
				this.carddesc.text = "10 great gameplay tips";
			}
			if (this.cardcontent1 == 3)
			{
				this.carddesc.text = "Show a few pro tricks";
			}
			if (this.cardcontent1 == 4)
			{
				this.carddesc.text = "Show some 1337 skills";
			}
			if (this.showcardroll == 1)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 2)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 3)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 4)
			{
				this.lookcard.SetActive(true);
				this.specialcard.SetActive(true);
				this.talkcard.SetActive(true);
			}
			if (this.showcardroll == 5)
			{
				this.lookcard.SetActive(true);
				this.funnycard.SetActive(true);
				this.talkcard.SetActive(true);
			}
		}
		// These fields are not reset on enable. If no branch ran, the previous enable's values are
		// written. In rolls 1 and 5 of branches 1 to 4, cardcontent1 also keeps its earlier value.
		gamermaster.valuenum12 = this.showcardroll;
		gamermaster.valuenum11 = this.cardcontent1;
	}

	/// <summary>
	/// The title, description and requirement labels change only on the rolls that show the special
	/// card, apart from the Tips &amp; Tricks handling noted above.
	/// </summary>
	public UILabel carddesc;

	public UILabel cardtitel;

	public UILabel requires;

	/// <summary>
	/// Shows basedon, the look requirement text.
	/// </summary>
	public UILabel lookreq;

	/// <summary>
	/// Shows the morale threshold as "N+ Morale".
	/// </summary>
	public UILabel funnyreq;

	/// <summary>
	/// After any of the five stream branches runs, exactly three of these four objects are active;
	/// none are active if no branch runs.
	/// </summary>
	public GameObject lookcard;

	public GameObject funnycard;

	public GameObject talkcard;

	public GameObject specialcard;

	/// <summary>
	/// Set only by the Casual music option.
	/// </summary>
	private string content1;

	/// <summary>
	/// 1 to 5 once a branch has run; it decides which three cards show.
	/// </summary>
	private int showcardroll;

	/// <summary>
	/// Index into the current stream type's tables: 1 to 4, or 1 to 6 for Review.
	/// </summary>
	private int cardcontent1;

	/// <summary>
	/// 1 to 14, selecting the look stat and whether its threshold is shown.
	/// </summary>
	private int lookcontent;

	/// <summary>
	/// 1 to 39; used as the look threshold.
	/// </summary>
	private int totalcharisma;

	/// <summary>
	/// 15 to 49; used as the morale threshold.
	/// </summary>
	private int totalmorale;

	private string basedon;
}
