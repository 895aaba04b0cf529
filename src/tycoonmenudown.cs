using UnityEngine;

// Token: 0x0200003C RID: 60
public class tycoonmenudown : MonoBehaviour
{
	// Token: 0x060000BC RID: 188 RVA: 0x000225F8 File Offset: 0x000207F8
	private void OnClick()
	{
		// Does nothing while menulock is non-zero.
		if (gamermaster.menulock == 0)
		{
			gamermaster.gametrigger = 11;
			// Snapping above the screen first means the slide to y 75 always starts from the top,
			// wherever the menu was.
			TweenPosition.Begin(this.Menu.gameObject, 0f, new Vector3(0f, 850f, 0f));
			TweenPosition.Begin(this.Menu.gameObject, 0.2f, new Vector3(0f, 75f, 0f));
			this.Gamemenuup.SetActive(true);
			this.Gamemenudown.SetActive(false);
		}
	}

	// Token: 0x0400016B RID: 363
	public GameObject Menu;

	// Token: 0x0400016C RID: 364
	public GameObject Gamemenudown;

	// Token: 0x0400016D RID: 365
	public GameObject Gamemenuup;
}
