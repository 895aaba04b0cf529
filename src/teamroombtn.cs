using UnityEngine;

// Token: 0x0200001D RID: 29
public class teamroombtn : MonoBehaviour
{
	// Token: 0x06000075 RID: 117 RVA: 0x00004CC8 File Offset: 0x00002EC8
	private void OnClick()
	{
		// Only opens the target; closing it is left to other controls.
		this.openthis.SetActive(true);
	}

	public GameObject openthis;
}
