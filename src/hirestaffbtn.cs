using UnityEngine;

/// <summary>
/// Organization > Hire staff: staffs the room given by roomnr, 1 the administration office
/// (painting9), 2 the broadcast center (painting10), 3 the storage room (painting11), and posts a
/// news message. assignlockmain and merchandisemain read the staff.
/// </summary>
public class hirestaffbtn : MonoBehaviour {

	public int roomnr;
	public GameObject newsmessage;

	void OnClick () {
		if (roomnr == 1) {
			gamerdata.painting9 = 1;
			newsmaster.content = "Administration staff hired!";
			newsmaster.content2 = "Your administration staff can now take on tasks.\n\nGo to Organization > Tasks to get started!";
		}
		if (roomnr == 2) {
			gamerdata.painting10 = 1;
			newsmaster.content = "Broadcasters hired!";
			newsmaster.content2 = "Your broadcasters have moved in to the broadcast center.";
		}
		if (roomnr == 3) {
			gamerdata.painting11 = 1;
			newsmaster.content = "Service staff hired!";
			newsmaster.content2 = "Your service staff can now take care of your merchandise.\n\nGo to Organization > Merchandise to get started!";
		}
		gamermaster.incomingnews = 65;
		newsmessage.SetActive(true);
	}
}
