/*
 * Runs one retinue slot in the battle simulation view. It shows the slot's portrait, rarity back,
 * HP bar and floating damage or buff labels, and it replays skill events onto this slot and onto
 * slots of both sides. Init fills the slot from config or from arena info. TriggerSkill branches
 * on the skill's type to damage, silence, buff, heal or revive slots, and each floating label is a
 * clone of one template. HP changes only set hpSliderTargetValue, and Update then eases the slider
 * toward it each frame. A position swap takes two calls: CopyToOtherSingleRetinue starts both
 * animations and stores the partner, then CopyToOtherSingleRetinueImpl exchanges the displayed
 * state.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class BattleSimulationSingleRetinue : MonoBehaviour
{
  /// <summary>
  /// Index of this slot in its side's retinues array. TriggerSkill treats 0 to 4 as one group of
  /// five and 5 to 9 as the other, and the partner of a slot in 0 to 4 is this index plus 5.
  /// </summary>
  public int thisRetinuePositionID;

  /// <summary>
  /// Retinue config ID shown here; 0 or less means an empty slot. TriggerCounterSkill looks up this
  /// slot's passive skills by it.
  /// </summary>
  public int retinueIDCache;
  /// <summary>
  /// Rank given to Init, which picks the rarity back; it travels with the retinue when two slots
  /// swap.
  /// </summary>
  public int rankCache;

  public string retinueName;
  public UISprite retinueIcon;
  public UILabel retinueSkillNameLabel;
  public UISprite rarityBack;
  public GameObject shinningBack;

  public GameObject lockedMark;

  public GameObject damageLabelRoot;
  public BattleSimulationSingleRetinueDamageLabel damageLabelTemplate;

  public GameObject deadMark;
  public GameObject silenceMark;
  public ParticleSystem reviveEffect;

  public UILabel hpLabel;
  public UISlider hpSlider;

  /// <summary>
  /// Fraction (recentHP / maxHP) that Update eases the slider toward; it is written only through
  /// SetHPSlider or a swap.
  /// </summary>
  public float hpSliderTargetValue;

  /// <summary>
  /// A zero maxHP marks a hidden or cleared slot, and both damage paths skip all display and HP
  /// changes while it is zero.
  /// </summary>
  public BigDecimal maxHP;
  public BigDecimal recentHP;

  /// <summary>
  /// Anchor for flying objects, created on first use by GetTransformInOperatingPanel and reused
  /// after that.
  /// </summary>
  public Transform transformInOperatingArea;

  public Animation changePositionAnimation;

  /// <summary>
  /// Set by SetDeadMark. The next DelayedRefreshHP consumes it, so the dead mark appears together
  /// with the HP bar update rather than at once.
  /// </summary>
  private bool needToSetDeadMark;

  /// <summary>
  /// Partner slot stored between CopyToOtherSingleRetinue and CopyToOtherSingleRetinueImpl; null
  /// when no swap is pending.
  /// </summary>
  private BattleSimulationSingleRetinue targetSingleRetinue;

  /// <summary>
  /// Hero type from config, or -1 for an empty slot. It picks the kind of flying object and filters
  /// the type-based buffs in TriggerSkill.
  /// </summary>
  public int retinueTypeCache = -1;

  /// <summary>
  /// Damage labels created since the last clear. Its count sets how far each new label is pushed
  /// down so that stacked numbers do not overlap. Entries stay after their objects are destroyed;
  /// only Init and ClearDamageLabelList empty it.
  /// </summary>
  private List<BattleSimulationSingleRetinueDamageLabel> damageLabelList = new List<BattleSimulationSingleRetinueDamageLabel>();

  /// <summary>
  /// Gives the slot an empty look but leaves the rarity back, the shining back and the cached IDs
  /// as they are.
  /// </summary>
  public void Clear()
  {
    retinueIcon.gameObject.SetActive(false);
    retinueSkillNameLabel.text = string.Empty;
    damageLabelTemplate.gameObject.SetActive(false);
    maxHP = recentHP = 0;
    deadMark.SetActive(false);
    silenceMark.SetActive(false);
    hpLabel.gameObject.SetActive(false);
    hpSlider.gameObject.SetActive(false);
    reviveEffect.gameObject.SetActive(false);
  }

  /// <summary>
  /// Eases the slider 5% of the remaining gap per frame and snaps once the gap is under 0.05. For
  /// example, going from 1.0 toward 0.4 the slider reads 0.97, then 0.9415, and so on.
  /// </summary>
  public void Update()
  {
    if (hpSlider.value != hpSliderTargetValue)
    {
      // A full target, as set by Init or Revive, is applied at once and the HP text is left
      // untouched.
      if (hpSliderTargetValue == 1.0f)
      {
        hpSlider.value = hpSliderTargetValue;
      }
      else
      {
        if (Mathf.Abs(hpSliderTargetValue - hpSlider.value) < 0.05f)
        {
          hpSlider.value = hpSliderTargetValue;
          // The text is derived from the slider's fraction times maxHP, not from recentHP, so the
          // number counts down along with the bar.
          BigDecimal currentHP = hpSlider.value * maxHP;
          hpLabel.text = (BattleSimulationPanel.showHPLabel == false ? string.Empty : HelperTools.TranslateBigDecimalToGString(currentHP) + "/" + HelperTools.TranslateBigDecimalToGString(maxHP));
        }
        else
        {
          hpSlider.value = Mathf.Lerp(hpSlider.value, hpSliderTargetValue, 0.05f);
          BigDecimal currentHP = hpSlider.value * maxHP;
          hpLabel.text = (BattleSimulationPanel.showHPLabel == false ? string.Empty : HelperTools.TranslateBigDecimalToGString(currentHP) + "/" + HelperTools.TranslateBigDecimalToGString(maxHP));
        }
      }
    }
  }

  /// <summary>
  /// An ID of 0 or less hides the slot and resets the type to -1. The rarity back is set only when
  /// rarityBack exists and the rank is not negative. HP is not set here except by Hide; the
  /// arena-info overload sets it.
  /// </summary>
  public void Init(int targetRetinueID, int rank)
  {
    retinueIDCache = targetRetinueID;
    rankCache = rank;
    if (targetRetinueID > 0)
    {
      RetinueConfigManger.RetinueConfig targetConfig = RetinueConfigManger.GetRetinueConfig(targetRetinueID);
      retinueIcon.gameObject.SetActive(true);
      retinueIcon.spriteName = targetConfig.portrait;
      retinueTypeCache = targetConfig.heroType;
      retinueName = targetConfig.name;
      if (rarityBack != null && rank >= 0)
      {
        rarityBack.gameObject.SetActive(true);
        RetinueConfigManger.RetinueRankConfig targetRankConfig = RetinueConfigManger.GetRetinueRankConfig(rank);
        rarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(targetRankConfig.rarityColorID);
        // Rarity colour IDs above 8 also turn on the shining back and tint it for that colour.
        if (targetRankConfig.rarityColorID > 8)
        {
          shinningBack.SetActive(true);
          HelperTools.SetShinningEffectColor(shinningBack, targetRankConfig.rarityColorID);
        }
        else
        {
          shinningBack.SetActive(false);
        }
      }
    }
    else
    {
      Hide();
      retinueTypeCache = -1;
    }

    // Both branches end here. This resets the template, skill text, label stack and marks so that
    // a reused slot starts clean.
    damageLabelTemplate.gameObject.SetActive(false);
    retinueSkillNameLabel.text = string.Empty;
    damageLabelList.Clear();
    deadMark.SetActive(false);
    silenceMark.SetActive(false);
  }

  /// <summary>
  /// Sets the rarity back from the arena rank and starts HP full. It does not touch the icon, name
  /// or ID caches.
  /// </summary>
  public void Init(C_ArenaRetinueInfo retinueInfo)
  {
    if (rarityBack != null)
    {
      rarityBack.gameObject.SetActive(true);
      RetinueConfigManger.RetinueRankConfig targetRankConfig = RetinueConfigManger.GetRetinueRankConfig(retinueInfo.rank);
      rarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(targetRankConfig.rarityColorID);
      if (RetinueConfigManger.GetRetinueRankConfig(retinueInfo.rank).rarityColorID > 8)
      {
        shinningBack.SetActive(true);
        HelperTools.SetShinningEffectColor(shinningBack, RetinueConfigManger.GetRetinueRankConfig(retinueInfo.rank).rarityColorID);
      }
      else
      {
        shinningBack.SetActive(false);
      }
    }
    // Both values start at the arena HP, so RefreshHP below sets a target of 1.0, which matches
    // the slider, and Update has nothing to ease.
    maxHP = recentHP = retinueInfo.HP;
    hpLabel.gameObject.SetActive(true);
    hpSlider.gameObject.SetActive(true);
    hpLabel.text = BattleSimulationPanel.showHPLabel == false ? string.Empty : HelperTools.TranslateBigDecimalToGString(recentHP) + "/" + HelperTools.TranslateBigDecimalToGString(maxHP);
    hpSlider.value = 1.0f;
    RefreshHP();
  }

  /// <summary>
  /// Restarts label stacking, so the next damage label gets no leading line breaks.
  /// </summary>
  public void ClearDamageLabelList()
  {
    damageLabelList.Clear();
  }

  /// <summary>
  /// Unlike Clear, this zeroes HP and hides the rarity and shining backs, but it keeps the marks
  /// and the skill text.
  /// </summary>
  public void Hide()
  {
    retinueIcon.gameObject.SetActive(false);
    if (rarityBack != null)
    {
      rarityBack.gameObject.SetActive(false);
    }
    shinningBack.SetActive(false);
    maxHP = recentHP = 0;
    hpLabel.gameObject.SetActive(false);
    hpSlider.gameObject.SetActive(false);
  }

  /// <summary>
  /// Only raises the flag; DelayedRefreshHP decides whether the mark is shown.
  /// </summary>
  public void SetDeadMark()
  {
    needToSetDeadMark = true;
  }

  /// <summary>
  /// Restores full HP. The target becomes 1.0, which Update applies at once, and any pending dead
  /// mark is cancelled.
  /// </summary>
  public void Revive()
  {
    recentHP = maxHP;
    SetHPSlider((float)(recentHP / maxHP));
    deadMark.SetActive(false);
    needToSetDeadMark = false;
  }

  private void PlayAttackAnimation()
  {
    gameObject.GetComponent<Animation>().Play("ArenaSimulationAttackAnimation");
  }

  private void PlayDamagedAnimation()
  {
    gameObject.GetComponent<Animation>().Play("ArenaSimulationDamagedAnimation");
  }

  public void ClearSkillShowingState()
  {
    retinueSkillNameLabel.text = string.Empty;
  }

  public void OnChangePositionAnimationFinished()
  {
  }

  /// <summary>
  /// First half of a swap: plays the position-change animation on both slots and stores the
  /// partner. Nothing is exchanged until CopyToOtherSingleRetinueImpl runs.
  /// </summary>
  public void CopyToOtherSingleRetinue(BattleSimulationSingleRetinue inputSingleRetinue)
  {
    changePositionAnimation.Play();
    inputSingleRetinue.changePositionAnimation.Play();
    targetSingleRetinue = inputSingleRetinue;
  }

  /// <summary>
  /// Exchanges every cached value and visible state with the stored partner, so the two retinues
  /// trade places while the slot objects stay put. It returns at once if no swap is pending.
  /// </summary>
  public void CopyToOtherSingleRetinueImpl()
  {
    if (targetSingleRetinue == null)
    {
      return;
    }
    int tempInt = targetSingleRetinue.retinueIDCache;
    targetSingleRetinue.retinueIDCache = retinueIDCache;
    retinueIDCache = tempInt;

    tempInt = targetSingleRetinue.retinueTypeCache;
    targetSingleRetinue.retinueTypeCache = retinueTypeCache;
    retinueTypeCache = tempInt;

    tempInt = targetSingleRetinue.rankCache;
    targetSingleRetinue.rankCache = rankCache;
    rankCache = tempInt;

    string tempString = targetSingleRetinue.retinueName;
    targetSingleRetinue.retinueName = retinueName;
    retinueName = tempString;

    tempString = targetSingleRetinue.retinueIcon.spriteName;
    targetSingleRetinue.retinueIcon.spriteName = retinueIcon.spriteName;
    retinueIcon.spriteName = tempString;

    tempString = targetSingleRetinue.rarityBack.spriteName;
    targetSingleRetinue.rarityBack.spriteName = rarityBack.spriteName;
    rarityBack.spriteName = tempString;

    bool tempBool = targetSingleRetinue.shinningBack.activeSelf;
    targetSingleRetinue.shinningBack.SetActive(shinningBack.activeSelf);
    shinningBack.SetActive(tempBool);
    tempString = targetSingleRetinue.shinningBack.GetComponent<UISprite>().spriteName;
    targetSingleRetinue.shinningBack.GetComponent<UISprite>().spriteName = shinningBack.GetComponent<UISprite>().spriteName;
    shinningBack.GetComponent<UISprite>().spriteName = tempString;

    tempBool = targetSingleRetinue.deadMark.activeSelf;
    targetSingleRetinue.deadMark.SetActive(deadMark.activeSelf);
    deadMark.SetActive(tempBool);

    tempBool = targetSingleRetinue.silenceMark.activeSelf;
    targetSingleRetinue.silenceMark.SetActive(silenceMark.activeSelf);
    silenceMark.SetActive(tempBool);

    tempString = targetSingleRetinue.hpLabel.text;
    targetSingleRetinue.hpLabel.text = hpLabel.text;
    hpLabel.text = tempString;

    // Both the slider value and its target are swapped, so any easing in progress carries on in
    // the new slot.
    float tempFloat = targetSingleRetinue.hpSlider.value;
    targetSingleRetinue.hpSlider.value = hpSlider.value;
    hpSlider.value = tempFloat;

    tempFloat = targetSingleRetinue.hpSliderTargetValue;
    targetSingleRetinue.hpSliderTargetValue = hpSliderTargetValue;
    hpSliderTargetValue = tempFloat;

    BigDecimal tempBigDecimal = targetSingleRetinue.maxHP;
    targetSingleRetinue.maxHP = maxHP;
    maxHP = tempBigDecimal;

    tempBigDecimal = targetSingleRetinue.recentHP;
    targetSingleRetinue.recentHP = recentHP;
    recentHP = tempBigDecimal;

    // Puts both animated transforms back at their slot origin and clears the partner, so a second
    // call does nothing.
    changePositionAnimation.transform.localPosition = Vector3.zero;
    targetSingleRetinue.changePositionAnimation.transform.localPosition = Vector3.zero;
    targetSingleRetinue = null;
  }

  /// <summary>
  /// Hides the revive effect 0.5 s after TriggerSkill shows it.
  /// </summary>
  private IEnumerator DelayedHideRevive()
  {
    yield return new WaitForSeconds(0.5f);
    reviveEffect.gameObject.SetActive(false);
  }

  /// <summary>
  /// Replays one skill event from this slot and shows the skill name for 1.5 s. If the skill is not
  /// disabled, skillDetail.type chooses the effect on slots of either side. If it is disabled,
  /// every opposite slot that owns enemyskillID shows a counter, and this slot shows the countered
  /// message.
  /// </summary>
  public void TriggerSkill(C_ArenaBattleSkillDetail skillDetail, BattleSimulationSingleSide oppositeSide, BattleSimulationSingleSide thisSide)
  {
    RetinueSkillConfigManager.RetinuePassiveSkillConfig targetConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(skillDetail.skillID);
    retinueSkillNameLabel.text = targetConfig.name;
    // The revive text and effect for type 11 are shown even when the skill is disabled. Revive
    // itself runs only in the type 11 branch below.
    if (skillDetail.type == 11)
    {
      retinueSkillNameLabel.text = targetConfig.name + "\n" + LSCManager.GetLS(LSInfo.复活);
      reviveEffect.gameObject.SetActive(true);
      reviveEffect.Play();
      StartCoroutine(DelayedHideRevive());
    }
    StartCoroutine(DelayedClearSkillShowingState());
    if (!skillDetail.isDisabled)
    {
      // Damages each listed enemy slot, skipping positions past the array end, and sends a flying
      // object from this slot to it. Type 17 also silences the target.
      if (skillDetail.type == 1 || skillDetail.type == 7 || skillDetail.type == 17)
      {
        for (int i = 0; i < skillDetail.damageList.Count; i++)
        {
          if (skillDetail.damageList[i].enemyPosition < oppositeSide.retinues.Length)
          {
            // This private overload shows the label and changes HP only after 0.9 s.
            oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].ApplyDamageInfo(skillDetail.damageList[i]);
            if (skillDetail.type == 17)
            {
              oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].ShowSilenceMark();
            }
            UIMain.Instance.theBattleSimulationPanel.CreateFlyingObject(retinueTypeCache, GetTransformInOperatingPanel(), oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].GetTransformInOperatingPanel());
          }
        }
      }

      // Plays for every skill that is not disabled, whatever its type.
      PlayAttackAnimation();

      if (skillDetail.type == 3) // 自身被动-减少受到"fix值"的攻击伤害
      {
        // The label appears on the opposite side's slot at this slot's own index, with
        // skillDetail.value formatted into the text.
        oppositeSide.retinues[thisRetinuePositionID].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害降低_0_), skillDetail.value));
      }
      else if (skillDetail.type == 4 || skillDetail.type == 5) // 自身被动-攻击伤害倍率提高为x
      {
        // The shown factor is 1 + value/100, so a value of 50 displays 1.5. After that, each
        // damage entry's damage field works as a selector: 1 silences a slot on this side and 2
        // silences one on the opposite side.
        ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
        for (int i = 0; i < skillDetail.damageList.Count; i++)
        {
          if (skillDetail.damageList[i].damage == 1)
          {
            if (skillDetail.damageList[i].enemyPosition < thisSide.retinues.Length)
            {
              thisSide.retinues[skillDetail.damageList[i].enemyPosition].ShowSilenceMark();
            }
          }
          else if (skillDetail.damageList[i].damage == 2)
          {
            if (skillDetail.damageList[i].enemyPosition < oppositeSide.retinues.Length)
            {
              oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].ShowSilenceMark();
            }
          }
        }
      }
      else if (skillDetail.type == 6)
      {
        oppositeSide.retinues[thisRetinuePositionID].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害降低_0_), skillDetail.value));
        ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
      }
      else if (skillDetail.type == 14)
      {
        // The skill ID picks the hero type to buff, and any other ID leaves 0. Only living slots
        // of that type in this slot's group of five get the label.
        Int32 targetHeroType = 0;
        if (skillDetail.skillID == 10069)
        {
          targetHeroType = 1;
        }
        else if (skillDetail.skillID == 10084)
        {
          targetHeroType = 3;
        }
        else if (skillDetail.skillID == 10108)
        {
          targetHeroType = 2;
        }
        if (thisRetinuePositionID >= 0 && thisRetinuePositionID <= 4)
        {
          for (int i = 0; i < 5; i++)
          {
            if (thisSide.retinues[i].recentHP > 0 && thisSide.retinues[i].retinueTypeCache == targetHeroType)
            {
              thisSide.retinues[i].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
            }
          }
        }
        else
        {
          for (int i = 5; i < 10; i++)
          {
            if (thisSide.retinues[i].recentHP > 0 && thisSide.retinues[i].retinueTypeCache == targetHeroType)
            {
              thisSide.retinues[i].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
            }
          }
        }
      }
      else if (skillDetail.type == 15)
      {
        // Every living slot among the first ten on this side shows the buff.
        for (int i = 0; i < 10; i++)
        {
          if (thisSide.retinues[i].recentHP > 0)
          {
            thisSide.retinues[i].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
          }
        }
      }
      else if (skillDetail.type == 16)
      {
        // Only living slots that share this slot's hero type, this slot included, show the buff.
        for (int i = 0; i < 10; i++)
        {
          if (thisSide.retinues[i].retinueTypeCache == this.retinueTypeCache && thisSide.retinues[i].recentHP > 0)
          {
            thisSide.retinues[i].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
          }
        }
      }
      else if (skillDetail.type == 20)
      {
        ShowBuffState(targetConfig.name);
      }
      else if (skillDetail.type == 18) // 绝对处决小怪
      {
        // Each listed enemy gets damage equal to its own current HP and a new HP of 0 through the
        // immediate overload, so its bar empties after the 1 s refresh.
        for (int i = 0; i < skillDetail.damageList.Count; i++)
        {
          if (skillDetail.damageList[i].enemyPosition < oppositeSide.retinues.Length)
          {
            oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].ApplyDamageInfo(oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].recentHP, 0);
            UIMain.Instance.theBattleSimulationPanel.CreateFlyingObject(retinueTypeCache, GetTransformInOperatingPanel(), oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].GetTransformInOperatingPanel());
          }
        }
      }
      else if (skillDetail.type == 19) // 大范围群麻
      {
        for (int i = 0; i < skillDetail.damageList.Count; i++)
        {
          oppositeSide.retinues[skillDetail.damageList[i].enemyPosition].ShowSilenceMark();
        }
      }
      else if (skillDetail.type == 8) // 回血
      {

        // The heal goes to the side's player object, not to any slot.
        thisSide.thePlayerProp.Heal(skillDetail.value);
      }
      else if (skillDetail.type == 9)
      {
        // Only a slot in 0 to 4 buffs, and the buff goes to the slot five places later, if that
        // slot holds a retinue and is alive. For example, position 2 buffs position 7.
        if (thisRetinuePositionID >= 0 && thisRetinuePositionID <= 4)
        {
          if (thisSide.retinues[thisRetinuePositionID + 5].retinueIDCache > 0 && thisSide.retinues[thisRetinuePositionID + 5].recentHP > 0)
          {
            thisSide.retinues[thisRetinuePositionID + 5].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
          }
        }
      }
      else if (skillDetail.type == 10)
      {
        if (thisRetinuePositionID >= 0 && thisRetinuePositionID <= 4)
        {
          if (thisSide.retinues[thisRetinuePositionID + 5].retinueIDCache > 0 && thisSide.retinues[thisRetinuePositionID + 5].recentHP > 0)
          {
            thisSide.retinues[thisRetinuePositionID + 5].ShowBuffState(targetConfig.name + string.Format("\n" + LSCManager.GetLS(LSInfo.伤害提升x_0_), skillDetail.value / 100.0 + 1.0));
          }
        }
      }
      else if (skillDetail.type == 11)
      {
        Revive();
      }
    }
    else
    {
      // Each opposite slot checks its own passive skills for enemyskillID and shows a counter only
      // if it has that skill.
      for (int j = 0; j < oppositeSide.retinues.Length; j++)
      {
        oppositeSide.retinues[j].TriggerCounterSkill(skillDetail.enemyskillID);
      }
      RetinueSkillConfigManager.RetinuePassiveSkillConfig enemySkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(skillDetail.enemyskillID);
      ShowBuffState("[FF00FF] " + targetConfig.name + " " + LSCManager.GetLS(LSInfo.被) + " " + enemySkillConfig.name + " " + LSCManager.GetLS(LSInfo.反制));
    }
  }

  /// <summary>
  /// Looks up this slot's retinue config, and a config ID of 0 or less logs an error. For each
  /// passive skill that matches the input, it shows the counter label, plays the attack animation
  /// and clears the skill text after 1.5 s.
  /// </summary>
  public void TriggerCounterSkill(int inputSkillID)
  {
    RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(retinueIDCache);
    if (retinueConfig.ID > 0)
    {
      for (int i = 0; i < retinueConfig.retinuePassiveSkill.Length; i++)
      {
        if (retinueConfig.retinuePassiveSkill[i].SkillID == inputSkillID)
        {
          RetinueSkillConfigManager.RetinuePassiveSkillConfig targetConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(retinueConfig.retinuePassiveSkill[i].SkillID);
          ShowBuffState("[FF00FF] " + targetConfig.name + " " + LSCManager.GetLS(LSInfo.反制));
          PlayAttackAnimation();
          StartCoroutine(DelayedClearSkillShowingState());
        }
      }
    }
    else
    {
      Debug.LogError("Cannot find target retinue ID = " + retinueIDCache);
    }
  }

  private IEnumerator DelayedClearSkillShowingState()
  {
    yield return new WaitForSeconds(1.5f);
    ClearSkillShowingState();
  }

  private void ApplyDamageInfo(C_ArenaBattleDamage damageInfo)
  {
    StartCoroutine(DelayedApplyDamageInfo(damageInfo));
  }

  private void ShowSilenceMark()
  {
    silenceMark.SetActive(true);
  }

  public void HideSilenceMark()
  {
    silenceMark.SetActive(false);
  }

  /// <summary>
  /// Clones the template under damageLabelRoot. The template is switched on just long enough for
  /// the clone to start active, and the clone is destroyed after 1 s. Buff labels are not added to
  /// damageLabelList, so they neither stack nor push later damage labels down.
  /// </summary>
  private void ShowBuffState(string inputBuffString)
  {
    damageLabelTemplate.gameObject.SetActive(true);
    GameObject newDamageLabel = NGUITools.AddChild(damageLabelRoot, damageLabelTemplate.gameObject);
    BattleSimulationSingleRetinueDamageLabel newDamageLabelScript = newDamageLabel.GetComponent<BattleSimulationSingleRetinueDamageLabel>();
    damageLabelTemplate.gameObject.SetActive(false);
    newDamageLabelScript.ApplyInfo(inputBuffString);
    Destroy(newDamageLabel, 1.0f);
  }

  /// <summary>
  /// Starts the 1 s HP refresh at once, then after 0.9 s shows the label and subtracts the damage,
  /// so recentHP changes just before the refresh reads it.
  /// </summary>
  private IEnumerator DelayedApplyDamageInfo(C_ArenaBattleDamage inputDamageInfo)
  {
    if (maxHP > 0) // 如果是死后追击，则不会显示
    {
      StartCoroutine(DelayedRefreshHP());
    }
    yield return new WaitForSeconds(0.9f);
    if (maxHP > 0) // 如果是死后追击，则不会显示HPLabel
    {
      damageLabelTemplate.gameObject.SetActive(true);
      GameObject newDamageLabel = NGUITools.AddChild(damageLabelRoot, damageLabelTemplate.gameObject);
      BattleSimulationSingleRetinueDamageLabel newDamageLabelScript = newDamageLabel.GetComponent<BattleSimulationSingleRetinueDamageLabel>();
      damageLabelTemplate.gameObject.SetActive(false);

      Debug.LogWarning("damageLabelList.count " + damageLabelList.Count);
      string finalString = string.Empty;
      // Damage that is not positive is a heal: it is shown in green with a plus sign and its sign
      // flipped, and subtracting it raises recentHP. HP is clamped at 0 but not at maxHP.
      if (inputDamageInfo.damage > 0)
      {
        finalString = "[FF0000]-" + HelperTools.TranslateBigDecimalToGString(inputDamageInfo.damage) + "[-]";
      }
      else
      {
        finalString = "[00FF00]+" + HelperTools.TranslateBigDecimalToGString(-inputDamageInfo.damage) + "[-]";
      }
      // Each earlier label adds two line breaks; with 2 earlier labels the text gets four leading
      // newlines and sits lower.
      for (int i = 0; i < damageLabelList.Count; i++)
      {
        finalString = "\n\n" + finalString;
      }
      newDamageLabelScript.ApplyInfo(finalString);
      damageLabelList.Add(newDamageLabelScript);

      Destroy(newDamageLabel, 1.0f);
      recentHP -= inputDamageInfo.damage;
      if (recentHP < 0)
        recentHP = 0;
    }
  }

  /// <summary>
  /// Immediate version used for kills. It shows the label now, sets recentHP to the given value
  /// instead of subtracting, keeps the label for 2 s, plays the attack animation and refreshes the
  /// bar after 1 s.
  /// </summary>
  public void ApplyDamageInfo(BigDecimal inputDamage, BigDecimal inputRecentHP)
  {
    if (maxHP > 0) // 如果是死后追击，则不会显示HPLabel
    {
      damageLabelTemplate.gameObject.SetActive(true);
      GameObject newDamageLabel = NGUITools.AddChild(damageLabelRoot, damageLabelTemplate.gameObject);
      BattleSimulationSingleRetinueDamageLabel newDamageLabelScript = newDamageLabel.GetComponent<BattleSimulationSingleRetinueDamageLabel>();
      damageLabelTemplate.gameObject.SetActive(false);
      Debug.LogWarning("damageLabelList.count " + damageLabelList.Count);

      string finalString = string.Empty;
      if (inputDamage > 0)
      {
        finalString = "[FF0000]-" + HelperTools.TranslateBigDecimalToGString(inputDamage) + "[-]";
      }
      else
      {
        finalString = "[00FF00]+" + HelperTools.TranslateBigDecimalToGString(-inputDamage) + "[-]";
      }
      for (int i = 0; i < damageLabelList.Count; i++)
      {
        finalString = "\n\n" + finalString;
      }
      newDamageLabelScript.ApplyInfo(finalString);
      damageLabelList.Add(newDamageLabelScript);

      Destroy(newDamageLabel, 2.0f);
      recentHP = inputRecentHP;

      PlayAttackAnimation();
      StartCoroutine(DelayedRefreshHP());
    }
  }

  /// <summary>
  /// Sets the target from current HP at once, with no delay and no damaged animation.
  /// </summary>
  private void RefreshHP()
  {
    SetHPSlider((float)(recentHP / maxHP));
  }

  /// <summary>
  /// After 1 s sets the target. A pending dead mark is shown only if HP is at or below 0, and the
  /// flag is cleared either way. The damaged animation then plays.
  /// </summary>
  private IEnumerator DelayedRefreshHP()
  {
    yield return new WaitForSeconds(1.0f);
    SetHPSlider((float)(recentHP / maxHP));
    if (needToSetDeadMark)
    {
      needToSetDeadMark = false;
      if (recentHP <= 0)
      {
        deadMark.SetActive(true);
      }
    }
    PlayDamagedAnimation();
  }

  public bool IsAlive()
  {
    return recentHP > 0;
  }

  public void PlayCountScoreAnimation()
  {
    retinueSkillNameLabel.text = LSCManager.GetLS(LSInfo.随从生存_1分);
  }

  /// <summary>
  /// Creates the anchor only once. It starts at zero local offset under this slot, and is then
  /// moved under the panel's operating root. Setting Transform.parent keeps world position, so the
  /// anchor stays where the slot was but does not follow the slot's later moves.
  /// </summary>
  public Transform GetTransformInOperatingPanel()
  {
    if (transformInOperatingArea != null)
    {
      return transformInOperatingArea;
    }
    GameObject newObject = new GameObject();
    newObject.transform.parent = transform;
    newObject.transform.localPosition = Vector3.zero;
    newObject.transform.localScale = Vector3.one;
    newObject.transform.localEulerAngles = Vector3.zero;
    newObject.transform.parent = UIMain.Instance.theBattleSimulationPanel.arenaPanelFlyingObjectOperatingRoot;
    transformInOperatingArea = newObject.transform;
    return transformInOperatingArea;
  }

  /// <summary>
  /// Only records the target; Update moves the bar.
  /// </summary>
  private void SetHPSlider(float inputTargetValue)
  {
    hpSliderTargetValue = inputTargetValue;
  }
}
