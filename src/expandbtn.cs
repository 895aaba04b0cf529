/*
 * Finishes building one room when clicked, with buildingnr choosing which one; only the values 1
 * to 8 have an effect. Each branch sets one gamerdata field to 1 and deducts 30000 credits for
 * gaming rooms or 40000 for the other rooms. It fills newsmaster with a title and body, sets
 * incomingnews to 65 and gametrigger to 22, and shows the news message. It then calls updaterooms,
 * which sets a second gamerdata field for the same buildingnr, and finally hides the button. Any
 * other buildingnr makes the click do nothing.
 */
using UnityEngine;

public class expandbtn : MonoBehaviour
{
	/// <summary>
	/// Set per button instance; identifies the room this button completes.
	/// </summary>
	public int buildingnr;
	public GameObject thisbutton;
	/// <summary>
	/// News popup object activated after newsmaster has been filled.
	/// </summary>
	public GameObject newsmessage;
	
	private int esportroom1, esportroom2, esportroom3, esportroom4, esportroom5, broadcastcenter, adminroom, storageroom;

    /// <summary>
    /// The branches are independent ifs, but only one can match since buildingnr does not change
    /// inside them.
    /// </summary>
    void OnClick()
	{	
		// Worked example for buildingnr 1: gamerexp becomes 1, credits drop by 30000, and
		// updaterooms then sets bonusenergy to 1.
		if(buildingnr == 1)
		{
			//gaming room 1 complete
			gamerdata.gamerexp = 1;
			// content holds the title and content2 the body; both are written before newsmessage
			// is shown.
			newsmaster.content = "Gaming room complete!";
			newsmaster.content2 = "You have paid $30000 for furniture and hardware.\n\nYou need to click in to the room view " +
                                  " > Setup room to get started!";
			gamerdata.credits -= 30000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			// Hiding the button after the charge means an inactive button cannot be clicked to pay
			// for the same room twice.
			thisbutton.SetActive(false);
		}
		// Administration office: 40000 credits. Unlike the gaming rooms, it sets no first field
		// here and relies only on updaterooms, which sets perceptionpt.
		if(buildingnr == 2)
		{
			//administration office complete
			newsmaster.content = "Administration office complete!";
			newsmaster.content2 = "You have paid $40000 for furniture and hardware. You can now hire new staff to this room." +
                                  "\n\nGo to Organization > Hire staff to get started!";
			gamerdata.credits -= 40000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
		if(buildingnr == 3)
		{
			//gaming room 2 complete
			gamerdata.exptolevel = 1;
			newsmaster.content = "Gaming room complete!";
			newsmaster.content2 = "You have paid $30000 for furniture and hardware.\n\nClick Setup Room to place gear and " +
                                  "furniture in the room.";
			gamerdata.credits -= 30000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
		if(buildingnr == 4)
		{
			//broadcast center complete
			newsmaster.content = "Broadcast center complete!";
			newsmaster.content2 = "You have paid $40000 for furniture and hardware. You can now hire new staff to this room." +
                                  "\n\nGo to Organization > Hire staff to get started!";
			gamerdata.credits -= 40000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
		if(buildingnr == 5)
		{
			//gaming room 3 complete
			gamerdata.bonusskillpt = 1;
			newsmaster.content = "Gaming room complete!";
			newsmaster.content2 = "You have paid $30000 for furniture and hardware.\n\nClick Setup Room to place gear and " +
                                  "furniture in the room.";
			gamerdata.credits -= 30000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
		if(buildingnr == 6)
		{
			//storage room complete
			newsmaster.content = "Storage room complete!";
			newsmaster.content2 = "You have paid $40000 for furniture and hardware. You can now hire new staff to this room." +
                                  "\n\nGo to Organization > Hire staff to get started!";
			gamerdata.credits -= 40000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
		if(buildingnr == 7)
		{
			//gaming room 4 complete
			gamerdata.bonusmentalpt = 1;
			newsmaster.content = "Gaming room complete!";
			newsmaster.content2 = "You have paid $30000 for furniture and hardware. Click Setup Room to place gear and " +
                                  "furniture in the room.";
			gamerdata.credits -= 30000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
		if(buildingnr == 8)
		{
			//gaming room 5 complete
			gamerdata.bonusknowledgept = 1;
			newsmaster.content = "Gaming room complete!";
			newsmaster.content2 = "You have paid $30000 for furniture and hardware. Click Setup Room to place gear and " +
                                  "furniture in the room.";
			gamerdata.credits -= 30000;
			gamermaster.incomingnews = 65;
			newsmessage.SetActive(true);
			gamermaster.gametrigger = 22;
			updaterooms();
			thisbutton.SetActive(false);
		}
	}
				
	/// <summary>
	/// Sets the second field for the room just completed; for example 4 sets attributept and 8 sets
	/// gamerlevel. It is called only from the matching OnClick branch, so it runs once for each
	/// completed room.
	/// </summary>
	void updaterooms()
	{
		//gaming room 1 complete
		if(buildingnr == 1)
		{
			gamerdata.bonusenergy = 1;
		}
		//administration office complete
		if(buildingnr == 2)
		{
			gamerdata.perceptionpt = 1;
		}
		//gaming room 2 complete
		if(buildingnr == 3)
		{
			gamerdata.bonusmorale = 1;
		}
		//broadcast center complete
		if(buildingnr == 4)
		{
			gamerdata.attributept = 1;
		}
		//gaming room 3 complete
		if(buildingnr == 5)
		{
			gamerdata.curmorale = 1;
		}
		//storage room complete
		if(buildingnr == 6)
		{
			gamerdata.endurancept = 1;
		}
		//gaming room 4 complete
		if(buildingnr == 7)
		{
			gamerdata.maxmorale = 1;
		}
		//gaming room 5 complete
		if(buildingnr == 8)
		{
			gamerdata.gamerlevel = 1;
		}
		
		
	}
}
