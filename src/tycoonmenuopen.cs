using UnityEngine;

// Token: 0x0200003D RID: 61
public class tycoonmenuopen : MonoBehaviour
{
	// Token: 0x060000BF RID: 191 RVA: 0x000226CC File Offset: 0x000208CC
	private void OnClick()
	{
		// Every menunr first runs the same reset: hide hoverstorage, snap the camera to the
		// overview, park the menu at y 850 with the down button shown, and push the notifiers out
		// to y 1000. tycoonbackbtn undoes the camera, notifier and hoverstorage parts.
		this.hoverstorage.SetActive(false);
		// This zero-length snap makes the 0.2 s zoom below always start from the overview
		// position.
		TweenPosition.Begin(this.Kamera.gameObject, 0f, new Vector3(0f, 0f, -650f));
		TweenPosition.Begin(this.Menu.gameObject, 0f, new Vector3(0f, 850f, 0f));
		this.Gamemenudown.SetActive(true);
		this.Gamemenuup.SetActive(false);
		TweenPosition.Begin(this.notifiers.gameObject, 0f, new Vector3(0f, 1000f, 0f));
		// Menus 1, 2 and 8 are single screens with the typing sound. A menunr outside 1 to 8 runs
		// only the reset.
		if (this.menunr == 8)
		{
			this.administrationui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(315f, -25f, -200f));
			this.typingsound.SetActive(true);
		}
		// Menus 3 to 7 are the five team rooms. They share esportroomui and pass the room as
		// valuenum1 = menunr - 2, which teamroomgame reads.
		if (this.menunr == 7)
		{
			gamermaster.valuenum1 = 5;
			this.esportroomui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(315f, 184f, -200f));
			this.playsounds5.SetActive(true);
		}
		if (this.menunr == 6)
		{
			gamermaster.valuenum1 = 4;
			this.esportroomui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(-315f, -234f, -200f));
			this.playsounds4.SetActive(true);
		}
		if (this.menunr == 5)
		{
			gamermaster.valuenum1 = 3;
			this.esportroomui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(-315f, 185f, -200f));
			this.playsounds3.SetActive(true);
		}
		if (this.menunr == 4)
		{
			gamermaster.valuenum1 = 2;
			this.esportroomui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(0f, -234f, -200f));
			this.playsounds2.SetActive(true);
		}
		if (this.menunr == 3)
		{
			gamermaster.valuenum1 = 1;
			this.esportroomui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(0f, 184f, -200f));
			this.playsounds1.SetActive(true);
		}
		if (this.menunr == 2)
		{
			this.broadcastui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(-315f, -25f, -200f));
			this.typingsound.SetActive(true);
		}
		if (this.menunr == 1)
		{
			this.myofficeui.SetActive(true);
			TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(0f, -25f, -200f));
			this.typingsound.SetActive(true);
		}
	}

	// Token: 0x0400016E RID: 366
	public GameObject Menu;

	// Token: 0x0400016F RID: 367
	public GameObject Kamera;

	// Token: 0x04000170 RID: 368
	public GameObject Gamemenudown;

	// Token: 0x04000171 RID: 369
	public GameObject Gamemenuup;

	// Token: 0x04000172 RID: 370
	public GameObject esportroomui;

	// Token: 0x04000173 RID: 371
	public GameObject myofficeui;

	// Token: 0x04000174 RID: 372
	public GameObject broadcastui;

	// Token: 0x04000175 RID: 373
	public GameObject administrationui;

	// Token: 0x04000176 RID: 374
	public int menunr;

	// Token: 0x04000177 RID: 375
	public GameObject hoverstorage;

	// Token: 0x04000178 RID: 376
	public GameObject notifiers;

	// Token: 0x04000179 RID: 377
	public GameObject playsounds1;

	// Token: 0x0400017A RID: 378
	public GameObject playsounds2;

	// Token: 0x0400017B RID: 379
	public GameObject playsounds3;

	// Token: 0x0400017C RID: 380
	public GameObject playsounds4;

	// Token: 0x0400017D RID: 381
	public GameObject playsounds5;

	// Token: 0x0400017E RID: 382
	public GameObject typingsound;
}
