/*
 * Builds five cosplay show offers from game topics and the genre, shows each as a title and a
 * costume line, and publishes the five titles to newsmaster.content10 through content14.
 * startmediaprodbtn copies one of those shared fields into gamerdata.vodgame5 for prodnr 2, so the
 * title it stores is the one this screen last wrote.
 */
using UnityEngine;

public class funcosplayshowmain : MonoBehaviour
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

    string topic1;
    string topic2;
    string topic3;
    string topic4;
    string topic5;

    string tema1;
    string tema2;
    string tema3;
    string tema4;
    string tema5;

    string speltyp2;

    private void OnEnable()
    {
        // GameTopic is called once per slot, so each of the five slots gets its own call rather
        // than one shared value.
        tema1 = string.Empty + gameshop.GameTopic();
        tema2 = string.Empty + gameshop.GameTopic();
        tema3 = string.Empty + gameshop.GameTopic();
        tema4 = string.Empty + gameshop.GameTopic();
        tema5 = string.Empty + gameshop.GameTopic();

        // Topics are remapped for the costume text: Cosplay becomes Monkey, and Bank and DJ become
        // Animal. The checks are separate ifs, but no replacement matches a later check, so their
        // order does not change the result.
        if (tema1 == "Cosplay")
        {
            tema1 = "Monkey";
        }
        if (tema1 == "Bank")
        {
            tema1 = "Animal";
        }
        if (tema1 == "DJ")
        {
            tema1 = "Animal";
        }
        if (tema2 == "Cosplay")
        {
            tema2 = "Monkey";
        }
        if (tema2 == "Bank")
        {
            tema2 = "Animal";
        }
        if (tema2 == "DJ")
        {
            tema2 = "Animal";
        }
        if (tema3 == "Cosplay")
        {
            tema3 = "Monkey";
        }
        if (tema3 == "Bank")
        {
            tema3 = "Animal";
        }
        if (tema3 == "DJ")
        {
            tema3 = "Animal";
        }
        if (tema4 == "Cosplay")
        {
            tema4 = "Monkey";
        }
        if (tema4 == "Bank")
        {
            tema4 = "Animal";
        }
        if (tema4 == "DJ")
        {
            tema4 = "Animal";
        }
        if (tema5 == "Cosplay")
        {
            tema5 = "Monkey";
        }
        if (tema5 == "Bank")
        {
            tema5 = "Animal";
        }
        if (tema5 == "DJ")
        {
            tema5 = "Animal";
        }

        // The genre is fetched once and used only by slot 2.
        speltyp2 = string.Empty + gameshop.GameGenre();

        fans1.text = "Costumes: " + tema1 + " cosplay outfits / Topic: Popular games";
        topic1 = "Latest game trends";

        fans2.text = "Costumes: " + tema2 + " cosplay outfits / Topic: " + speltyp2 + " games";
        topic2 = "Top " + speltyp2 + " games";

        // Slot 3 reuses its topic as the subject; if tema3 was DJ, this reads "Costumes: Animal
        // cosplay outfits / Topic: Animal" and the title becomes "Animal movies".
        fans3.text = "Costumes: " + tema3 + " cosplay outfits / Topic: " + tema3;
        topic3 = tema3 + " movies";

        fans4.text = "Costumes: " + tema4 + " cosplay outfits / Topic: " + tema4 + " games";
        topic4 = "Top " + tema4 + " games";

        fans5.text = "Costumes: " + tema5 + " cosplay outfits / Topic: " + tema5 + " games";
        topic5 = "Top " + tema5 + " games";

        title1.text = topic1;
        title2.text = topic2;
        title3.text = topic3;
        title4.text = topic4;
        title5.text = topic5;

        // Order matters: content10 holds slot 1 and content14 slot 5, matching catnr 1 to 5 in
        // startmediaprodbtn.
        newsmaster.content10 = topic1;
        newsmaster.content11 = topic2;
        newsmaster.content12 = topic3;
        newsmaster.content13 = topic4;
        newsmaster.content14 = topic5;
    }
}
