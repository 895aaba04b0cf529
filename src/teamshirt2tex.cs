using UnityEngine;

// Token: 0x02000032 RID: 50
public class teamshirt2tex : MonoBehaviour
{
	// Token: 0x060000A6 RID: 166 RVA: 0x0001EC9C File Offset: 0x0001CE9C
	private void OnEnable()
	{
		// shirtcolor is appended to the path, and a value with no matching texture leaves
		// mainTexture null.
		base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Teamshirts/teamshirt" + gamerdata.shirtcolor, typeof(Texture)) as Texture);
	}
}
