/*
 * Plays a short "you got something" popup: gold, experience, a plain string, or an item. Text
 * popups set the label, place the gold and experience icons at the label's left edge, play the
 * default clip and destroy the object after one second. The item popup shows the configured name
 * and item visuals, and after one second it hands the object to a SelfUpdating2DEffect. That
 * effect moves it from its current spot toward BattleManager's destination object.
 */
using UnityEngine;
using System.Collections;

public class EffectPanelGetItemEffect : MonoBehaviour
{
    public GameObject goldIconGO;
    public GameObject expIconGO;
    public UILabel theLabel;
    public GeneralItem theGeneralItemForGetItemAnimation;
    public Transform animationRoot;
    public Animation theAnimation;

    public void Play(string inputString)
    {
        theLabel.text = inputString;
        PlayAnimationImpl();
    }

    public void PlayGoldAnimation(double goldNum)
    {
        // Yellow colour tag for gold and green for experience; both show a leading plus sign.
        theLabel.text = "[FFFF00]+" + HelperTools.TranslateDoubleToGString(goldNum);
        PlayAnimationImpl();
    }

    public void PlayEXPAnimation(double expNum)
    {
        theLabel.text = "[00FF00]+" + HelperTools.TranslateDoubleToGString(expNum);
        PlayAnimationImpl();
    }

    public void PlayItemAnimation(C_Item targetItem)
    {
        // Type 6 looks up the name in the equipment config, type 7 in the retinue config, and any
        // other type in the general item config.
        if (targetItem.type == 6)
        {
            EquipmentConfigManger.EquipmentConfig tempConfig = EquipmentConfigManger.GetEquipmentConfig(targetItem.ItemID);
            theLabel.text = tempConfig.name;
        }
        else if (targetItem.type == 7)
        {
            RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(targetItem.ItemID);
            theLabel.text = tempConfig.name;
        }
        else
        {
            ItemConfigManager.ItemConfig tempConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            theLabel.text = tempConfig.name;
        }
        theGeneralItemForGetItemAnimation.ApplyInfo(targetItem);
        PlayAnimationImplExtraSelfUpdating2DEffect();
    }

    /// <summary>
    /// Icons sit at minus half the printed width, the left edge of a centred label; this scale does
    /// not multiply the offset.
    /// </summary>
    private void PlayAnimationImpl()
    {
        if (goldIconGO != null)
            goldIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        if (expIconGO != null)
            expIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        theAnimation.Play();
        // Destroys the whole popup object one second after the clip starts.
        Destroy(this.gameObject, 1.0f);
    }

    private void PlayAnimationImplExtraSelfUpdating2DEffect()
    {
        if (goldIconGO != null)
            goldIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        if (expIconGO != null)
            expIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        theAnimation.Play();
        StartCoroutine(DelayedStartSelfUpdating2DEffect());
    }

    private IEnumerator DelayedStartSelfUpdating2DEffect()
    {
        yield return new WaitForSeconds(1.0f);
        theAnimation.Stop();
        // Moves the animated child's offset into this object's own position, so the popup stays
        // where it is on screen while the new effect starts from it.
        transform.localPosition += animationRoot.localPosition;
        animationRoot.localPosition = Vector3.zero;
        SelfUpdating2DEffect script = gameObject.AddComponent<SelfUpdating2DEffect>();
        // The start point is this object's local position and the end point is the local position
        // of BattleManager's destination object.
        script.Start(transform.localPosition, BattleManager.Instance.recentGotDestinationForGetItemEffect.transform.localPosition, 1.0f);
    }
}
