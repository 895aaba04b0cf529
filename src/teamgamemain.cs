using UnityEngine;

// Token: 0x0200001B RID: 27
public class teamgamemain : MonoBehaviour
{
	// Token: 0x06000070 RID: 112 RVA: 0x00004C14 File Offset: 0x00002E14
	private void OnEnable()
	{
		// Set only on enable, so a name changed while this is shown stays stale until re-enabled.
		this.teamgame.text = gamerdata.esportname;
	}

	public UILabel teamgame;
}
