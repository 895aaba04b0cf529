/*
 * Names the esport team for the current room. It labels the prompt with the genre from
 * gamermaster.valuenum2 and reads the typed text from the UIInput on myInputField. It stores that
 * text in the room's gamerdata libgame slot, puts it in the news content, sets the news, game and
 * story triggers, and closes the window.
 */
using UnityEngine;

public class teamnameesport : MonoBehaviour
{
    // User interface.
    public UILabel esportx;
    public GameObject thiswindow;
    public Component myInputField;

    private string esportname;
    private int gamepicknr;
    private int roomnumber;

    private void OnClick()
    {
        gamepicknr = gamermaster.valuenum2;
        roomnumber = gamermaster.valuenum1;

        // The genre codes match selectplayergame, so pick 1 shows NAME MOBA and pick 8 shows NAME
        // SPORTS.
        if (gamepicknr == 1)
        {
            esportx.text = "NAME MOBA";
        }

        if (gamepicknr == 2)
        {
            esportx.text = "NAME FPS";
        }

        if (gamepicknr == 3)
        {
            esportx.text = "NAME CARDS";
        }

        if (gamepicknr == 4)
        {
            esportx.text = "NAME RTS";
        }

        if (gamepicknr == 5)
        {
            esportx.text = "NAME FIGHTING";
        }

        if (gamepicknr == 6)
        {
            esportx.text = "NAME MMO";
        }

        if (gamepicknr == 7)
        {
            esportx.text = "NAME RACING";
        }

        if (gamepicknr == 8)
        {
            esportx.text = "NAME SPORTS";
        }

        // The input text is stored exactly as typed.
        esportname = myInputField.GetComponent<UIInput>().value;

        // Rooms 1 to 5 map to libgame1 to libgame5; any other room stores nothing, but the name
        // still goes into the news.
        if (roomnumber == 1)
        {
            gamerdata.libgame1 = esportname;
        }

        if (roomnumber == 2)
        {
            gamerdata.libgame2 = esportname;
        }

        if (roomnumber == 3)
        {
            gamerdata.libgame3 = esportname;
        }

        if (roomnumber == 4)
        {
            gamerdata.libgame4 = esportname;
        }

        if (roomnumber == 5)
        {
            gamerdata.libgame5 = esportname;
        }

        // This replaces the genre name that selectplayergame wrote to the news content.
        newsmaster.content = esportname;
        // The three triggers are set only after the name and news content are in place.
        gamermaster.incomingnews = 56;
        gamermaster.gametrigger = 55;
        gamermaster.storytrigger = 22;
        thiswindow.SetActive(false);
    }
}
