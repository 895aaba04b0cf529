/*
 * Fills the tournament-search menu each time it is enabled. Each of five entries is first hidden,
 * then shown with the game name libgame1 to libgame5 if its stage value is above zero. Every
 * entry's image is loaded from Resources by its game type number.
 */
using UnityEngine;

public class lookfortourmain : MonoBehaviour {
	public UILabel title1;
	public UILabel title2;
	public UILabel title3;
	public UILabel title4;
	public UILabel title5;
	
	public GameObject esportroom1;
	public GameObject esportroom2;
	public GameObject esportroom3;
	public GameObject esportroom4;
	public GameObject esportroom5;
	
	public GameObject esporttex1;
	public GameObject esporttex2;
	public GameObject esporttex3;
	public GameObject esporttex4;
	public GameObject esporttex5;
	
	/// <summary>
	/// Game type numbers; each one selects an image file name.
	/// </summary>
	int esportnumber1;
	int esportnumber2;
	int esportnumber3;
	int esportnumber4;
	int esportnumber5;

	/// <summary>
	/// Stage values; only a positive one makes its entry visible.
	/// </summary>
	int esportstage1;
	int esportstage2;
	int esportstage3;
	int esportstage4;
	int esportstage5;
		
	void OnEnable () {
		esportroom1.SetActive(false);
		esportroom2.SetActive(false);
		esportroom3.SetActive(false);
		esportroom4.SetActive(false);
		esportroom5.SetActive(false);
		
		esportstage1 = gamerdata.rankpoint; 
		esportstage2 = gamerdata.rankonegamer; 
		esportstage3 = gamerdata.drinkbills; 
		esportstage4 = gamerdata.foodbills; 
		esportstage5 = gamerdata.streamviews;	
		
		esportnumber1 = gamerdata.streamfollowers;
		esportnumber2 = gamerdata.streamsubs;
		esportnumber3 = gamerdata.gamesowned;
		esportnumber4 = gamerdata.neutralowned;
		esportnumber5 = gamerdata.neutralrank1;
				
		// A zero or negative stage keeps the entry hidden after the reset above.
		if (esportstage1 > 0) {
			esportroom1.SetActive(true);
			title1.text = gamerdata.libgame1;
		}
		if (esportstage2 > 0) {
			esportroom2.SetActive(true);
			title2.text = gamerdata.libgame2;
		}
		if (esportstage3 > 0) {
			esportroom3.SetActive(true);
			title3.text = gamerdata.libgame3;
		}
		if (esportstage4 > 0) {
			esportroom4.SetActive(true);
			title4.text = gamerdata.libgame4;
		}
		if (esportstage5 > 0) {
			esportroom5.SetActive(true);
			title5.text = gamerdata.libgame5;
		}
				
		// Resources.Load finds assets by path under a Resources folder, so type 3 loads
		// Gametypes/gametyp3; a missing asset gives null. Images are loaded for hidden entries
		// too.
		esporttex1.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber1, typeof(Texture)) as Texture;
		esporttex2.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber2, typeof(Texture)) as Texture;
		esporttex3.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber3, typeof(Texture)) as Texture;
		esporttex4.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber4, typeof(Texture)) as Texture;
		esporttex5.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber5, typeof(Texture)) as Texture;
		
		
	}
}
