using UnityEngine;

// Token: 0x02000038 RID: 56
public class tycoonbackbtn : MonoBehaviour
{
	// Token: 0x060000B3 RID: 179 RVA: 0x00021410 File Offset: 0x0001F610
	private void OnClick()
	{
		// Undoes tycoonmenuopen: the camera returns to the overview depth and the notifiers return
		// from y 1000 to their rest spot.
		TweenPosition.Begin(this.Kamera.gameObject, 0.2f, new Vector3(0f, 0f, -650f));
		TweenPosition.Begin(this.notifiers.gameObject, 0.2f, new Vector3(0f, 0f, 0f));
		// Every room sound is stopped, because this button does not know which room turned one on.
		this.typingsound.SetActive(false);
		this.playsounds1.SetActive(false);
		this.playsounds2.SetActive(false);
		this.playsounds3.SetActive(false);
		this.playsounds4.SetActive(false);
		this.playsounds5.SetActive(false);
		// hoverstorage was hidden when the room opened.
		this.hoverstorage.SetActive(true);
		this.thisroomui.SetActive(false);
	}

	// Token: 0x04000154 RID: 340
	public GameObject Kamera;

	// Token: 0x04000155 RID: 341
	public GameObject thisroomui;

	// Token: 0x04000156 RID: 342
	public GameObject hoverstorage;

	// Token: 0x04000157 RID: 343
	public GameObject notifiers;

	// Token: 0x04000158 RID: 344
	public GameObject typingsound;

	// Token: 0x04000159 RID: 345
	public GameObject playsounds1;

	// Token: 0x0400015A RID: 346
	public GameObject playsounds2;

	// Token: 0x0400015B RID: 347
	public GameObject playsounds3;

	// Token: 0x0400015C RID: 348
	public GameObject playsounds4;

	// Token: 0x0400015D RID: 349
	public GameObject playsounds5;
}
