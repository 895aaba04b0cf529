/*
 * Builds the end-of-stream summary screen each time its object is enabled, and applies that
 * stream's rewards to the shared static game state. It shows one internet-speed, camera and
 * microphone indicator from the stored gear levels, then adds controller skill, experience and
 * research points. It drains energy and fills the labels from values already held in gamermaster
 * and newsmaster. Last, it may queue a controller-mastery news event.
 */
using UnityEngine;

public class streamsummary : MonoBehaviour {

   public GameObject reloadcontainer;
   public UILabel gainedfollowers;
   public UILabel gainedsubs;
   public UILabel gainedexp;
   public UILabel gainedresearch;
   public UILabel gaineddonations;
   public GameObject internetspeed1;
   public GameObject internetspeed2;
   public GameObject internetspeed3;
   public GameObject cam0;
   public GameObject cam1;
   public GameObject cam2;
   public GameObject cam3;
   public GameObject mic0;
   public GameObject mic1;
   public GameObject mic2;
   public GameObject mic3;
   /// <summary>
   /// Looked up by scene name on every enable rather than assigned in the inspector.
   /// </summary>
   gamerchar mygamerscript;
   private GameObject gamer;
   public UILabel gained;
   public UILabel hype;
   public UILabel trending;
   public UILabel content;
   public UILabel quality;
   public UILabel vodname;
   public UILabel vodgame;
   /// <summary>
   /// These five fields are recomputed on each enable and serve only as scratch values for the
   /// labels.
   /// </summary>
   private int qualityscore;
   private int expgain;
   private int researchgain;
   private int researchbonus;
   private int trendpoints;

