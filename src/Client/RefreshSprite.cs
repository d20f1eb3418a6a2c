/*
 * Finds the UISprite on this object once and flags it as changed every frame, forcing it to redraw
 * continually.
 */
using UnityEngine;

public class RefreshSprite : MonoBehaviour {

    private UISprite targetSprite;
    void Update()
    {
        if (targetSprite == null)
        {
            targetSprite = GetComponent<UISprite>();
        }
        if(targetSprite != null)
        {
            targetSprite.MarkAsChanged();
        }
    }
}
