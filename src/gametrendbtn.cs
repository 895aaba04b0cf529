/*
 * Clicking only sets the static gamermaster.gametrigger to 30.
 */
using UnityEngine;

public class gametrendbtn : MonoBehaviour {

void OnClick(){

gamermaster.gametrigger=30;

}

}
