/*
 * Fills three side-by-side research offers in a UI panel each time the component is enabled. Each
 * offer is chosen from a progress counter in gamerdata (researchstep1, researchstep2,
 * researchstep3). For each slot, the matching branch picks a cost icon and the category, title,
 * description and price text, and copies the slot's research and credit costs into a pair of
 * gamermaster values (3/4, 5/6, 7/8). A counter past its last entry hides that slot's button and
 * shows its "no more" marker instead. Text is gathered in private string fields and pushed to the
 * labels only at the end, so the labels of all three slots are written on each enable.
 */
using UnityEngine;

/// <summary>
/// Holds no logic beyond OnEnable. The progress it reads and the costs it writes are static members
/// reached through the gamerdata and gamermaster type names.
/// </summary>
public class researchmaster : MonoBehaviour {

	/// <summary>
	/// Cost icons per slot, cash for credits and book for research. OnEnable hides them all, then
	/// the matching branch turns on the one it needs.
	/// </summary>
	public GameObject cash1;
	public GameObject book1;

	public GameObject cash2;
	public GameObject book2;

	public GameObject cash3;
	public GameObject book3;
	/// <summary>
	/// gamer3 is turned on next to the cost icon in each slot-3 branch. job3 is switched off at the
	/// start of OnEnable and no branch in this method switches it on.
	/// </summary>
	public GameObject gamer3;
	public GameObject job3;

	/// <summary>
	/// Purchase buttons. They are reactivated on each enable and hidden again only when the slot's
	/// counter runs past its last entry.
	/// </summary>
	public GameObject rbutton1;
	public GameObject rbutton2;
	public GameObject rbutton3;

	/// <summary>
	/// Label sets per slot. They are written together at the end of OnEnable from the string
	/// buffers below.
	/// </summary>
	public UILabel rcategory1;
	public UILabel rcategory2;
	public UILabel rcategory3;

	public UILabel rtitle1;
	public UILabel rtitle2;
	public UILabel rtitle3;

	public UILabel rdesc1;
	public UILabel rdesc2;
	public UILabel rdesc3;

	public UILabel rprice1;
	public UILabel rprice2;
	public UILabel rprice3;

	/// <summary>
	/// Markers shown in place of the button once a slot has no offers left.
	/// </summary>
	public GameObject nomore1;
	public GameObject nomore2;
	public GameObject nomore3;



	/// <summary>
	/// Scratch costs shared by all three slots. Every branch zeroes both before setting the one it
	/// charges, so a cost left from an earlier slot in the same pass never leaks into the next
	/// slot's gamermaster values.
	/// </summary>
	private int researchcost = 0;
	private int coincost = 0;

	/// <summary>
	/// Text buffers kept as instance fields, so they persist across enables. A slot whose counter
	/// matches no branch keeps the text from the previous enable. Before any assignment they are
	/// null, which the final "" + turns into an empty label.
	/// </summary>
	private string category1;
	private string category2;
	private string category3;

	private string title1;
	private string title2;
	private string title3;

	private string desc1;
	private string desc2;
	private string desc3;

	/// <summary>
	/// Price buffers hold the finished price text, number and unit together, ready for the label.
	/// </summary>
	private string price1;
	private string price2;
	private string price3;

