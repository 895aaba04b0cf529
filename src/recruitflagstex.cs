/*
 * Each frame, shows the texture "Flags/rFlag" plus gamermaster.extravaluenum1, 2 or 3, chosen by
 * flagnummer; any other flagnummer keeps the last id, which starts at 0.
 */
using UnityEngine;

public class recruitflagstex : MonoBehaviour {
    public int flagnummer;
    private int flagsid;
    void Update() {
        if (flagnummer == 1) { flagsid = gamermaster.extravaluenum1; }
        if (flagnummer == 2) { flagsid = gamermaster.extravaluenum2; }
        if (flagnummer == 3) { flagsid = gamermaster.extravaluenum3; }
        gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Flags/rFlag" + flagsid, typeof(Texture)) as Texture;
    }
}
