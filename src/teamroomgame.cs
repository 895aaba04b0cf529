/*
 * Handles a click on one of two choices for the room held in gamermaster.valuenum1. Choice 1
 * copies gamerdata.gamepick1 and esportname into that room's slots, passes the name to newsmaster,
 * sets trigger codes and hides off; choice 2 opens esportpicker and hides off.
 */
using UnityEngine;

// Token: 0x0200001E RID: 30
public class teamroomgame : MonoBehaviour
{
	// Token: 0x06000077 RID: 119 RVA: 0x00004CEC File Offset: 0x00002EEC
	private void OnClick()
	{
		// The room menu sets valuenum1 to 1 to 5 before this panel opens; any other value skips
		// the slot writes but still sets the triggers below.
		this.roomnumber = gamermaster.valuenum1;
		if (this.choicenr == 1)
		{
			if (this.roomnumber == 1)
			{
				gamerdata.streamfollowers = gamerdata.gamepick1;
				gamerdata.libgame1 = gamerdata.esportname;
				newsmaster.content = gamerdata.libgame1;
			}
			if (this.roomnumber == 2)
			{
				gamerdata.streamsubs = gamerdata.gamepick1;
				gamerdata.libgame2 = gamerdata.esportname;
				newsmaster.content = gamerdata.libgame2;
			}
			if (this.roomnumber == 3)
			{
				gamerdata.gamesowned = gamerdata.gamepick1;
				gamerdata.libgame3 = gamerdata.esportname;
				newsmaster.content = gamerdata.libgame3;
			}
			if (this.roomnumber == 4)
			{
				gamerdata.neutralowned = gamerdata.gamepick1;
				gamerdata.libgame4 = gamerdata.esportname;
				newsmaster.content = gamerdata.libgame4;
			}
			if (this.roomnumber == 5)
			{
				gamerdata.neutralrank1 = gamerdata.gamepick1;
				gamerdata.libgame5 = gamerdata.esportname;
				newsmaster.content = gamerdata.libgame5;
			}
			gamermaster.incomingnews = 55;
			gamermaster.gametrigger = 55;
			gamermaster.storytrigger = 22;
			this.off.SetActive(false);
		}
		if (this.choicenr == 2)
		{
			this.esportpicker.SetActive(true);
			this.off.SetActive(false);
		}
	}

	// Token: 0x04000113 RID: 275
	public int choicenr;

	// Token: 0x04000114 RID: 276
	public GameObject esportpicker;

	// Token: 0x04000115 RID: 277
	public GameObject off;

	// Token: 0x04000116 RID: 278
	private int roomnumber;
}
