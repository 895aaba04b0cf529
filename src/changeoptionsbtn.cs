/*
 * Applies one settings change per click, chosen by optionid: it toggles fullscreen, steps the
 * audio listener volume down or up by 0.1, or flips the autosave and music flags in saveslotinfo
 * between 0 and 1.
 */
using UnityEngine;

public class changeoptionsbtn : MonoBehaviour
{
    public int optionid;

    void OnClick()
    {
        // fullscreen
        if (optionid == 1)
        {
            // Either branch inverts the current state, and the log line below sits outside the
            // else, so it runs after both.
            if (Screen.fullScreen == false)
            {
                Screen.fullScreen = true;
        }
        else
            Screen.fullScreen = !Screen.fullScreen;
            Debug.Log("Fullscreen: "+Screen.fullScreen);
        }

        // lower sound volume
        if (optionid == 2)
        {
            if (AudioListener.volume > 0f)
        {
            AudioListener.volume -= 0.1f;
        }
            // Stored even when the volume was already 0, unlike the raise step below, which saves
            // only when it changes the volume.
            saveslotinfo.soundvolume = AudioListener.volume;
        }

        // higher sound volume
        if (optionid == 3)
        {
            if (AudioListener.volume < 1f)
        {
            AudioListener.volume += 0.1f;
            saveslotinfo.soundvolume = AudioListener.volume;
        }
        }

        // toggle autosave
        if (optionid == 4)
        {
            if (saveslotinfo.autosavesetup == 0)
        {
            saveslotinfo.autosavesetup = 1;
        }
        else
            saveslotinfo.autosavesetup = 0;
        }

        // toggle music
        if (optionid == 5)
        {
            // Any nonzero value counts as on and is reset to 0.
            if (saveslotinfo.musicvolume == 0)
        {
            saveslotinfo.musicvolume = 1;
        }
        else
            saveslotinfo.musicvolume = 0;
        }
    }
}
