/*
 * Drives one pooled floating combat popup. Each Play method activates the object, moves it back to
 * the origin and fills the value label, using NGUI color markup such as [FF0000] for red. It then
 * positions or hides the multiplier label and gold icon, starts a clip on the Animation component
 * and schedules DelayedDisableGameObject. inAnimation is set true at the start of every Play
 * method and cleared when that one-second coroutine hides the object. ClickDamageEffectManager
 * reads this flag to decide whether an instance is free. Most damage variants pick one of three
 * clip variants at random, so successive popups can use different motions.
 */
using UnityEngine;
using System.Collections;

public class ClickDamageEffect : MonoBehaviour
{
    /// <summary>
    /// True from the start of any Play method until DelayedDisableGameObject finishes; the manager
    /// reuses only instances where this is false. Deactivating the object from outside stops that
    /// coroutine, so whoever does it must also reset this flag, as ClearClickDamageEffectPool does.
    /// </summary>
    public bool inAnimation;

    public UILabel theValueLabel;
    /// <summary>
    /// Optional: every method checks it for null before writing to it, so a prefab without it still
    /// works. It carries the italic multi-strike suffix such as x3.
    /// </summary>
    public UILabel extraMultipleLabel;
    public Animation theAnimation;
    /// <summary>
    /// Hidden by every method except PlayASuitAnimation and PlayAGoldAnimation, which show it; the
    /// suit popup also swaps its sprite to the given icon name.
    /// </summary>
    public GameObject goldIcon;

    /// <summary>
    /// Optional backgrounds, switched on by PlayASkillAnimation and PlayABuffAnimation
    /// respectively, each after a null check.
    /// </summary>
    public GameObject BGSkill;
    public GameObject BGBuff;

	void Start()
    {
	
	}
	
	void Update ()
    {
        if (inAnimation)
        {

        }
	}

