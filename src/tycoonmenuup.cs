using UnityEngine;

// Token: 0x0200003E RID: 62
public class tycoonmenuup : MonoBehaviour
{
	// Token: 0x060000C1 RID: 193 RVA: 0x00022A54 File Offset: 0x00020C54
	private void OnClick()
	{
		// Mirrors tycoonmenudown: snap to the open spot, then slide back above the screen. Unlike
		// it, there is no menulock check.
		TweenPosition.Begin(this.Menu.gameObject, 0f, new Vector3(0f, 75f, 0f));
		TweenPosition.Begin(this.Menu.gameObject, 0.2f, new Vector3(0f, 850f, 0f));
		this.Gamemenudown.SetActive(true);
		this.Gamemenuup.SetActive(false);
	}

	// Token: 0x0400017F RID: 383
	public GameObject Menu;

	// Token: 0x04000180 RID: 384
	public GameObject Gamemenudown;

	// Token: 0x04000181 RID: 385
	public GameObject Gamemenuup;
}
