/*
 * Handles a dashboard button click. dashnummer picks which stream setting in gamerdata to write,
 * either a fixed value or a flip between 1 and 2. Afterwards the reopen object is turned off and
 * on so its enable handlers run again with the new values.
 */
using UnityEngine;

public class dashbtn : MonoBehaviour {
private int once;
public int dashnummer;
public GameObject reopen;
void OnClick ()
{
  // Without this guard a flip would undo itself. For dashnummer 8 with webcamonoff 2, the first
  // branch sets 1, and the next branch would then see 1 and set it back to 2.
  once = 0;
  if (dashnummer == 1 && gamerdata.streamlogo > 0)
  {
    gamerdata.streamlogo = 1;
  }
  if (dashnummer == 2)
  {
  gamerdata.streamlogo = 2;
  if (gamerdata.storyline == 19) {gamerdata.storyline = 20;
                                   gamermaster.storytrigger = 1;}
  }
  if (dashnummer == 3)
  {
    gamerdata.streamcolor = 1;
  }
  if (dashnummer == 4)
  {
    gamerdata.streamcolor = 2;
  }
  if (dashnummer == 5)
  {
    gamerdata.streamcolor = 3;
  }
  if (dashnummer == 6)
  {
    gamerdata.streamcolor = 4;
  }
    if (dashnummer == 7)
  {
    gamerdata.streamcolor = 5;
  }
    if (dashnummer == 8 && gamerdata.webcamonoff == 2 && once == 0)
  {
    gamerdata.webcamonoff = 1;
    once = 1;
  }
      if (dashnummer == 8 && gamerdata.webcamonoff == 1 && once == 0)
  {
    gamerdata.webcamonoff = 2;
    once = 1;
  }
      // From 0 the webcam goes straight to 2. This is the only branch that can move storyline from
      // 21 to 22.
      if (dashnummer == 8 && gamerdata.webcamonoff == 0 && once == 0)
  {
    gamerdata.webcamonoff = 2;
    if (gamerdata.storyline == 21) {gamerdata.storyline = 22;
                                    gamermaster.storytrigger = 1;}
    once = 1;
  }
        // When streamshowads or streamsubads is 0, neither flip branch matches and the value stays
        // 0.
        if (dashnummer == 9 && gamerdata.streamshowads == 2 && once == 0)
  {
    gamerdata.streamshowads = 1;
    once = 1;
  }
        if (dashnummer == 9 && gamerdata.streamshowads == 1 && once == 0)
  {
    gamerdata.streamshowads = 2;
    once = 1;
  }
        if (dashnummer == 10 && gamerdata.streamsubads == 2 && once == 0)
  {
    gamerdata.streamsubads = 1;
    once = 1;
  }
        if (dashnummer == 10 && gamerdata.streamsubads == 1 && once == 0)
  {
    gamerdata.streamsubads = 2;
    once = 1;
  }
      // Quality, like logo choice 1, is only written once it is already above zero, so these
      // buttons never change a value of 0.
      if (dashnummer == 11 && gamerdata.streamquality > 0)
  {
    gamerdata.streamquality = 1;
  }
      if (dashnummer == 12 && gamerdata.streamquality > 0)
  {
    gamerdata.streamquality = 2;
  }
      if (dashnummer == 13 && gamerdata.streamquality > 0)
  {
    gamerdata.streamquality = 3;
  }
reopen.SetActive(false);
reopen.SetActive(true);

}
}
