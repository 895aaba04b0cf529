/*
 * Shows the player's five gaming rooms, each with a name, a fan count and a game type picture. All
 * rooms are hidden first, and each is then shown only when its stage value is above zero. The type
 * textures are loaded for all five regardless of visibility.
 */
using UnityEngine;

public class teammediafans : MonoBehaviour
{
    public UILabel title1;
    public UILabel title2;
    public UILabel title3;
    public UILabel title4;
    public UILabel title5;

    public UILabel fans1;
    public UILabel fans2;
    public UILabel fans3;
    public UILabel fans4;
    public UILabel fans5;

    /// <summary>
    /// These containers are shown or hidden per room; the esporttex objects are set separately and
    /// are not toggled here.
    /// </summary>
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

    int esportnumber1;
    int esportnumber2;
    int esportnumber3;
    int esportnumber4;
    int esportnumber5;

    /// <summary>
    /// Stage values come from rankpoint, rankonegamer, drinkbills, foodbills and streamviews; a
    /// value of 0 or below keeps that room hidden.
    /// </summary>
    int esportstage1;
    int esportstage2;
    int esportstage3;
    int esportstage4;
    int esportstage5;

    /// <summary>
    /// Fan counts per room come from neutralrank10 and popgame1 to popgame4.
    /// </summary>
    int totalfans1;
    int totalfans2;
    int totalfans3;
    int totalfans4;
    int totalfans5;

    private void OnEnable()
    {
        esportroom1.SetActive(false);
        esportroom2.SetActive(false);
        esportroom3.SetActive(false);
        esportroom4.SetActive(false);
        esportroom5.SetActive(false);

        totalfans1 = gamerdata.neutralrank10;
        totalfans2 = gamerdata.popgame1;
        totalfans3 = gamerdata.popgame2;
        totalfans4 = gamerdata.popgame3;
        totalfans5 = gamerdata.popgame4;

        esportstage1 = gamerdata.rankpoint;
        esportstage2 = gamerdata.rankonegamer;
        esportstage3 = gamerdata.drinkbills;
        esportstage4 = gamerdata.foodbills;
        esportstage5 = gamerdata.streamviews;

        // These type numbers are the same per-room values teamlogmain reads to choose its heading;
        // here they only form texture paths.
        esportnumber1 = gamerdata.streamfollowers;
        esportnumber2 = gamerdata.streamsubs;
        esportnumber3 = gamerdata.gamesowned;
        esportnumber4 = gamerdata.neutralowned;
        esportnumber5 = gamerdata.neutralrank1;

        // A hidden room's title and fans labels are not written, so they keep earlier text until
        // the room has a positive stage.
        if (esportstage1 > 0)
        {
            esportroom1.SetActive(true);
            title1.text = gamerdata.libgame1;
            // For example, a neutralrank10 of 250 gives "250 registrered fans and followers."
            fans1.text = totalfans1 + " registrered fans and followers.";
        }
        if (esportstage2 > 0)
        {
            esportroom2.SetActive(true);
            title2.text = gamerdata.libgame2;
            fans2.text = totalfans2 + " registrered fans and followers.";
        }
        if (esportstage3 > 0)
        {
            esportroom3.SetActive(true);
            title3.text = gamerdata.libgame3;
            fans3.text = totalfans3 + " registrered fans and followers.";
        }
        if (esportstage4 > 0)
        {
            esportroom4.SetActive(true);
            title4.text = gamerdata.libgame4;
            fans4.text = totalfans4 + " registrered fans and followers.";
        }
        if (esportstage5 > 0)
        {
            esportroom5.SetActive(true);
            title5.text = gamerdata.libgame5;
            fans5.text = totalfans5 + " registrered fans and followers.";
        }

        // The type number is appended to Gametypes/gametyp, so type 3 loads Gametypes/gametyp3.
        // When no such Resources asset exists, Load returns null and the texture is cleared.
        esporttex1.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber1, typeof(Texture)) as Texture;
        esporttex2.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber2, typeof(Texture)) as Texture;
        esporttex3.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber3, typeof(Texture)) as Texture;
        esporttex4.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber4, typeof(Texture)) as Texture;
        esporttex5.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esportnumber5, typeof(Texture)) as Texture;
    }
}
