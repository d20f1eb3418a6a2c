/*
 * Handles one numbered area of the drag minigame. Init stores the area's number and its parent,
 * shows the first-point look only for number 1, and unlights it. Press, release and drag-over
 * events go to the parent, which uses the number to decide whether the chain advances; the parent
 * also switches this area's lit look and plays its burst.
 */
using UnityEngine;

public class BattleAreaAvoidAttackVersionClickingArea : MonoBehaviour
{
    public BattleAreaAvoidAttackVersion theBAAAV;

    public GameObject notFirstPtVersion;
    public UISprite backSprite;
    public UISprite backSpriteTriggered;

    public GameObject firstPtVersion;
    public UISprite backSpriteBig;
    public UISprite backSrpiteTriggeredBig;

    public UILabel noLabel;
    private int noCache;

    public ParticleSystem theParticleSystem;

    public void Init(int inputNo, BattleAreaAvoidAttackVersion inputBAAAV)
    {
        this.noCache = inputNo;
        this.theBAAAV = inputBAAAV;

        noLabel.text = inputNo.ToString();
        backSprite.gameObject.SetActive(true);
        backSpriteTriggered.gameObject.SetActive(false);

        if (inputNo == 1)
        {
            firstPtVersion.SetActive(true);
            notFirstPtVersion.SetActive(false);
        }
        else
        {
            firstPtVersion.SetActive(false);
            notFirstPtVersion.SetActive(true);
        }

        SetToNotActivatedVersion();
        theParticleSystem.gameObject.SetActive(false);
    }



    /// <summary>
    /// Both the small and the big sprite pairs are switched, so the lit state holds whichever look
    /// Init left visible.
    /// </summary>
    public void SetToNotActivatedVersion()
    {
        backSprite.gameObject.SetActive(true);
        backSpriteTriggered.gameObject.SetActive(false);

        backSpriteBig.gameObject.SetActive(true);
        backSrpiteTriggeredBig.gameObject.SetActive(false);

    }
    public void SetToActivatedVersion()
    {
        backSprite.gameObject.SetActive(false);
        backSpriteTriggered.gameObject.SetActive(true);

        backSpriteBig.gameObject.SetActive(false);
        backSrpiteTriggeredBig.gameObject.SetActive(true);
    }

    void OnPress(bool isDown)
    {
        // Only pressing area 1 starts a drag, but releasing on any area cancels it.
        if (isDown && this.noCache == 1)
        {
            theBAAAV.StartAvoid();
        }
        if (!isDown)
        {
            theBAAAV.CancelAvoid();
        }
    }
    void OnClick()
    {
    }

    void OnDragOver(GameObject gameObject)
    {
        // The parent acts on this number only when it is the one expected next.
        theBAAAV.DragOverGrid(this.noCache);
    }

    public void PlayBurstEffect()
    {
        theParticleSystem.gameObject.SetActive(true);
        theParticleSystem.Play();
    }
}