	/// <summary>
	/// Runs whenever the panel is enabled, so the offers match the current counters each time it is
	/// shown. The order is: reset visuals, decide slot 1, slot 2, slot 3, then write all labels.
	/// Within a slot the branches test distinct values, so at most one fires per slot.
	/// </summary>
	void OnEnable () {
    // Puts every slot back into the "offer available" state. The exhausted checks further down are
    // the only steps that reverse this.
    nomore1.SetActive(false);
    nomore2.SetActive(false);
	nomore3.SetActive(false);

    rbutton1.SetActive(true); 
    rbutton2.SetActive(true); 
	rbutton3.SetActive(true); 

	// Hides all cost icons so only the one chosen by the matching branch ends up visible. Without
	// this, an icon left on by an earlier enable (for example cash2 after a credit offer) would
	// stay next to a research-priced offer.
	cash1.SetActive(false); 
	book1.SetActive(false);
	
    cash2.SetActive(false);
	book2.SetActive(false);


    cash3.SetActive(false); 
	book3.SetActive(false);
	gamer3.SetActive(false);
	job3.SetActive(false);
	
	




	// Slot 1, steps 1–12, all priced in research, each showing book1, with costs rising from 10 to
	// 70. A counter of 0 or below matches nothing, so the button stays shown while the labels keep
	// their old text.
	if (gamerdata.researchstep1 == 1) {
        // Both costs are zeroed first because they are shared with the other slots; the branch
        // then sets only the one it charges.
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 10;
        category1 = "Stream Channel Dashboard";
        title1 = "Customize your channel";
        // The "\n" splits the description over two label lines: a flavour line, then the effect
        // line.
        desc1 = "Find creative ways to stand out from other streamers" +
                "\n+Unlocks new options for your channel";
        // String-plus-int concatenation turns researchcost 10 into the price text "10 Research".
        price1 = "" + researchcost + " Research";
        // Slot 1 hands its costs to gamermaster.valuenum3 (research) and valuenum4 (credits); for
        // step 1 that is 10 and 0.
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 2) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 20;
        category1 = "Promotion";
        title1 = "Promote your stream";
        desc1 = "Spread the word to get hype and promotion boost" +
                "\n+Unlocks promotion";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 3) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 20;
        category1 = "Stream Toplist";
        title1 = "Top 10 Stream rankings";
        desc1 = "Toplist of the most popular streamers in the world" +
                "\n+Unlocks access to stream toplist";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 4) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 30;
        category1 = "Stream Partner Tools";
        title1 = "Stream Ads";
        desc1 = "Show advertisements anytime when streaming" +
                "\n+Bonus revenue based on viewers ";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 5) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 30;
        category1 = "Stream Partner Tools";
        title1 = "Ad-Free Viewing Experience";
        desc1 = "Option to remove ads completly for your subscribers" +
                "\n+25% chance to gain subscribers";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	// Prices are fixed per branch, not computed from the step. Steps 4 and 5 both cost 30, and
	// steps 6 and 7 both cost 35.
	if (gamerdata.researchstep1 == 6) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 35;
        category1 = "Stream Partner Tools";
        title1 = "Moderator service";
        desc1 = "Hire a professional moderator to improve your stream chat" +
                "\n50% reduced chat toxicity";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 7) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 35;
        category1 = "Stream Partner Tools";
        title1 = "Video Transcodes";
        desc1 = "Get access to higher quality options for your channel" +
                "\n+20% chance to gain subscribers";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 8) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 40;
        category1 = "Stream Partner Tools";
        title1 = "Access to Subscriber-Only Chat";
        desc1 = "Choose to greatly reduce chat toxicity at any time" +
                "\n80% reduced chat toxicity";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 9) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 45;
        category1 = "Stream Partner Tools";
        title1 = "Custom Chat Badges & Emoticons";
        desc1 = "Create your own chat badges and emoticons for subscribers" +
                "\n+30% chance to gain subscribers";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 10) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 60;
        category1 = "Stream Partner Tools";
        title1 = "Monetize Your VOD Content";
        desc1 = "Advertisements will show in VOD Content" +
                "\n+20% increased revenue generated from all VODs on your channel";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 11) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 65;
        category1 = "Stream Partner Tools";
        title1 = "Game Trends Analytics";
        desc1 = "Analyze and discover the most popular games" +
                "\n+Unlocks access to top trending games list";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	if (gamerdata.researchstep1 == 12) {
        coincost = 0;
        researchcost = 0;
        book1.SetActive(true);
        researchcost = 70;
        category1 = "Stream Partner Tools";
        title1 = "Stream Chat Bot";
        desc1 = "Customize your own chat bot to spam information" +
                "\n+20 Stream channel hype";
        price1 = "" + researchcost + " Research";
        gamermaster.valuenum3 = researchcost;
        gamermaster.valuenum4 = coincost;
    }

	// Past step 12 no offer remains, so the button is hidden and nomore1 shown. valuenum3 and
	// valuenum4 are not written in this case and keep whatever an earlier enable left.
	if (gamerdata.researchstep1 >12) {
        rbutton1.SetActive(false);
        nomore1.SetActive(true);
    }





	// Slot 2 mixes currencies. Steps 1, 5, 10 and 12–16 cost credits and show cash2; the other
	// steps cost research and show book2.
	if (gamerdata.researchstep2 == 1) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        // This is where the shared reset matters. If slot 1 just set researchcost to 10, it is
        // back to 0 here, so gamermaster gets 0 research and 50 credits for this offer.
        coincost = 50;
        category2 = "Stream Marketing";
        title2 = "Channel logo and art";
        desc2 = "Create logo and art to enhance your channel profile" +
                "\n+20% stream channel hype ";
        // Credit prices use the plain integer, so the later 500000 reads "500000 credits" with no
        // digit grouping.
        price2 = "" + coincost + " credits";
        // Slot 2 writes to valuenum5 (research) and valuenum6 (credits).
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }
	if (gamerdata.researchstep2 == 2) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 30;
        category2 = "Social Media Network";
        title2 = "Tag your videos";
        desc2 = "Auto #tag all your video uploads after every stream. " +
                "\n+30% stream channel hype ";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }
	if (gamerdata.researchstep2 == 3) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 40;
        category2 = "Video Sharing Website";
        title2 = "Yoootube account";
        desc2 = "Upload past streamed content to yoootube." +
                "\n+35% stream channel hype and increased VOD views";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 4) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 45;
        category2 = "Stream Category";
        title2 = "Review stream";
        desc2 = "Become a game critic that review games on stream" +
                "\n+Unlocks Review for streaming";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 5) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        coincost = 900;
        category2 = "Stream Marketing";
        title2 = "Website";
        desc2 = "Create a professional website to promote your stream" +
                "\n+5% stream channel hype ";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }
	if (gamerdata.researchstep2 == 6) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 45;
        category2 = "Stream Content";
        title2 = "Community Vote polls";
        desc2 = "Arrange vote polls to determine what games you should play" +
                "\n+20% trending content bonus ";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }


	if (gamerdata.researchstep2 == 7) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 45;
        category2 = "Stream Network";
        title2 = "Join Stream Network";
        desc2 = "Find a network of streamers to help promote your channel" +
                "\n+Unlocks new options for your channel";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 8) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 45;
        category2 = "Stream Category";
        title2 = "Walkthrough stream";
        desc2 = "Help your viewers complete hard puzzles or show hidden secrets" +
                "\n+Unlocks Walkthrough for streaming";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 9) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 50;
        category2 = "Social Media Network";
        title2 = "Stream Schedule";
        desc2 = "Let your followers stay connected and follow your schedule" +
                "\n+30% more viewers in the start of every stream ";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 10) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        coincost = 2500;
        category2 = "Stream Marketing";
        title2 = "Advertise on gaming websites";
        desc2 = "Advertise your channel at online marketing services" +
                "\n+15% stream channel hype ";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 11) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 60;
        category2 = "Stream Category";
        title2 = "Speedrun stream";
        desc2 = "Complete special speedrun achievements on your stream" +
                "\n+Unlocks Speedrun for streaming";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 12) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        coincost = 30000;
        category2 = "Stream Content";
        title2 = "Cartoon animations";
        desc2 = "Hire the best artist to create mesmerizing cartoon animations" +
                "\n+20% stream content quality";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }



	if (gamerdata.researchstep2 == 13) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        coincost = 50000;
        category2 = "Stream Marketing";
        title2 = "Mobile app";
        desc2 = "Develop a cool mobile app to promote your stream" +
                "\n+25% stream channel hype ";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 14) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        coincost = 100000;
        category2 = "Stream Marketing";
        title2 = "Merchandise";
        desc2 = "Hire a service to sell merchandise to your followers" +
                "\n+50% bonus revenue from followers";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }



	if (gamerdata.researchstep2 == 15) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        // Credit prices climb steeply over the late steps: 30000, 50000, 100000, 300000, then
        // 500000 at step 16.
        coincost = 300000;
        category2 = "Stream Content";
        title2 = "Intro awesomeness";
        desc2 = "Hire the best producer to create an amazing intro presentation" +
                "\n+30% stream channel hype ";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }

	if (gamerdata.researchstep2 == 16) {
        coincost = 0;
        researchcost = 0;
        cash2.SetActive(true);
        coincost = 500000;
        category2 = "Stream Marketing";
        title2 = "Marketing agency";
        desc2 = "Top of the line result-driven marketing strategies" +
                "\n+100% stream channel hype ";
        price2 = "" + coincost + " credits";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }




	// The last slot-2 offer is research-priced at 500, after the run of credit offers.
	if (gamerdata.researchstep2 == 17) {
        coincost = 0;
        researchcost = 0;
        book2.SetActive(true);
        researchcost = 500;
        category2 = "Business";
        title2 = "Gaming Talk Show";
        desc2 = "Start your own Gaming Talk Show" +
                "\n+300% stream channel hype ";
        price2 = "" + researchcost + " Research";
        gamermaster.valuenum5 = researchcost;
        gamermaster.valuenum6 = coincost;
    }




	// After step 17 slot 2 is exhausted and gets the same hide-and-mark handling as slot 1.
	// valuenum5 and valuenum6 are left as they were.
	if (gamerdata.researchstep2 >17) {
        rbutton2.SetActive(false);
        nomore2.SetActive(true);
    }


	// Slot 3 covers steps 1–7. Every branch leaves coincost at 0, turns on gamer3 plus one cost
	// icon, and writes valuenum7 and valuenum8.
	if (gamerdata.researchstep3 == 1) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        book3.SetActive(true);
        researchcost = 10;
        category3 = "Esport Career";
        title3 = "Learn competitive game";
        desc3 = "Pick a game and start your esport career" +
                "\n+Unlocks competitive games";
        price3 = "" + researchcost + " Research";
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	// The category comes from gamerdata.esportname, and the title and description wording depends
	// on gamerdata.gamepick1.
	if (gamerdata.researchstep3 == 2) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        book3.SetActive(true);
        researchcost = 15;
        category3 = "" + gamerdata.esportname;
        // gamepick1 values 1–8 each pick a wording. Any other value sets no title, description or
        // price here, so those buffers keep their contents from an earlier enable, or stay null
        // and show as empty.
        if (gamerdata.gamepick1 ==1) {
            title3 = "Learn role";
            desc3 = "Choose your role for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 2) {
            title3 = "Learn role";
            desc3 = "Choose your role " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 3) {
            title3 = "Learn deck construction";
            desc3 = "Construct your deck for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 4) {
            title3 = "Learn faction";
            desc3 = "Choose your faction for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 5) {
            title3 = "Learn fighter";
            desc3 = "Choose your fighter for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 6) {
            title3 = "Learn class";
            desc3 = "Choose your class for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 7) {
            title3 = "Learn car";
            desc3 = "Choose your car for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 8) {
            title3 = "Learn position";
            desc3 = "Choose your position for " + gamerdata.esportname +
                    "\n+Unlocks speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        // These writes sit outside the gamepick1 checks, so gamermaster receives 15 research even
        // when no wording matched.
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	// Uses the esport name as its category like step 2, but with fixed text that does not depend
	// on gamepick1.
	if (gamerdata.researchstep3 == 3) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        cash3.SetActive(true);
        researchcost = 15;
        category3 = "" + gamerdata.esportname;
        title3 = "Esport streamer perk";
        desc3 = "Gain more followers when playing an esport on stream" +
                "\n+20% followers from competitive games";
        price3 = "" + researchcost + " Research";
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	if (gamerdata.researchstep3 == 4) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        book3.SetActive(true);
        researchcost = 20;
        category3 = "Stream content";
        title3 = "Upload VODs from stream";
        // The description embeds the esport name, so a name "X" gives "Upload past streamed
        // content from X" followed by the effect line.
        desc3 = "Upload past streamed content from " + gamerdata.esportname +
                "\n+Unlocks VOD upload for competitive games";
        price3 = "" + researchcost + " Research";
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	if (gamerdata.researchstep3 == 5) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        book3.SetActive(true);
        researchcost = 60;
        category3 = "" + gamerdata.esportname;
        // The title is built from gamerdata.rolename, so "Support" gives "Support tactics" and a
        // null rolename gives " tactics".
        title3 = "" + gamerdata.rolename + " tactics";
        desc3 = "Tactics is deciding how to execute your strategy effectively" +
                "\n+30% Speciality experience boost";
        price3 = "" + researchcost + " Research";
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	if (gamerdata.researchstep3 == 6) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        book3.SetActive(true);
        researchcost = 60;
        category3 = "Stream Category";
        title3 = "Tips&Tricks stream";
        desc3 = "Show pro tricks and give out gameplay tips on your stream" +
                "\n+Unlocks Tips&Tricks for streaming";
        price3 = "" + researchcost + " Research";
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	// Costs 200 research and repeats the gamepick1 switch from step 2 with "Change" wording, while
	// the category stays fixed at "Esport Career".
	if (gamerdata.researchstep3 == 7) {
        coincost = 0;
        researchcost = 0;
        gamer3.SetActive(true);
        book3.SetActive(true);
        researchcost = 200;
        category3 = "Esport Career";
        if (gamerdata.gamepick1 == 1) {
            title3 = "Change role";
            desc3 = "Choose your role for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 2) {
            title3 = "Change role";
            desc3 = "Choose your role " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 3) {
            title3 = "Change deck type";
            desc3 = "Construct your deck for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 4) {
            title3 = "Change faction";
            desc3 = "Choose your faction for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 5) {
            title3 = "Change fighter";
            desc3 = "Choose your fighter for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 6) {
            title3 = "Change class";
            desc3 = "Choose your class for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 7) {
            title3 = "Change car";
            desc3 = "Choose your car for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        if (gamerdata.gamepick1 == 8) {
            title3 = "Change position";
            desc3 = "Choose your position for " + gamerdata.esportname +
                    "\n+Unlocks new speciality for esport career";
            price3 = "" + researchcost + " Research";
        }
        // Set after the switch, so price3 is filled even when gamepick1 matches none of 1–8; in
        // step 2 it would keep its old value instead.
        price3 = "" + researchcost + " Research";
        gamermaster.valuenum7 = researchcost;
        gamermaster.valuenum8 = coincost;
    }

	// Past step 7 slot 3 is exhausted: button hidden, nomore3 shown, and valuenum7 and valuenum8
	// left untouched.
	if (gamerdata.researchstep3 >7) {
        rbutton3.SetActive(false);
        nomore3.SetActive(true);
    }














        // Labels are written last, after all three slots are decided; the "" + prefix turns a null
        // buffer into an empty string. An exhausted slot still has its labels written, from
        // whatever its buffers last held.
        rtitle1.text = "" + title1;
        rtitle2.text = "" + title2;
        rtitle3.text = "" + title3;
        rcategory1.text = "" + category1;
        rcategory2.text = "" + category2;
        rcategory3.text = "" + category3;
        rdesc1.text = "" + desc1;
        rdesc2.text = "" + desc2;
        rdesc3.text = "" + desc3;
        // Price labels come from the prebuilt price buffers, so the unit ("Research" or "credits")
        // was already fixed by the branch that chose the offer.
        rprice1.text = "" + price1;
        rprice2.text = "" + price2;
        rprice3.text = "" + price3;

       

	
	
	
	}
}
