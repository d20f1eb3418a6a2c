/*
 * Builds one applicant row per list entry and forwards each apply-process reply to every row,
 * leaving the id match to the row itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelApplicantPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_UnionMemeber> inputApplicantList) {
        CreateProp(inputApplicantList.Count);
        // The input list is indexed by the prop index, so this expects CreateProp to leave exactly
        // one prop per applicant.
        for (int i = 0; i < customPropList.Count; i++) {
            customPropList[i].GetComponent<GuildPanelApplicantProp>().ApplyInfo(inputApplicantList[i]);
        }
    }

    public void OnServerConfirmed(C_UnionApplyProcessResponse result) {
        for (int i = 0; i < customPropList.Count; i++) {
            customPropList[i].GetComponent<GuildPanelApplicantProp>().OnServerConfirmed(result);
        }        
    }
}
