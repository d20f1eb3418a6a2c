/*
 * Thin panel that forwards vitality data and claim confirmations to its task list root and returns
 * to the previous UI state.
 */
using UnityEngine;

public class DailyTaskListPanel : MonoBehaviour
{
    public DailyTaskPropRoot theDailyTaskPropRoot;
    public void ApplyInfo(C_VitalityInfo vitalityInfo)
    {
        theDailyTaskPropRoot.ApplyInfo(vitalityInfo);
    }
    public void OnClaimRewardServerConfirm()
    {
        theDailyTaskPropRoot.OnClaimRewardServerConfirmed();
    }
    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
    
}
