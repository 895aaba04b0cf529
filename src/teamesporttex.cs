/*
 * Sets a game-type picture on the attached UITexture when the object is enabled. textype picks
 * which number to read, from gamermaster.valuenum2 or one of five gamerdata fields, and that
 * number 1 to 8 selects the texture Gametypes/gametyp1 through gametyp8 loaded from Resources.
 */
using UnityEngine;

// Token: 0x02000019 RID: 25
public class teamesporttex : MonoBehaviour
{
	// Token: 0x0600006D RID: 109 RVA: 0x00004A74 File Offset: 0x00002C74
	private void OnEnable()
	{
		// A textype outside 1 to 6 leaves esportnumber at its previous value, which is 0 on the
		// first enable.
		if (this.textype == 1)
		{
			this.esportnumber = gamermaster.valuenum2;
		}
		if (this.textype == 2)
		{
			this.esportnumber = gamerdata.streamfollowers;
		}
		if (this.textype == 3)
		{
			this.esportnumber = gamerdata.streamsubs;
		}
		if (this.textype == 4)
		{
			this.esportnumber = gamerdata.gamesowned;
		}
		if (this.textype == 5)
		{
			this.esportnumber = gamerdata.neutralowned;
		}
		if (this.textype == 6)
		{
			this.esportnumber = gamerdata.neutralrank1;
		}
		// A number outside 1 to 8 matches no branch, so the texture already on the UITexture stays
		// as it was.
		if (this.esportnumber == 1)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp1", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 2)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp2", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 3)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp3", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 4)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp4", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 5)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp5", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 6)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp6", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 7)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp7", typeof(Texture)) as Texture);
		}
		if (this.esportnumber == 8)
		{
			base.gameObject.GetComponent<UITexture>().mainTexture = (Resources.Load("Gametypes/gametyp8", typeof(Texture)) as Texture);
		}
	}

	// Token: 0x0400010F RID: 271
	public int textype;

	// Token: 0x04000110 RID: 272
	private int esportnumber;
}
