/*
 * Holds the battle's active trigger skills in one shared singleton list, and fires those that
 * match a timing event, subject to each trigger's cooldown and per-battle limit. ExternalUpdate
 * counts cooldowns down. Triggers come either from explicit retinue and trigger ID lists or from
 * trigger buffs, and the buff ones are rebuilt on each buff change while keeping their cooldown
 * and use count. Each TriggerSkillInfo reads its timing, skill, cooldown and limit from the
 * trigger config when it is constructed, then casts its skill through BattleManager.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BattleManagerTriggerSkillManager
{
    public List<TriggerSkillInfo> activatedTriggerSkillInfoList = new List<TriggerSkillInfo>();

    //Singleton
    private static BattleManagerTriggerSkillManager _instance = new BattleManagerTriggerSkillManager();
    public static BattleManagerTriggerSkillManager Instance
    {
        get
        {
            return _instance;
        }
    }

    /// <summary>
    /// Visits every trigger whose timing equals inputType. Each one then checks its own cooldown
    /// and limit, so matching alone does not guarantee a cast.
    /// </summary>
    public void ExternalTriggerSkillOfType(int inputType)
    {
        for (int i = 0; i < activatedTriggerSkillInfoList.Count; i++)
        {
            if (activatedTriggerSkillInfoList[i].triggerTiming == inputType)
            {
                activatedTriggerSkillInfoList[i].Trigger();
            }
        }
    }

    public void ExternalUpdate(float inputDeltaTime)
    {
        for (int i = 0; i < activatedTriggerSkillInfoList.Count; i++)
        {
            if (activatedTriggerSkillInfoList[i].timeNeededToCoolDownInMilliSecond > 0)
            {
                // Seconds become whole milliseconds, truncated: 0.0166 s becomes 16 ms. With 10 ms
                // left, the value reaches −6 and is clamped to 0, which makes the trigger ready
                // again.
                activatedTriggerSkillInfoList[i].timeNeededToCoolDownInMilliSecond -= (int)(inputDeltaTime * 1000);
                activatedTriggerSkillInfoList[i].timeNeededToCoolDownInMilliSecond =
                    Mathf.Max(activatedTriggerSkillInfoList[i].timeNeededToCoolDownInMilliSecond, 0);
            }
        }
    }

    /// <summary>
    /// Lets every trigger fire at once and restarts its per-battle count, without removing any
    /// trigger.
    /// </summary>
    public void ResetTriggerTimes()
    {
        for (int i = 0; i < activatedTriggerSkillInfoList.Count; i++)
        {
            activatedTriggerSkillInfoList[i].timeNeededToCoolDownInMilliSecond = 0;
            activatedTriggerSkillInfoList[i].alreadyTriggerTimesInThisBattle = 0;
        }
    }

    public void Clear()
    {
        activatedTriggerSkillInfoList.Clear();
    }

    /// <summary>
    /// The two lists are matched by index, so the retinue list must be at least as long as the
    /// trigger list.
    /// </summary>
    public void AddTrigger(List<int> inputTriggerRelatedRetinueIDList, List<int> inputTriggerIDList)
    {
        for (int i = 0; i < inputTriggerIDList.Count; i++)
        {
            TriggerSkillInfo theNewTriggerSkillInfo =
                new TriggerSkillInfo(inputTriggerRelatedRetinueIDList[i], inputTriggerIDList[i]);

            activatedTriggerSkillInfoList.Add(theNewTriggerSkillInfo);
        }
    }

    //This will be called each time buff add/remove
    public void AddTriggerFromBuffManager (List<BuffInfo> inputBuffInfoList)
    {
        // This snapshot is kept so the rebuilt buff triggers can inherit cooldown and count.
        // Otherwise a buff change would reset a trigger that has 4,000 ms of cooldown left.
        List<TriggerSkillInfo> previousBuffTriggers = activatedTriggerSkillInfoList.FindAll(t => t.isFromBuff);
        ClearAllTriggerFromBuff ();
        for (int i = 0; i < inputBuffInfoList.Count; i++)
        {
            if (inputBuffInfoList [i].isTrigger == true)
            {
                bool alreadyAdded = false;
                // Skips any trigger ID already in the list, whether it came from an explicit
                // trigger or from an earlier buff in this pass. Two buffs sharing a trigger ID
                // therefore yield one entry, tied to the first buff's retinue.
                for (int j = 0; j < activatedTriggerSkillInfoList.Count; j++)
                {
                    if (activatedTriggerSkillInfoList [j].TriggerID == inputBuffInfoList [i].triggerID)
                    {
                        alreadyAdded = true;
                    }
                }

                if (alreadyAdded == false)
                {
                    TriggerSkillInfo theNewTriggerSkillInfo =
                        new TriggerSkillInfo(inputBuffInfoList[i].retinueID, inputBuffInfoList[i].triggerID);

                    theNewTriggerSkillInfo.isFromBuff = true;
                    TriggerSkillInfo previous = previousBuffTriggers.Find(t => t.TriggerID == theNewTriggerSkillInfo.TriggerID);
                    if (previous != null)
                    {
                        theNewTriggerSkillInfo.timeNeededToCoolDownInMilliSecond = previous.timeNeededToCoolDownInMilliSecond;
                        theNewTriggerSkillInfo.alreadyTriggerTimesInThisBattle = previous.alreadyTriggerTimesInThisBattle;
                    }
                    activatedTriggerSkillInfoList.Add(theNewTriggerSkillInfo);
                }
            }
        }
    }

    void ClearAllTriggerFromBuff ()
    {
        // Collects the entries first and removes them afterwards, so the indexed scan is not
        // disturbed by removals.
        List<TriggerSkillInfo> toBeDeleted = new List<TriggerSkillInfo> ();
        for (int i = 0; i < activatedTriggerSkillInfoList.Count; i++)
        {
            if (activatedTriggerSkillInfoList [i].isFromBuff == true)
            {
                toBeDeleted.Add (activatedTriggerSkillInfoList [i]);
            }
        }

        for (int j = 0; j < toBeDeleted.Count; j++)
        {
            activatedTriggerSkillInfoList.Remove(toBeDeleted [j]);
        }
    }

    public string GetTriggerStateString()
    {
        string result = string.Empty;
        // The entries are concatenated with no separator between them.
        for (int i = 0; i < activatedTriggerSkillInfoList.Count; i++)
        {
            result += activatedTriggerSkillInfoList[i].ToString();
        }

        return result;
    }

    public class TriggerSkillInfo
    {
        public int relatedRetinueID;
        public int TriggerID;
        public int triggerTiming;
        public int triggerActiveSkillID;
        /// <summary>
        /// Remaining cooldown in milliseconds. A value of 0 or less means the trigger is ready.
        /// </summary>
        public int timeNeededToCoolDownInMilliSecond;
        public int triggerCoolDownInMilliSecond;
        public int alreadyTriggerTimesInThisBattle;
        /// <summary>
        /// A value of −1 means there is no per-battle limit.
        /// </summary>
        public int maxTriggerTimesEveryBattle;
        public bool isFromBuff = false;

        public TriggerSkillInfo(int inputRelatedRetinueID, int inputTriggerID)
        {
            TriggerConfigManager.TriggerConfig triggerConfig =
                TriggerConfigManager.GetTriggerConfig(inputTriggerID);

            relatedRetinueID = inputRelatedRetinueID;
            TriggerID = inputTriggerID;
            triggerTiming = triggerConfig.triggerTiming;
            triggerActiveSkillID = triggerConfig.triggerActiveSkillID;
            timeNeededToCoolDownInMilliSecond = 0;
            triggerCoolDownInMilliSecond = triggerConfig.triggerCoolDownInMilliSecond;
            alreadyTriggerTimesInThisBattle = 0;
            maxTriggerTimesEveryBattle = triggerConfig.maxTriggerTimesEveryBattle;
        }

        public void Trigger()
        {
            // The cooldown and count are updated before the skill is cast, so the trigger is
            // already marked as used while the cast runs.
            if (timeNeededToCoolDownInMilliSecond <= 0)
            {
                if (alreadyTriggerTimesInThisBattle < maxTriggerTimesEveryBattle ||
                    maxTriggerTimesEveryBattle == -1)
                {
                    timeNeededToCoolDownInMilliSecond = triggerCoolDownInMilliSecond;
                    alreadyTriggerTimesInThisBattle++;

                    //Call Battle Manager Skill Caster
                    BattleManager.Instance.TriggerSkill(relatedRetinueID, triggerActiveSkillID, false, true);

                    List<TriggerSkillInfo> theList = new List<TriggerSkillInfo>();
                    theList.Add(this);
                    // The popup receives a one-element list holding only this trigger.
                    AttributeChangeManager.PopUpTriggerInfo(theList);
                }
            }
        }

        public override string ToString()
        {
            return "triggerID = " + TriggerID.ToString() +
                " triggerTiming = " + triggerTiming.ToString() +
                " triggerActiveSkillID = " + triggerActiveSkillID.ToString() +
                " timeNeededToCoolDownInMilliSecond = " + timeNeededToCoolDownInMilliSecond.ToString() +
                " triggerCoolDownInMilliSecond = " + triggerCoolDownInMilliSecond.ToString() +
                " alreadyTriggerTimesInThisBattle = " + alreadyTriggerTimesInThisBattle.ToString() +
                " maxTriggerTimesEveryBattle = " + maxTriggerTimesEveryBattle.ToString();
        }
    }
}
