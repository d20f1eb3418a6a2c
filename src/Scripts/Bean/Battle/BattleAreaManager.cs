/*
 * Switches a battle area between its display variants and keeps the floating shields on the normal
 * variant up to date. For the chosen BattleAreaType, one of five child objects is activated and
 * the matching variant component is initialized. Then either changedToAvoidOrInter or
 * changedToOther is raised so listeners can react to the mode change. Shields live in a list
 * capped at MAX_SHIELD_NUM. Each create, click or clear changes that list and then pushes all of
 * it to BattleAreaNormalVersion, which syncs its widgets to it. FloatingShieldInfo pairs a shield
 * ID with the clicks still needed to break that shield.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleAreaManager : MonoBehaviour
{
    public const int MAX_SHIELD_NUM = 3;
    public GameObject theNormalVersion;
    public GameObject theAvoidAttackVersion;
    public GameObject theInterruptionVersion;
    public GameObject theCriticalHitVersion;
    public GameObject theSkillBattleVersion;
    public BattleAreaType recentBattleAreaType;

    /// <summary>
    /// Raised when the area enters AvoidAttack or Interruption; changedToOther is raised for every
    /// other type.
    /// </summary>
    public System.Action changedToAvoidOrInter;
    public System.Action changedToOther;

    //浮動的防禦裝備
    private int recentID = 0;
    private List<FloatingShieldInfo> floatingShieldList = new List<FloatingShieldInfo>();

    public void SetBattleAreaType(BattleAreaType inputBattleAreaType)
    {
        // Defaults to a 10 second duration and avoid difficulty 5, which only the AvoidAttack
        // variant consumes.
        SetBattleAreaType(inputBattleAreaType, 10f, 5);
    }

    public void SetBattleAreaType(BattleAreaType inputBattleAreaType, float durationTime, int avoidDifficulty)
    {
        this.recentBattleAreaType = inputBattleAreaType;

        //初始化ui
        this.theNormalVersion.SetActive(this.recentBattleAreaType == BattleAreaType.Normal);
        this.theAvoidAttackVersion.SetActive(this.recentBattleAreaType == BattleAreaType.AvoidAttack);
        this.theInterruptionVersion.SetActive(this.recentBattleAreaType == BattleAreaType.Interruption);
        this.theCriticalHitVersion.SetActive(this.recentBattleAreaType == BattleAreaType.CriticalHit);
        this.theSkillBattleVersion.SetActive(this.recentBattleAreaType == BattleAreaType.skill);

        // Only the AvoidAttack variant is initialized on this path; Interruption with its break
        // points is set up through SetBattleAreaTypeToInterruption.
        if (this.recentBattleAreaType == BattleAreaType.AvoidAttack)
        {
            this.theAvoidAttackVersion.GetComponent<BattleAreaAvoidAttackVersion>().Init(durationTime, avoidDifficulty);
        }

        if (this.recentBattleAreaType == BattleAreaType.AvoidAttack || this.recentBattleAreaType == BattleAreaType.Interruption)
        {
            // Entering AvoidAttack or Interruption fires skills with the Usually trigger before
            // listeners are notified.
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(SkillTriggerType.Usually);

            if (changedToAvoidOrInter != null)
            {
                changedToAvoidOrInter();
            }
        }
        else
        {
            if (changedToOther != null)
            {
                changedToOther();
            }
        }
    }

    public void SetBattleAreaTypeToInterruption(float durationTime, int breakPointNum, int breakPointDifficulty)
    {
        // The callback runs before recentBattleAreaType and the panels change, so handlers still
        // see the previous type here.
        if (changedToAvoidOrInter != null)
        {
            changedToAvoidOrInter();
        }

        this.recentBattleAreaType = BattleAreaType.Interruption;

        //初始化ui
        this.theNormalVersion.SetActive(false);
        this.theAvoidAttackVersion.SetActive(false);
        this.theInterruptionVersion.SetActive(true);
        this.theCriticalHitVersion.SetActive(false);
        this.theSkillBattleVersion.SetActive(false);

        this.theInterruptionVersion.GetComponent<BattleAreaInterruptionVersion>().Init(durationTime, breakPointNum, breakPointDifficulty);

        BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(SkillTriggerType.Usually);
    }

    public void SetBattleAreaTypeToCriticalHit(float durationTime)
    {
        // Same ordering as the interruption path: listeners are told before the critical hit panel
        // is switched on.
        if (changedToOther != null)
        {
            changedToOther();
        }

        this.recentBattleAreaType = BattleAreaType.CriticalHit;

        //初始化ui
        this.theNormalVersion.SetActive(false);
        this.theAvoidAttackVersion.SetActive(false);
        this.theInterruptionVersion.SetActive(false);
        this.theCriticalHitVersion.SetActive(true);
        this.theSkillBattleVersion.SetActive(false);

        this.theCriticalHitVersion.GetComponent<BattleAreaCriticalHitVersion>().Init(durationTime);
    }

    public void CreateShieldOnNormalBattleArea(int shieldNum, int shieldCapacity)
    {
        // Only free slots are filled: with 2 shields up and shieldNum 4, validShieldNum is 1, so
        // one shield is made and the rest are ignored.
        int validShieldNum = MAX_SHIELD_NUM - floatingShieldList.Count;
        int canCreateShieldNum = Mathf.Min(shieldNum, validShieldNum);
        for (int i = 0; i < canCreateShieldNum; i++)
        {
            FloatingShieldInfo recentFSI = new FloatingShieldInfo(recentID, shieldCapacity);
            recentID++;
            if (recentID > 10000)
            {
                recentID = 0;
            }
            floatingShieldList.Add(recentFSI);
        }

        this.theNormalVersion.GetComponent<BattleAreaNormalVersion>().ApplyFloatingShieldInfo(floatingShieldList);
    }

    /// <summary>
    /// True while any listed shield still has clicks left.
    /// </summary>
    public bool GetFloatingShieldIsActivated()
    {
        for (int i = 0; i < floatingShieldList.Count; i++)
        {
            if (floatingShieldList[i].clickTimes > 0)
            {
                return true;
            }
        }
        return false;
    }

    public void OnFloatingShieldClicked(int shieldID)
    {
        int targetIndex = -1;
        for (int i = 0; i < floatingShieldList.Count; i++)
        {
            if (floatingShieldList[i].ID == shieldID)
            {
                // Each click takes one from clickTimes, and the shield is dropped once it reaches
                // zero, so shieldCapacity is the number of clicks needed to break a shield.
                floatingShieldList[i].clickTimes--;

                if (floatingShieldList[i].clickTimes <= 0)
                {
                    targetIndex = i;
                }
            }
        }

        if (targetIndex > -1)
        {
            floatingShieldList.RemoveAt(targetIndex);
        }

        this.theNormalVersion.GetComponent<BattleAreaNormalVersion>().ApplyFloatingShieldInfo(floatingShieldList);
    }

    /// <summary>
    /// Empties the shield list and syncs the widgets so that no shield remains shown.
    /// </summary>
    public void Clear()
    {
        floatingShieldList.Clear();
        this.theNormalVersion.GetComponent<BattleAreaNormalVersion>().ApplyFloatingShieldInfo(floatingShieldList);
    }
}

public class FloatingShieldInfo
{
    public int ID;
    public int clickTimes;

    public FloatingShieldInfo(int inputID, int inputClickTimes)
    {
        this.ID = inputID;
        this.clickTimes = inputClickTimes;
    }

    /// <summary>
    /// Default instance with ID -1 and no clicks left.
    /// </summary>
    public FloatingShieldInfo()
    {
        this.ID = -1;
        this.clickTimes = 0;
    }
}
