/*
 * Each time the component is enabled, it reads the player's energy and morale and a feeling mode,
 * then picks a status text and a mood face texture. It writes both, along with the nickname, to
 * the UI labels. The checks run one after another with no else, so a later match overwrites an
 * earlier one.
 */
using UnityEngine;

public class statuswindow : MonoBehaviour
{	public UILabel mynick;
	public UILabel statustext;
	
	private string status;
	private int feelings;
	
	private string status2;
	
	public GameObject icon;
	
	void OnEnable()
	{
		// Only values 0 to 7 select a mood branch below.
		feelings = gamermaster.feelingmode;
		
		if(gamerdata.curenergy>=30 && gamerdata.curmorale>=30 && feelings==0)
		{	status="Feeling okay";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy2",typeof(Texture))as Texture;
		}
		if(gamerdata.curenergy>=30 && gamerdata.curmorale>=30 && feelings==1)
		{	status="Inspired";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy3",typeof(Texture))as Texture;
		}
		if(gamerdata.curenergy>=30 && gamerdata.curmorale>=30 && feelings==2)
		{	status="Confident";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy3",typeof(Texture))as Texture;
		}
		if(gamerdata.curenergy>=30 && gamerdata.curmorale>=30 && feelings==3)
		{	status="Eager";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy3",typeof(Texture))as Texture;
		}
		// Mode 4 needs morale of at least 60, not 30. With energy 50, morale 45 and mode 4, this
		// block does not fire.
		if(gamerdata.curenergy>=30 && gamerdata.curmorale>=60 && feelings==4)
		{	status="Feeling great!";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy3",typeof(Texture))as Texture;
		}
		
		if(gamerdata.curmorale<25 && feelings==0)
		{	status="Feeling okay";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy2",typeof(Texture))as Texture;
		}
		if(gamerdata.curmorale<25 && feelings==5)
		{	status="Nervous";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy1",typeof(Texture))as Texture;
		}
		// Each negative mood has its own morale ceiling, so Enraged needs morale under 5.
		if(gamerdata.curmorale<15 && feelings==6)
		{	status="Unmotivated";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy1",typeof(Texture))as Texture;
		}
		if(gamerdata.curmorale<5 && feelings==7)
		{	status="Enraged";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy1",typeof(Texture))as Texture;
		}
		
		// These energy checks run last, so they override any mood set above, and below 15
		// Exhausted replaces Tired.
		if(gamerdata.curenergy<30)
		{	status="Tired";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy2",typeof(Texture))as Texture;
		}
		if(gamerdata.curenergy<15)
		{	status="Exhausted";
			icon.GetComponent<UITexture>().mainTexture=Resources.Load("Moodhead/happy1",typeof(Texture))as Texture;
		}
		
		
		// If no check matched, status keeps its value from the last enable (null the first time)
		// and the icon is left as it was.
		statustext.text=status;
		mynick.text=gamerdata.nickname;
	}
}
