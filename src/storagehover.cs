/*
 * Rewrites the label every frame so it follows painting12 as it changes.
 */
using UnityEngine;

public class storagehover : MonoBehaviour
{
    public UILabel storagetext;

    void Update()
    {
        storagetext.text = string.Empty + gamerdata.painting12 + " products";
    }
}
