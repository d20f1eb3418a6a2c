/*
 * Runs the peak PVP lineup screen, which has six formation slots and five fetter slots, each held
 * as an array of retinue IDs in which 0 or less means empty. ApplyInfo loads both arrays from the
 * player's peakFormationList. Each edit path (ChangeRetinue, drag swaps, auto-select) rewrites the
 * arrays, refreshes the affected widgets and sends the merged list from Get2In1Formation to the
 * server. ReceivePeakFormationChange reloads when the server copy differs, or sets a flag that
 * OnEnable handles if the panel is hidden. InnerState decides which roots and buttons are visible
 * for the main, fetter, popup and waiting modes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class PVPFormationPanel : MonoBehaviour
{
    /// <summary>
    /// In the merged list, formation slots use formationIDs 0–5 and fetter slot i uses formationID
    /// i + 6.
    /// </summary>
    public const int formationCount = 6;
    public const int fetterCount = 5;

    /// <summary>
    /// Second camera that turns slot screen positions back into world positions for the battle
    /// power labels.
    /// </summary>
    public Camera uicamera2;

    public GameObject battlepowerRoot;
    /// <summary>
    /// One label per formation slot, shown only while that slot is occupied.
    /// </summary>
    public UILabel[] battlepowerLabels;

    public UILabel SRLabel, ARLabel, HRLabel, CRLabel, GPLabel, DRLabel, ERLabel, WRLabel;

    /// <summary>
    /// Drop area outside the slots; a hit on it makes GetFormationIndexByScreenPoint return -2.
    /// </summary>
    public GameObject downFormation;
    public UISprite dfFlashSprite;

    public UILabel setInfoLabel;
    public UILabel fetterNumLabel;

    public PVPChangeFormation changeFormation;

    public GameObject fetterBtn;
    public GameObject autoSelectBtn;

    public UILabel titleLabel;

    public GameObject topRetinueRoot;
    public GameObject centerRootFormation;
    public GameObject centerRootFetter;
    public UILabel fetterLabel;

    public RetinueInfoPopUp retinueInfoPopUpPanel;
    public PeakAttributePopUpRoot peakAttributePopUpRoot;

    /// <summary>
    /// One per formation slot. Child 0 is the plus marker. The parent's UIWidget bounds are the
    /// slot's hit area, and its position anchors the slot on screen.
    /// </summary>
    public GameObject[] pluss;
    /// <summary>
    /// Length formationCount once ApplyInfo has run; a positive value is a retinue ItemID and 0 is
    /// an empty slot.
    /// </summary>
    public int[] formationRetinueIDs;
    /// <summary>
    /// One detail view per fetter slot, filled by ApplyInfoFetter.
    /// </summary>
    public EntourageSingleDetailFetter[] retinueDetails;
    /// <summary>
    /// Length fetterCount once ApplyInfo has run, with the same encoding as formationRetinueIDs.
    /// </summary>
    public int[] fetterRetinueIDs;

    /// <summary>
    /// MainState shows the formation, FetterState shows the fetter list, and PopUpState and
    /// WaitServerState only hide the formation and battle power roots.
    /// </summary>
    private enum InnerState
    {
        MainState,
        PopUpState,
        FetterState,
        WaitServerState
    }

    private InnerState currentState;
    /// <summary>
    /// Set whenever the retinue list or popup is opened; ChangeRetinue reads it to decide whether
    /// the chosen retinue goes to a fetter slot or a formation slot.
    /// </summary>
    private bool isForFetter;

    /// <summary>
    /// Set-entry counts, both recomputed by RefreshSetInfoLabel.
    /// </summary>
    private int totalSetNum;
    private int reachedSetNum;

    /// <summary>
    /// Set when a server change arrives while the panel is inactive; OnEnable clears it and
    /// reloads.
    /// </summary>
    private bool needToReApply;


    /// <summary>
    /// titleGO and fightGO are switched by DEBUG_MODE, and fight parses enemyplayerid.
    /// </summary>
    public GameObject titleGO;
    public GameObject fightGO;
    public UILabel enemyplayerid;

    /// <summary>
    /// State saved before the attribute popup opens, so closing it returns to main or fetter mode
    /// as before.
    /// </summary>
    private InnerState storedState;

    void Awake()
    {
        this.titleGO.SetActive(!GameDefine.DEBUG_MODE);
        this.fightGO.SetActive(GameDefine.DEBUG_MODE);

        // Starting in FetterState keeps the MainState switch below from hitting ChangeInnerState's
        // same-state early return, so the main layout is actually applied.
        this.currentState = InnerState.FetterState;

        this.FadeInnerStateToMain();

        StartCoroutine(this.DelayedSetFormationPosition());
    }

    void OnEnable()
    {
        this.Refresh8Attributes();
        if (this.needToReApply)
        {
            this.needToReApply = false;

            this.ApplyInfo();
        }
    }

    IEnumerator DelayedSetFormationPosition()
    {
        // yield return 0 resumes on the next frame, so slot positions are read after one frame has
        // passed.
        yield return 0;

        for (int i = 0; i < formationCount; i++)
        {
            // Each slot's plus position is projected to the screen and given to changeFormation.
            // Its screen position is then unprojected through uicamera2 to place that slot's
            // battle power label, which is finally moved 30 units down.
            Vector3 screenPos = UICamera.mainCamera.WorldToScreenPoint(this.pluss[i].transform.position);
            this.changeFormation.SetFormationPosition(i, screenPos);
            this.battlepowerLabels[i].transform.position = this.uicamera2.ScreenToWorldPoint(this.changeFormation.GetFormationPostionInScreen(i));
            this.battlepowerLabels[i].transform.localPosition = new Vector3(this.battlepowerLabels[i].transform.localPosition.x, this.battlepowerLabels[i].transform.localPosition.y - 30f, 0);
        }
    }

    public void ApplyInfo()
    {
        // Fresh arrays mean any slot missing from the server list stays 0.
        this.formationRetinueIDs = new int[formationCount];
        this.fetterRetinueIDs = new int[fetterCount];

        foreach (C_RetinueFormation format in GameData.Instance.playerInfo.peakFormationList)
        {
            // IDs 0–5 fill formation slots, IDs 6 and above fill fetter slots at ID - 6, and
            // anything outside 0–11 is only logged.
            if (format.formationID <= 5 && format.formationID >= 0)
            {
                this.formationRetinueIDs[format.formationID] = format.retinueID;
            }
            else if (format.formationID <= 11 && format.formationID >= 6)
            {
                this.fetterRetinueIDs[format.formationID - 6] = format.retinueID;
            }
            else
            {
                Debug.LogError("巅峰战阵型超出范围 index = " + format.formationID);
            }
        }

        // If all six formation slots arrive filled, slot 5 is emptied, which matches the
        // five-retinue cap in ChangeRetinueForFormation.
        if (this.GetCurrentInFormationRetinueNum() > 5)
        {
            this.formationRetinueIDs[5] = 0;
        }

        this.changeFormation.ApplyInfo();

        this.RefreshRetinueBattlePower();

        this.RefreshPluss();

        this.ApplyInfoFetter();

        this.Refresh8Attributes();

        this.RefreshSetInfoLabel();
    }

    /// <summary>
    /// Returns true as soon as a server entry has no local entry with the same formationID and
    /// retinueID. For example, server {2, 17} against an empty local slot 2 gives true. Only server
    /// entries are checked against local ones, so an empty server list gives false.
    /// </summary>
    private bool CheckFormationDifferent()
    {
        List<C_RetinueFormation> formationList = this.Get2In1Formation();

        List<C_RetinueFormation> formationList2 = GameData.Instance.playerInfo.peakFormationList;

        bool different = false;
        for (int i = 0; i < formationList2.Count; i++)
        {
            int j = 0;
            for (; j < formationList.Count; j++)
            {
                if (formationList2[i].formationID == formationList[j].formationID &&
                     formationList2[i].retinueID == formationList[j].retinueID)
                {
                    break;
                }
            }

            if (j == formationList.Count)
            {
                different = true;
                break;
            }
        }

        return different;
    }

    public void fight()
    {
        try
        {
            // int.Parse throws on non-integer text, and the catch logs it; nothing is sent and the
            // state does not change.
            int playerID = int.Parse(this.enemyplayerid.text);
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SendPeakFightStart(playerID);

            this.ChangeInnerState(InnerState.WaitServerState);
        }
        catch
        {
            Debug.LogError("请输入正确的玩家id,一个int");
        }
    }

    #region click functions
    /// <summary>
    /// Buttons 1–6 map to slot indices 0–5.
    /// </summary>
    public void PlusBtn1Click()
    {
        this.PlusBtnClick(0);
    }

    public void PlusBtn2Click()
    {
        this.PlusBtnClick(1);
    }

    public void PlusBtn3Click()
    {
        this.PlusBtnClick(2);
    }

    public void PlusBtn4Click()
    {
        this.PlusBtnClick(3);
    }

    public void PlusBtn5Click()
    {
        this.PlusBtnClick(4);
    }

    public void PlusBtn6Click()
    {
        this.PlusBtnClick(5);
    }


    public void OnPeakAttributePopUpClick()
    {
        this.FadeToAttributePopUpPanel();
    }



    public void PlusBtnClick(int index)
    {
        // An empty slot opens the retinue list and an occupied slot opens that retinue's popup,
        // both in formation mode.
        if (this.formationRetinueIDs[index] <= 0)
        {
            this.FadeToRetinueListPanelForChangingPVPFormation(index, false);
        }
        else
        {
            C_Retinue cr = GameData.Instance.playerInfo.GetRetinue(this.formationRetinueIDs[index]);
            this.FadeToRetinuePopUpPanel(cr, index, false);
        }
    }

    public void FadeToRetinueListPanelForChangingPVPFormation(int index, bool forFetter)
    {
        this.isForFetter = forFetter;

        UIMain.Instance.FadeToRetinueListPanelForChangingPVPFormation(index);
    }

    public void FadeToRetinuePopUpPanel(C_Retinue cr, int index, bool forFetter)
    {
        this.isForFetter = forFetter;
        if (this.isForFetter)
        {
            // The popup's close callback returns to the mode the popup was opened from.
            this.retinueInfoPopUpPanel.ApplyInfo(cr, index, this.FadeInnerStateToFetter);
        }
        else
        {
            this.retinueInfoPopUpPanel.ApplyInfo(cr, index, this.FadeInnerStateToMain);
        }

        this.ChangeInnerState(InnerState.PopUpState);
    }

    public void FadeToAttributePopUpPanel()
    {
        this.storedState = this.currentState;
        this.peakAttributePopUpRoot.ApplyInfo(AttributePopUpPanelClosed);

        this.ChangeInnerState(InnerState.PopUpState);
    }

    public void AttributePopUpPanelClosed()
    {
        this.ChangeInnerState(this.storedState);
    }

    public void ReturnBtnClick()
    {
        // From the main mode this leaves the screen, and from fetter mode it returns to main. It
        // does nothing in the popup or waiting modes.
        if (this.currentState == InnerState.MainState)
        {
            UIMain.Instance.ReturnToLastUIState();
        }
        else if (this.currentState == InnerState.FetterState)
        {
            this.FadeInnerStateToMain();
        }
    }
    #endregion

    public void ChangeRetinue(int index, C_Retinue retinue)
    {
        // If the chosen retinue has a special retinue and that one is already placed, the first
        // slot holding it is emptied and a message is shown.
        if (retinue.specialRetinueID > 0)
        {
            foreach (C_RetinueFormation cf in this.Get2In1Formation())
            {
                if (cf.retinueID == retinue.specialRetinueID)
                {
                    UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.您上阵的随从的专属随从已在阵型中_现在它被取消上阵了));
                    // A formationID below 6 is a formation slot; otherwise it is fetter slot
                    // formationID - 6.
                    if (cf.formationID < 6)
                    {
                        this.formationRetinueIDs[cf.formationID] = 0;
                    }
                    else
                    {
                        this.fetterRetinueIDs[cf.formationID - 6] = 0;
                    }
                    break;
                }
            }
        }

        // Finds where the chosen retinue already sits, checking formation slots first and then
        // fetter slots. oldIndex stays -1 if it is not placed.
        int oldIndex = -1;
        bool isFetter = false;
        int i = 0;
        for (; i < PVPFormationPanel.formationCount; i++)
        {
            if (this.formationRetinueIDs[i] == retinue.ItemID)
            {
                break;
            }
        }

        if (i < PVPFormationPanel.formationCount)
        {
            oldIndex = i;
            isFetter = false;
        }
        else
        {
            i = 0;
            for (; i < PVPFormationPanel.fetterCount; i++)
            {
                if (this.fetterRetinueIDs[i] == retinue.ItemID)
                {
                    break;
                }
            }

            if (i < PVPFormationPanel.fetterCount)
            {
                oldIndex = i;
                isFetter = true;
            }
        }

        if (this.isForFetter)
        {
            this.ChangeRetinueForFetter(oldIndex, isFetter, index, retinue.ItemID);
        }
        else
        {
            this.ChangeRetinueForFormation(oldIndex, isFetter, index, retinue.ItemID);
        }

        // Refreshes and sends even when ChangeRetinueForFormation refused the change, so the
        // server gets the unchanged lineup.
        this.ApplyInfoFetter();

        this.changeFormation.ApplyInfo();
        this.RefreshRetinueBattlePower();
        this.RefreshPluss();
        this.RefreshSetInfoLabel();

        this.SendFormationToServer();
    }

    public void ChangeRetinueInFetterByDrag(int index1, int index2)
    {
        // -2 means the drag ended on the downFormation area, so the slot is emptied. Because that
        // changes which retinues are placed, the set label is refreshed as well.
        if (index2 == -2)
        {
            this.fetterRetinueIDs[index1] = 0;
            this.ApplyInfoFetter();
            this.RefreshSetInfoLabel();
            this.SendFormationToServer();
        }
        else
        {
            // A swap keeps the same retinues placed, so the set label stays valid. For example,
            // [5,8,0,0,0] dragged 0→2 becomes [0,8,5,0,0].
            int tmp = this.fetterRetinueIDs[index1];
            this.fetterRetinueIDs[index1] = this.fetterRetinueIDs[index2];
            this.fetterRetinueIDs[index2] = tmp;
            this.ApplyInfoFetter();
            this.SendFormationToServer();
        }
    }

    public List<C_RetinueFormation> Get2In1Formation()
    {
        List<C_RetinueFormation> formationList = new List<C_RetinueFormation>();
        // Builds new entries with formationIDs 0–10 and retinueID 0, so empty slots still appear
        // in the list and callers get objects they can change.
        for (int i = 0; i < formationCount + fetterCount; i++)
        {
            C_RetinueFormation tmp = new C_RetinueFormation();
            tmp.formationID = i;
            tmp.retinueID = 0;
            formationList.Add(tmp);
        }

        for (int i = 0; i < PVPFormationPanel.formationCount; i++)
        {
            if (this.formationRetinueIDs[i] > 0)
            {
                formationList[i].retinueID = this.formationRetinueIDs[i];
            }
        }

        for (int i = 0; i < PVPFormationPanel.fetterCount; i++)
        {
            if (this.fetterRetinueIDs[i] > 0)
            {
                formationList[i + formationCount].retinueID = this.fetterRetinueIDs[i];
            }
        }

        return formationList;
    }

    public List<int> Get2In1RetinueIDs()
    {
        // Only positive IDs are returned, formation slots first and then fetter slots.
        List<int> retinueIDList = new List<int>();

        for (int i = 0; i < PVPFormationPanel.formationCount; i++)
        {
            if (this.formationRetinueIDs[i] > 0)
            {
                retinueIDList.Add(this.formationRetinueIDs[i]);
            }
        }

        for (int i = 0; i < PVPFormationPanel.fetterCount; i++)
        {
            if (this.fetterRetinueIDs[i] > 0)
            {
                retinueIDList.Add(this.fetterRetinueIDs[i]);
            }
        }

        return retinueIDList;
    }

    public void SendFormationToServer()
    {
        NetSender.instance.SendPeakFormationChange(this.Get2In1Formation());
    }

    public void ReceivePeakFormationChange()
    {
        // When the panel is hidden, the reload waits for OnEnable.
        if (this.gameObject.activeSelf)
        {
            if (this.CheckFormationDifferent())
            {
                this.ApplyInfo();
            }
            else
            {
                // When the slots already match, only the battle power labels are recomputed.
                this.RefreshRetinueBattlePower();
            }

            this.Refresh8Attributes();
        }
        else
        {
            needToReApply = true;
        }
    }

    public int GetFormationIndexByScreenPoint(Vector3 screenPos)
    {
        // Each slot's hit area is its parent widget's rectangle around the projected center, and
        // the first slot that contains the point wins. For example, with width 100 centered at
        // x=300, x values from 250 to 350 hit. The integer half-size rounds down.
        for (int i = 0; i < PVPFormationPanel.formationCount; i++)
        {
            GameObject parent = this.pluss[i].transform.parent.gameObject;
            Vector3 value = screenPos - UICamera.mainCamera.WorldToScreenPoint(parent.transform.position);
            if (Mathf.Abs(value.x) <= (parent.GetComponent<UIWidget>().width / 2) &&
                 Mathf.Abs(value.y) <= (parent.GetComponent<UIWidget>().height / 2))
            {
                return i;
            }
        }

        // The downFormation area is tested only when at least two retinues are in the formation;
        // otherwise a miss returns -1.
        if (this.GetCurrentInFormationRetinueNum() <= 1)
        {
            return -1;
        }

        {
            GameObject parent = this.downFormation;
            Vector3 value = screenPos - UICamera.mainCamera.WorldToScreenPoint(parent.transform.position);
            if (Mathf.Abs(value.x) <= (parent.GetComponent<UIWidget>().width / 2) &&
                 Mathf.Abs(value.y) <= (parent.GetComponent<UIWidget>().height / 2))
            {
                return -2;
            }
        }

        return -1;
    }

    public void RefreshPluss()
    {
        int addNum = 0;
        int addIndex = 0;

        for (int i = 0; i < PVPFormationPanel.formationCount; i++)
        {
            if (this.formationRetinueIDs[i] > 0)
            {
                this.pluss[i].transform.GetChild(0).gameObject.SetActive(false);
            }
            else
            {
                this.pluss[i].transform.GetChild(0).gameObject.SetActive(true);
                addNum++;
                addIndex = i;
            }
        }

        // With six slots and a cap of five, a single empty slot means the formation is full, so
        // its plus marker is hidden too.
        if (addNum == 1)
        {
            this.pluss[addIndex].transform.GetChild(0).gameObject.SetActive(false);
        }
    }

    public void RefreshRetinueBattlePower()
    {
        // Skips the refresh when the array is not slot-sized, which can happen when Awake switches
        // to MainState before ApplyInfo has run.
        if (formationRetinueIDs == null || formationRetinueIDs.Length != PVPFormationPanel.formationCount)
        {
            return;
        }

        for (int i = 0; i < PVPFormationPanel.formationCount; i++)
        {
            if (this.formationRetinueIDs[i] > 0)
            {
                this.battlepowerLabels[i].gameObject.SetActive(true);
                this.battlepowerLabels[i].text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePeakRetinueBattlePower(this.formationRetinueIDs[i]));
            }
            else
            {
                this.battlepowerLabels[i].gameObject.SetActive(false);
            }
        }
    }

    public void FadeInnerStateToMain()
    {
        this.ChangeInnerState(InnerState.MainState);
    }

    public void FadeInnerStateToFetter()
    {
        this.ChangeInnerState(InnerState.FetterState);
    }

    private void ChangeInnerState(InnerState state)
    {
        // Repeating the current state is a no-op.
        if (this.currentState == state)
        {
            return;
        }

        this.currentState = state;

        if (state == InnerState.MainState)
        {
            this.changeFormation.gameObject.SetActive(true);
            this.battlepowerRoot.SetActive(true);
            this.RefreshRetinueBattlePower();

            this.fetterBtn.SetActive(true);
            this.autoSelectBtn.SetActive(false);
            this.titleLabel.text = LSCManager.GetLS(LSInfo.巅峰阵容);

            this.topRetinueRoot.SetActive(false);
            this.centerRootFetter.SetActive(false);
            this.centerRootFormation.SetActive(true);
        }
        else if (state == InnerState.FetterState)
        {
            this.changeFormation.gameObject.SetActive(false);
            this.battlepowerRoot.SetActive(false);

            this.fetterBtn.SetActive(false);
            this.autoSelectBtn.SetActive(true);
            this.titleLabel.text = LSCManager.GetLS(LSInfo.巅峰伙伴);

            this.topRetinueRoot.SetActive(true);
            this.centerRootFetter.SetActive(true);
            this.centerRootFormation.SetActive(false);

            this.setInfoLabel.ResizeCollider();

            this.ApplyInfoFetter();
        }
        else if (state == InnerState.PopUpState || state == InnerState.WaitServerState)
        {
            this.changeFormation.gameObject.SetActive(false);
            this.battlepowerRoot.SetActive(false);
        }
    }

    public void ApplyInfoFetter()
    {
        // Logs and stops if the array does not have fetterCount entries.
        if (this.fetterRetinueIDs.Length != PVPFormationPanel.fetterCount)
        {
            Debug.LogError("fetterRetinue count not enougth!");
            return;
        }

        for (int i = 0; i < fetterCount; i++)
        {
            if (this.fetterRetinueIDs[i] > 0)
            {
                C_Retinue cr = GameData.Instance.playerInfo.GetRetinue(this.fetterRetinueIDs[i]);
                this.retinueDetails[i].ApplyInfo(cr);
            }
            else
            {
                // The overload with no arguments is used for an empty slot.
                this.retinueDetails[i].ApplyInfo();
            }
        }
    }

    private void ChangeRetinueForFetter(int oldIndex, bool isFetter, int index, int retinueID)
    {
        // When the retinue is already placed, whatever sits in the target fetter slot moves to its
        // old place, which may be a fetter or a formation slot. For example, fetters [3,7] with 7
        // put into slot 0 become [7,3]. This path has no five-retinue check.
        if (oldIndex >= 0)
        {
            if (isFetter)
            {
                this.fetterRetinueIDs[oldIndex] = this.fetterRetinueIDs[index];
            }
            else
            {
                this.formationRetinueIDs[oldIndex] = this.fetterRetinueIDs[index];
            }
        }

        this.fetterRetinueIDs[index] = retinueID;
    }

    private void ChangeRetinueForFormation(int oldIndex, bool isFetter, int index, int retinueID)
    {
        // An already placed retinue swaps as in the fetter case. A new retinue is refused with a
        // popup when five are already in formation and the target slot is empty, while replacing
        // an occupied slot keeps the count at five.
        if (oldIndex >= 0)
        {
            if (isFetter)
            {
                this.fetterRetinueIDs[oldIndex] = this.formationRetinueIDs[index];
            }
            else
            {
                this.formationRetinueIDs[oldIndex] = this.formationRetinueIDs[index];
            }
        }
        else
        {
            if (this.GetCurrentInFormationRetinueNum() >= 5 &&
                 this.formationRetinueIDs[index] <= 0)
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.不能上阵超过_0_个随从), 5));
                return;
            }
        }

        this.formationRetinueIDs[index] = retinueID;
    }

    public int GetCurrentInFormationRetinueNum()
    {
        int count = 0;

        for (int i = 0; i < PVPFormationPanel.formationCount; i++)
        {
            if (this.formationRetinueIDs[i] > 0)
            {
                count++;
            }
        }

        return count;
    }

    private void Refresh8Attributes()
    {
        // Values come from playerInfo, not from the local arrays, so they only reflect lineups the
        // player data already holds.
        this.SRLabel.text = GameData.Instance.playerInfo.CalculatePVPSR().ToString();
        this.ARLabel.text = GameData.Instance.playerInfo.CalculatePVPAR().ToString();
        this.HRLabel.text = GameData.Instance.playerInfo.CalculatePVPHR().ToString();
        this.CRLabel.text = GameData.Instance.playerInfo.CalculatePVPCR().ToString();
        this.GPLabel.text = GameData.Instance.playerInfo.CalculatePVPGP().ToString();
        this.DRLabel.text = GameData.Instance.playerInfo.CalculatePVPDR().ToString();
        this.ERLabel.text = GameData.Instance.playerInfo.CalculatePVPER().ToString();
        this.WRLabel.text = GameData.Instance.playerInfo.CalculatePVPWR().ToString();
    }

    public void RefreshSetInfoLabel()
    {
        // The collected IDs are every placed retinue plus each one's special retinue.
        List<int> retinueIDs = new List<int>();

        foreach (C_RetinueFormation cf in this.Get2In1Formation())
        {
            int retinueID = cf.retinueID;
            if (retinueID > 0)
            {
                retinueIDs.Add(retinueID);

                C_Retinue cr = GameData.Instance.playerInfo.GetRetinue(retinueID);
                if (cr.specialRetinueID > 0)
                {
                    retinueIDs.Add(cr.specialRetinueID);
                }
            }
        }

        // The total is the sum of all collected retinues' set entries, and an entry counts as
        // reached when its partner ID is among the collected IDs. For example, if A lists partners
        // B and C and only A and B are placed, A's entries give total 2 and reached 1, plus B's
        // own entries.
        List<RetinueConfigManger.PeakSetInfo> totalPeakSetInfoList = new List<RetinueConfigManger.PeakSetInfo>();
        foreach (int retinueID in retinueIDs)
        {
            RetinueConfigManger.RetinueConfig tmp = RetinueConfigManger.GetRetinueConfig(retinueID);
            totalPeakSetInfoList.AddRange(tmp.peakSetInfoList);
        }

        this.totalSetNum = totalPeakSetInfoList.Count;

        int reachedSetNum = 0;
        foreach (RetinueConfigManger.PeakSetInfo info in totalPeakSetInfoList)
        {
            if (retinueIDs.Contains(info.retinueID))
            {
                reachedSetNum++;
            }
        }
        this.reachedSetNum = reachedSetNum;

        string setInfoStr = string.Format(LSCManager.GetLS(LSInfo.已激活羁绊) + "（{0}/{1}）\n", this.reachedSetNum, this.totalSetNum);
        // Each retinue with entries gets a heading and one line per entry, colored by whether that
        // partner is present.
        foreach (int retinueID in retinueIDs)
        {
            RetinueConfigManger.RetinueConfig rc = RetinueConfigManger.GetRetinueConfig(retinueID);

            if (rc.peakSetInfoList.Count > 0)
            {
                setInfoStr += rc.name + "：\n";
                for (int i = 0; i < rc.peakSetInfoList.Count; i++)
                {
                    bool find = retinueIDs.Contains(rc.peakSetInfoList[i].retinueID);
                    string retinueName = this.PutOnColor(RetinueConfigManger.GetRetinueConfig(rc.peakSetInfoList[i].retinueID).name,find);

                    string type = this.PutOnColor(rc.peakSetInfoList[i].GetTypeStringValue(),find);

                    string value = this.PutOnColor(rc.peakSetInfoList[i].GetValueStringValue(),find);

                    setInfoStr += string.Format(LSCManager.GetLS(LSInfo.与0同时上阵_1巅峰提升2) + "\n", retinueName, type, value);
                }
            }
        }


        // The whole text is wrapped in the base color tag that PutOnColor reopens after each
        // colored part.
        this.setInfoLabel.text = "[FFD995]" + setInfoStr + "[-]";

        this.fetterNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.羁绊) +"（{0}）", this.reachedSetNum);
    }

    private string PutOnColor(string s,bool f)
    {
        // Closes the current color, applies the found color or the missing color, then reopens the
        // base color so the text after it keeps the base color.
        if(f)
        {
            s = "[-][00ff00]" + s + "[-][FFD995]";
        }else
        {
            s = "[-][A9A9A9]" + s + "[-][FFD995]";
        }


        return s;
    }

    public void OnAutoSelectFettersBtnClick()
    {
        this.AutoSelectFetters();
    }

    private void AutoSelectFetters()
    {
        // Saves the old fetters and clears all five slots, so each pick below sees only the
        // formation and the fetters already chosen in this pass.
        int[] arr = new int[5];

        int i;
        bool same = true;
        for (i = 0; i < 5; i++)
        {
            arr[i] = this.fetterRetinueIDs[i];
            this.fetterRetinueIDs[i] = 0;
        }

        this.isForFetter = true;

        for (i = 0; i < 5; i++)
        {
            if (this.fetterRetinueIDs[i] <= 0)
            {
                // Slots are filled in order, and each pick takes the previous picks into account.
                this.fetterRetinueIDs[i] = this.AutoSelectOneRetinueForFetter();
            }

            if (arr[i] != this.fetterRetinueIDs[i])
            {
                same = false;
            }
        }

        // When the new picks match the old ones slot for slot, only a message is shown and nothing
        // is sent.
        if (same)
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.当前已是羁绊条目最多的组合));
        }
        else

        {
            this.ApplyInfoFetter();
            this.Refresh8Attributes();

            this.RefreshSetInfoLabel();


            this.SendFormationToServer();
        }
    }

    private int AutoSelectOneRetinueForFetter()
    {
        int retinueID = 0;

        // Placed IDs and their special retinues are all excluded as candidates.
        List<int> usedRetinueIDList = new List<int>();

        foreach (C_RetinueFormation cf in this.Get2In1Formation())
        {
            int id = cf.retinueID;
            if (id > 0)
            {
                usedRetinueIDList.Add(id);

                C_Retinue cr = GameData.Instance.playerInfo.GetRetinue(id);
                if (cr.specialRetinueID > 0)
                {
                    usedRetinueIDList.Add(cr.specialRetinueID);
                }
            }
        }


        // Collects the set entries of every used retinue; their partner IDs decide each
        // candidate's score.
        List<RetinueConfigManger.PeakSetInfo> usedPeakSetInfoList = new List<RetinueConfigManger.PeakSetInfo>();
        foreach (int rid in usedRetinueIDList)
        {
            RetinueConfigManger.RetinueConfig tmp0 = RetinueConfigManger.GetRetinueConfig(rid);
            usedPeakSetInfoList.AddRange(tmp0.peakSetInfoList);
        }

        int curMaxNum = -1;
        int curMaxNo = -1;
        int thisNum = 0;
        List<C_Retinue> rs = GameData.Instance.playerInfo.retinueList;
        for (int i = 0; i < rs.Count; i++)
        {
            if (usedRetinueIDList.Contains(rs[i].ItemID))
            {
                continue;
            }

            // A candidate scores one point for each entry naming its ItemID or its
            // specialRetinueID. For example, partners [B,B,C] give B 2 and C 1, so B is chosen.
            thisNum = 0;
            for (int j = 0; j < usedPeakSetInfoList.Count; j++)
            {
                if (usedPeakSetInfoList[j].retinueID == rs[i].ItemID ||
                     usedPeakSetInfoList[j].retinueID == rs[i].specialRetinueID)
                {
                    thisNum++;
                }
            }

            // The strict comparison gives ties to the earliest retinue in retinueList. Starting at
            // -1 lets a candidate with score 0 win, so 0 is returned only when every owned retinue
            // is already used.
            if (thisNum > curMaxNum)
            {
                curMaxNum = thisNum;
                curMaxNo = i;
            }
        }

        if (curMaxNo >= 0)
        {
            retinueID = rs[curMaxNo].ItemID;
        }

        return retinueID;
    }

    public void ChangeDFFlashSpriteToHighlight()
    {
        this.dfFlashSprite.spriteName = "HighLight2";
    }

    public void ChangeDFFlashSpriteToNormal()
    {
        this.dfFlashSprite.spriteName = "HighLight";
    }
}
