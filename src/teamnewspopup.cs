using System.Collections;
using UnityEngine;

// Token: 0x0200001C RID: 28
public class teamnewspopup : MonoBehaviour
{
	// Token: 0x06000072 RID: 114 RVA: 0x00004C40 File Offset: 0x00002E40
	private void OnEnable()
	{
		// Zero-duration tweens jump at once, so the window starts high off-screen and shrunk to
		// nothing before play runs.
		TweenPosition.Begin(this.window, 0f, new Vector3(0f, 632f, 710f));
		TweenScale.Begin(this.window, 0f, new Vector3(0f, 0f, 710f));
		base.StartCoroutine("play");
	}

	// Token: 0x06000073 RID: 115 RVA: 0x00004C9C File Offset: 0x00002E9C
	public IEnumerator play()
	{
		// The move and the growth run together over 0.35 s.
		TweenPosition.Begin(this.window, 0.35f, new Vector3(0f, 0f, 710f));
		TweenScale.Begin(this.window, 0.35f, new Vector3(1f, 1f, 710f));
		yield return new WaitForSeconds(0.35f);
		base.StopCoroutine("play");
		yield break;
	}

	public GameObject window;
}
