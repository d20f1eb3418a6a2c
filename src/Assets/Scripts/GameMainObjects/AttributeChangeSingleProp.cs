/*
 * Shows one line of an attribute-change feed, which is either plain text, a triggered skill with
 * its icon, or an item with its count, and then plays the attached Animation. inAnimation becomes
 * true whenever info is applied. It becomes false only in OnAnimationFinished, and only when a
 * manager is set; that method then hides the line, tells theManager, and destroys this object.
 * OnNextLine and OnAnimationFinished only forward to theManager and do nothing when it is null.
 */
using UnityEngine;

public class AttributeChangeSingleProp : MonoBehaviour
{
    public UILabel theLabel;
    public UISprite theTriggerSkillInfoSprite;
    public GeneralItem theGeneralItem;
    public bool inAnimation = false;


    public AttributeChangeManager theManager;

    public void ApplyInfo(AttributeChangeSingleLine inputInfo)
    {
        // Item data wins over trigger-skill data, and the plain showingString is used only when
        // both caches are null.
        if (inputInfo.itemCache == null)
        {
            if (inputInfo.triggerSkillInfoCache == null)
            {
                theLabel.text = inputInfo.showingString;
            }
            else
            {
                BattleManagerTriggerSkillManager.TriggerSkillInfo cachedTriggerInfo = inputInfo.triggerSkillInfoCache;
                TriggerConfigManager.TriggerConfig skillDataBaseConfig = TriggerConfigManager.GetTriggerConfig(cachedTriggerInfo.TriggerID);

                theTriggerSkillInfoSprite.spriteName = skillDataBaseConfig.triggerIcon.ToString();

                theLabel.text = LSCManager.GetLS(LSInfo.触发了) + " " + skillDataBaseConfig.triggerName;
                // printedSize is read after the text is set, so it reflects the new text. For
                // example, a printed width of 200 puts the icon at x = -100 - 30 = -130.
                theTriggerSkillInfoSprite.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2 - 30, 0, 0);
            }
        }
        else
        {
            theGeneralItem.ApplyInfo(inputInfo.itemCache);

            ItemConfigManager.ItemConfig itemDataBaseConfig = ItemConfigManager.GetItemConfig(inputInfo.itemCache.ItemID);

            // A non-empty overRideString replaces the default "name x Num" text, such as "Gold x
            // 50".
            if (!string.IsNullOrEmpty(inputInfo.overRideString))
            {
                theLabel.text = inputInfo.overRideString;
            }
            else { 
                theLabel.text = itemDataBaseConfig.name + " x " + inputInfo.itemCache.Num;
            }
            theGeneralItem.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2 - 30, 0, 0);
        }
        inAnimation = true;

        // The Animation is optional here. Without one, inAnimation stays true until
        // OnAnimationFinished is called.
        if (GetComponent<Animation>() != null)
        {
            GetComponent<Animation>().Play();
        }
    }

    public void ApplyInfo(string inputText)
    {
        inAnimation = true;

        theLabel.text = inputText;
        GetComponent<Animation>().Play();
    }

    public void OnNextLine()
    {
        if (theManager != null)
        {
            theManager.OnNextLine();
        }
    }

    public void OnAnimationFinished()
    {
        // With no manager, nothing happens here: the line stays visible, inAnimation stays true
        // and the object is kept.
        if (theManager != null)
        {
            inAnimation = false;
            this.theLabel.gameObject.SetActive(false);

            if (this.theGeneralItem != null)
                this.theGeneralItem.gameObject.SetActive(false);

            // The manager is told before the object is destroyed. Unity's Destroy removes it only
            // after the current frame's update.
            theManager.OnAnimationFinished();

            Destroy(gameObject);
        }
    }
}