   /// <summary>
   /// Each enable applies the gains to gamerdata again, so showing the summary twice rewards the
   /// same stream twice.
   /// </summary>
   void OnEnable () {
      // Every indicator is hidden first so that at most one per group ends up visible; a level
      // outside the tested values leaves its whole group hidden.
      internetspeed1.SetActive (false);
      internetspeed2.SetActive (false);
      internetspeed3.SetActive (false);
      cam0.SetActive (false);
      cam1.SetActive (false);
      cam2.SetActive (false);
      cam3.SetActive (false);
      mic0.SetActive (false);
      mic1.SetActive (false);
      mic2.SetActive (false);
      mic3.SetActive (false);
      if (gamerdata.internetspeed == 0) {
        internetspeed1.SetActive (true);
      }
      if (gamerdata.internetspeed == 1) {
        internetspeed2.SetActive (true);
      }
      if (gamerdata.internetspeed == 2) {
        internetspeed3.SetActive (true);
      }
      if (gamerdata.gear5 == 0) {
        cam0.SetActive (true);
      }
      if (gamerdata.gear5 == 1) {
        cam1.SetActive (true);
      }
      if (gamerdata.gear5 == 2) {
        cam2.SetActive (true);
      }
      if (gamerdata.gear5 == 3) {
        cam3.SetActive (true);
      }
      if (gamerdata.gear7 == 0) {
        mic0.SetActive (true);
      }
      if (gamerdata.gear7 == 1) {
        mic1.SetActive (true);
      }
      if (gamerdata.gear7 == 2) {
        mic2.SetActive (true);
      }
      if (gamerdata.gear7 == 3) {
        mic3.SetActive (true);
      }
      // Picks 1 to 5 each add 2 to their matching skill; any other value adds nothing.
      if (gamermaster.controllerpick == 1) {
     	  gamerdata.controlskill1 += 2;
      }
      if (gamermaster.controllerpick == 2) {
        gamerdata.controlskill2 += 2;
      }
      if (gamermaster.controllerpick == 3) {
        gamerdata.controlskill3 += 2;
      }
      if (gamermaster.controllerpick == 4) {
         gamerdata.controlskill4 += 2;
      }
      if (gamermaster.controllerpick == 5) {
         gamerdata.controlskill5 += 2;
      }
      // Switching the container off and on makes Unity run OnDisable and OnEnable on its
      // components, which refreshes them.
      reloadcontainer.SetActive (false);
      reloadcontainer.SetActive (true);
      // Needs an active object named "Character" in the scene, or the GetComponent call throws a
      // NullReferenceException.
      gamer = GameObject.Find ("Character");
      mygamerscript = gamer.GetComponent<gamerchar> ();
      mygamerscript.stopkeyboard = true;
      expgain = gamermaster.valuenum9;
      gamerdata.gamerexp += expgain;
      // Integer division makes this a fifth of researchpt, rounded down. For example, 12 gives 24
      // / 10 = 2, while 4 gives 0, which is raised to the minimum of 1.
      researchbonus = gamerdata.researchpt * 2 / 10;
      if (researchbonus == 0) {
         researchbonus = 1;
      }
      // For example, valuenum9 = 15 with a bonus of 2 gives 7 + 4 = 11.
      researchgain = (gamermaster.valuenum9 / 2) + (2 * researchbonus);
      gamerdata.researchpoints += researchgain;
      // For example, streamquality 2, camera 1 and mic 3 give 1 + 4 + 1 + 3 = 9.
      qualityscore = 1 + (gamerdata.streamquality * 2) + gamerdata.gear5 + gamerdata.gear7;
      // The three energy bands cannot overlap. Each result stays out of the ranges tested after
      // it: 29 to 48 drops to 4 to 23, and anything over 48 loses 35.
      if (gamerdata.curenergy < 29) {
         gamerdata.curenergy = 0;
      }
      if (gamerdata.curenergy >= 29 && gamerdata.curenergy <= 48) {
         gamerdata.curenergy -= 25;
      }
      if (gamerdata.curenergy > 48) {
         gamerdata.curenergy -= 35;
      }
      // Trendpoints can be zero only when valuenum4 is -1, and only then does the random fallback
      // of 1 to 3 apply.
      trendpoints = 1 + gamermaster.valuenum4; 
      if (trendpoints == 0) {
         trendpoints = gamermaster.valuenum2 + Random.Range(1,4);
      }
      hype.text = string.Empty + gamermaster.valuenum2;
      trending.text = string.Empty + trendpoints;
      content.text = string.Empty + gamermaster.valuenum1;
      quality.text = string.Empty + qualityscore;
      vodname.text = string.Empty + newsmaster.content8;
      vodgame.text = "Game: " + newsmaster.content;
      gainedfollowers.text = string.Empty + gamermaster.valuenum10;
      gainedsubs.text = string.Empty + gamermaster.valuenum5;
      gainedexp.text = string.Empty + expgain;
      gainedresearch.text = string.Empty + researchgain;
      // Shows the donation value before the mastery block below may overwrite extravaluenum14 with
      // 4.
      gaineddonations.text = string.Empty + gamermaster.extravaluenum14;
      gamerdata.extradataslot2 = 0;
      // The outer test is checked once, so setting incomingnews inside does not block the later
      // skill checks. If several skills are in range, all are set to 60 and the last one's news
      // wins.
      if (gamermaster.incomingnews == 0) {
      // A skill from 51 to 59 is raised to 60, which takes it out of this range so the news fires
      // only once.
      if (gamerdata.controlskill1 > 50 && gamerdata.controlskill1 < 60) {
        gamerdata.controlskill1 = 60;
        newsmaster.content9 = "Master at Keyboard & Mouse!";
        newsmaster.content2 = "Well played! You are now a master at playing games with keyboard & mouse!";
        gamermaster.extravaluenum14 = 4;
        gamermaster.extravaluenum15 = 1;
        gamermaster.incomingnews = 22;
        gamermaster.gametrigger = 55;
      }
      if (gamerdata.controlskill2 > 50 && gamerdata.controlskill2 < 60) {
        gamerdata.controlskill2 = 60;
        newsmaster.content9 = "Master at Gamepad!";
        newsmaster.content2 = "Well played! You are now a master at playing games with Gamepad as controller!";
        gamermaster.extravaluenum14 = 4;
        gamermaster.extravaluenum15 = 2;
        gamermaster.incomingnews = 22;
        gamermaster.gametrigger = 55;
      }
      if (gamerdata.controlskill3 > 50 && gamerdata.controlskill3 < 60) {
        gamerdata.controlskill3 = 60;
        newsmaster.content9 = "Master at Steering Wheel!";
        newsmaster.content2 = "Well played! You are now a master at playing games with Steering Wheel as controller!";
        gamermaster.extravaluenum14 = 4;
        gamermaster.extravaluenum15 = 3;
        gamermaster.incomingnews = 22;
        gamermaster.gametrigger = 55;
      }
      if (gamerdata.controlskill4 > 50 && gamerdata.controlskill4 < 60) {
        gamerdata.controlskill4 = 60;
        newsmaster.content9 = "Master at Joystick!";
        newsmaster.content2 = "Well played! You are now a master at playing games with Joystick as controller!";
        gamermaster.extravaluenum14 = 4;
        gamermaster.extravaluenum15 = 4;
        gamermaster.incomingnews = 22;
        gamermaster.gametrigger = 55;
      }
      if (gamerdata.controlskill5 > 50 && gamerdata.controlskill5 < 60) {
        gamerdata.controlskill5 = 60;
        newsmaster.content9 = "Master at Arcadestick!";
        newsmaster.content2 = "Well played! You are now a master at playing games with Arcadestick as controller!";
        // extravaluenum15 carries the controller number, 1 to 5, in the same order as
        // controllerpick.
        gamermaster.extravaluenum14 = 4;
        gamermaster.extravaluenum15 = 5;
        gamermaster.incomingnews = 22;
        gamermaster.gametrigger = 55;
      }
      }
   }
}
