/*
 * Draws a line between two points in three looks, showing exactly one sprite at a time. SetLine
 * stretches and rotates the activated and bright sprites and switches to the activated look; the
 * normal sprite is not resized.
 */
using UnityEngine;

public class GridLine : MonoBehaviour 
{

    public UISprite lineSprite;
    public UISprite lineSpriteActivated;
    public UISprite lineSpriteBright;

    public void SetLine(Vector3 from, Vector3 to)
    {
        SetLineToActivatedVersion();

        // set Activate version sprite

        Vector3 offset = to - from;

        // Height becomes the distance, e.g. (0,0,0) to (30,40,0) gives 50, and the rotation turns
        // the sprite's up axis toward the target point.
        lineSpriteActivated.height = (int)(offset.magnitude);
        lineSpriteActivated.width = 25-1;
        lineSpriteActivated.transform.localPosition = from;
        lineSpriteActivated.transform.localRotation = Quaternion.FromToRotation(new Vector3(0, 1, 0), offset);

        // set Bright version sprite

        lineSpriteBright.height = (int)(offset.magnitude);
        lineSpriteBright.width = 25-1;
        lineSpriteBright.transform.localPosition = from;
        lineSpriteBright.transform.localRotation = Quaternion.FromToRotation(new Vector3(0, 1, 0), offset);
    }

    public void SetLineToNormalVersion()
    {
        lineSprite.gameObject.SetActive(true);
        lineSpriteActivated.gameObject.SetActive(false);
        lineSpriteBright.gameObject.SetActive(false);
    }

    public void SetLineToActivatedVersion()
    {
        lineSprite.gameObject.SetActive(false);
        lineSpriteActivated.gameObject.SetActive(true);
        lineSpriteBright.gameObject.SetActive(false);
    }

    public void SetLineToBrightVersion()
    {
        lineSprite.gameObject.SetActive(false);
        lineSpriteActivated.gameObject.SetActive(false);
        lineSpriteBright.gameObject.SetActive(true);
    }

}