    public void PlayASkillResist(BigDecimal damageValue)
    {
        this.gameObject.SetActive(true);
        // Every Play method resets the local position, so each popup starts at the root's origin
        // regardless of where an earlier use left it.
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // Resist shows the full damage in red with the localized resist text in parentheses; no
        // multi-strike split is applied here.
        theValueLabel.text = "[FF0000]" +HelperTools.TranslateBigDecimalToGString(damageValue) + "(" + LSCManager.GetLS(LSInfo.技能抵抗) + ")";
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);
        // Random.Range with int arguments excludes the upper bound, so the index is 0, 1 or 2 and
        // exactly one of the three clips plays.
        int randomAnimationIndex = Random.Range(0, 3);
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageEffect3");
        // Every Play method ends this way: after one second the object is hidden and inAnimation
        // is cleared, freeing it for the manager.
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayASkillImmune()
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // Immune shows no number, only the localized immune text in red.
        theValueLabel.text = "[FF0000]" + LSCManager.GetLS(LSInfo.技能免疫);
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);
        int randomAnimationIndex = Random.Range(0, 3);
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageEffect3");
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayANormalAnimation(BigDecimal damageValue,int extraMultiStrikeTimes = 0)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // The label shows the per-hit share. With damageValue 300 and extraMultiStrikeTimes 2 it
        // shows the formatted 100, and the multiplier label reads x3. With the default 0 the full
        // value is shown.
        theValueLabel.text = HelperTools.TranslateBigDecimalToGString(damageValue / (extraMultiStrikeTimes + 1));
        if (extraMultipleLabel != null)
        {
            // With no extra strikes the label holds only the [i] italic tag and so prints nothing
            // visible.
            extraMultipleLabel.text = "[i]" + (extraMultiStrikeTimes <= 0 ? string.Empty : "x" + (extraMultiStrikeTimes + 1).ToString());
            // Offsets the multiplier along x by half the value label's printed width times its x
            // scale. A printed width of 80 at scale 1 gives x = 40, to the right of the label's
            // origin.
            extraMultipleLabel.transform.localPosition = new Vector3(theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
        }
        goldIcon.SetActive(false);
        int randomAnimationIndex = Random.Range(0, 3);
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageEffect3");
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayAParryAnimation(BigDecimal damageValue, int extraMultiStrikeTimes = 0)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;

        // Positive damage shows the red per-hit share with the localized parry tag. Zero or
        // negative damage shows a red Miss and clears the multiplier.
        if (damageValue > BigDecimal.Zero)
        {
            theValueLabel.text = "[FF0000]" + HelperTools.TranslateBigDecimalToGString(damageValue / (extraMultiStrikeTimes + 1)) + "(" + LSCManager.GetLS(LSInfo.格挡) + ")";
            if (extraMultipleLabel != null)
            {
                extraMultipleLabel.text = "[i]" + (extraMultiStrikeTimes <= 0 ? string.Empty : "x" + (extraMultiStrikeTimes + 1).ToString());
                extraMultipleLabel.transform.localPosition = new Vector3(theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
            }
        }
        else
        {
            theValueLabel.text = "[FF0000]" + "Miss";
            if (extraMultipleLabel != null)
                extraMultipleLabel.text = string.Empty;
        }

        goldIcon.SetActive(false);
        int randomAnimationIndex = Random.Range(0, 3);
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageEffect3");
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayACriticalAnimation(BigDecimal damageValue, int extraMultiStrikeTimes = 0)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // Same per-hit split and multiplier placement as the normal popup; only the clips and the
        // camera shake differ.
        theValueLabel.text = HelperTools.TranslateBigDecimalToGString(damageValue / (extraMultiStrikeTimes + 1));
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = "[i]" + (extraMultiStrikeTimes <= 0 ? string.Empty : "x" + (extraMultiStrikeTimes + 1).ToString());
            extraMultipleLabel.transform.localPosition = new Vector3(theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
        }
        goldIcon.SetActive(false);
        int randomAnimationIndex = Random.Range(0, 3);
        // Critical hits use the ClickDamageCriticalEffect clip family instead of
        // ClickDamageEffect.
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageCriticalEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageCriticalEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageCriticalEffect3");
        // Shakes the camera, which no other Play method in this class does, including the critical
        // gold popup.
        ShakeCamera.AttachShakeCamera(0.5f, 10);
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayARecoverAnimation(double recoverValue)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // Recovery takes a plain double, so it uses the double formatter and is shown in green
        // with a leading plus.
        theValueLabel.text = "[00ff00]+" + HelperTools.TranslateDoubleToGString(recoverValue);
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);

        int randomAnimationIndex = Random.Range(0, 3);
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageEffect3");

        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayAShieldAnimation(double shieldValue)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // Shield values are shown in white with a leading plus.
        theValueLabel.text = "[ffffff]+" + HelperTools.TranslateDoubleToGString(shieldValue);
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);

        int randomAnimationIndex = Random.Range(0, 3);
        if (randomAnimationIndex == 0)
            theAnimation.Play("ClickDamageEffect");
        else if (randomAnimationIndex == 1)
            theAnimation.Play("ClickDamageEffect2");
        else if (randomAnimationIndex == 2)
            theAnimation.Play("ClickDamageEffect3");

        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayAStringAnimation(string str,int playType = 0)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = str;
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);

        // playType 0 uses the random damage clips and 1 uses StringBuffEffect. Any other value
        // plays no clip, yet the object is still shown and hidden after one second.
        if (playType == 0)
        {
            int randomAnimationIndex = Random.Range(0, 3);
            if (randomAnimationIndex == 0)
                theAnimation.Play("ClickDamageEffect");
            else if (randomAnimationIndex == 1)
                theAnimation.Play("ClickDamageEffect2");
            else if (randomAnimationIndex == 2)
                theAnimation.Play("ClickDamageEffect3");
        }
        else if (playType == 1)
        {
            theAnimation.Play("StringBuffEffect");
        }
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayABuffAnimation(string str, int type)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = str;
        // Types 1, 2 and 3 tint the label green, red and yellow. Any other type keeps whatever
        // color the label already had, which on a reused instance may come from an earlier buff
        // call.
        if (type == 1)
            theValueLabel.color = Color.green;
        else if (type == 2)
            theValueLabel.color = Color.red;
        else if (type == 3)
            theValueLabel.color = Color.yellow;
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);
        if (BGBuff != null)
            BGBuff.SetActive(true);
        // Buff popups always play StringBuffEffect; there is no random variant.
        theAnimation.Play("StringBuffEffect");
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayASkillAnimation(string str)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = str;
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(false);
        if (BGSkill != null)
            BGSkill.SetActive(true);
        // Skill popups always play StringSkillEffect with the skill background shown.
        theAnimation.Play("StringSkillEffect");
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayASuitAnimation(string icon)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        // Shows only the icon: the value label is emptied and the gold icon's UISprite takes the
        // given sprite name.
        theValueLabel.text = string.Empty;
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(true);
        goldIcon.GetComponent<UISprite>().spriteName = icon;
        theAnimation.Play("StringBuffEffect");
        StartCoroutine(DelayedDisableGameObject());
    }

    public void PlayAGoldAnimation(BigDecimal goldValue,bool isCritical)
    {
        this.gameObject.SetActive(true);
        this.gameObject.transform.localPosition = Vector3.zero;
        inAnimation = true;
        theValueLabel.text = HelperTools.TranslateBigDecimalToGString(goldValue);
        if (extraMultipleLabel != null)
            extraMultipleLabel.text = string.Empty;
        goldIcon.SetActive(true);
        if(goldIcon != null)
            goldIcon.transform.localPosition = new Vector3(-theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
        int randomAnimationIndex = Random.Range(0, 3);
        // The random index picks the variant and isCritical picks the normal or critical clip of
        // that variant; no camera shake is triggered here.
        if (randomAnimationIndex == 0)
        {
            if (isCritical)
                theAnimation.Play("ClickDamageCriticalEffect");
            else
                theAnimation.Play("ClickDamageEffect");
        }
        else if (randomAnimationIndex == 1)
        {
            if (isCritical)
                theAnimation.Play("ClickDamageCriticalEffect2");
            else
                theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomAnimationIndex == 2)
        {
            if (isCritical)
                theAnimation.Play("ClickDamageCriticalEffect3");
            else
                theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }

    /// <summary>
    /// Waits one second of scaled time, then hides the object and clears inAnimation. The coroutine
    /// runs on this object, so deactivating it elsewhere stops the coroutine before the flag is
    /// cleared.
    /// </summary>
    private IEnumerator DelayedDisableGameObject()
    {
        yield return new WaitForSeconds(1);
        this.gameObject.SetActive(false);
        inAnimation = false;
    }

}
