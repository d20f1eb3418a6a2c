/*
 * Shows the outcome of a peak battle. SetBattleResult activates the panel, plays its Animation and
 * caches the rewards. It also toggles the win and lose roots, writes the points change in arena
 * mode and shows the MVP portrait and value. On a loss it can show a hint naming a weak attribute
 * and the system that raises it. The reward panel starts fully transparent. OnAnimationFinished
 * fills the reward root from the cache, fades the panel in and starts the second-part animation.
 * The cache is cleared only in SetBattleResult, so it must run before that callback.
 */
using System;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using UnityEngine;

public class PeakBattleResultPanel:MonoBehaviour
{
    //win or lose Node
    public GameObject winRoot;
    public GameObject loseRoot;

    public UILabel goldChangeLabel;
    public UILabel ptsChangeLabel; // 巅峰积分

    public UIPanel getRewardPanel;
    public BattleResultPanelRewardItemRoot theRewardRoot;

    //Second Part Animation
    public Animation secondPartAnimation;

    public UISprite br1Icon;
    public UILabel br1Label;

    //MVP Mark
    public GameObject MVPMark;

    //BR2 Root
    public UISprite br2Icon;
    public UILabel br2Label;
    public GameObject br2Root;

    /// <summary>
    /// Rewards are kept here between SetBattleResult and OnAnimationFinished, because the reward
    /// root is filled only after the animation.
    /// </summary>
    private List<C_Item> rewardItemListCache = new List<C_Item>();

    private void Show()
    {
        this.gameObject.SetActive(true);
    }

    public void SetBattleResult(C_PeakBattleResultResponse response)
    {
        //1、video
        bool isWinner = (response.winner == 1);

        // The panel is activated before its Animation component is played.
        Show();

        GetComponent<Animation>().Play();

        rewardItemListCache.Clear();
        // A null reward list leaves the cache empty, so the reward root later receives an empty
        // list.
        if (response.rewards != null )
        {
            rewardItemListCache.AddRange(response.rewards);
        }

        //2、reward
        //2.1、reward wind and lose
        getRewardPanel.alpha = 0f;

        // The reward panel has already been made fully transparent; it stays that way until
        // OnAnimationFinished fades it in.
        this.transform.localPosition = Vector3.zero;
        winRoot.SetActive(isWinner);
        loseRoot.SetActive(!isWinner);

        // The points line exists only in PeakArena mode; in any other mode its label is
        // deactivated, and nothing in this method turns it back on.
        if ( PVPBattleManager.Instance.battleType == PeakBattleType.PeakArena)
        {
            string color = "[FFFFFF]";
            if (response.ptsChange > 0)
            {
                color = "[00FF00]";
            }
            else if (response.ptsChange < 0)
            {
                color = "[FF0000]";
            }
            // With ptsNew 1200 and ptsChange 15 this gives the localized label, then
            // "：1200[00FF00](+15)". A change of -8 turns red and shows "(-8)", because the number
            // carries its own sign. A change of 0 stays white and shows "(0)".
            ptsChangeLabel.text = LSCManager.GetLS(LSInfo.当前积分) + "：" + response.ptsNew + color +"(" + (response.ptsChange <= 0 ? string.Empty : "+") + response.ptsChange + ")";
        }
        else
        {
            ptsChangeLabel.gameObject.SetActive(false);
        }

        //MVP
        int retinueID = 0;
        // These defaults stand when no retinue matches br1Index, so the portrait for retinue ID 0
        // of type 1 is looked up. For a type other than 1 or 2 the icon is left unchanged.
        int retinueType = 1;
        // Takes the first retinue whose index equals br1Index.
        foreach (var each in response.retinues)
        {
            if (response.br1Index == each.index)
            {
                retinueID = each.retinueId;
                retinueType = each.type;
                break;
            }
        }
        if (retinueType == 1)
        {
            br1Icon.spriteName = RetinueConfigManger.GetRetinueConfig(retinueID).portrait;
        }
        else if (retinueType == 2)
        {
            br1Icon.spriteName = PeakMonsterConfigManager.GetPeakMonsterConfig(retinueID).portrait;
        }
        br1Label.text = response.br1Value;
        // The MVP mark is shown only on a win.
        MVPMark.SetActive(isWinner);
        //BR2
        if (isWinner || response.br2Type == 0)
        {
            // The hint is hidden on a win or when br2Type is 0.
            br2Root.SetActive(false);
        }
        else
        {
            br2Root.SetActive(true);

            // For br2Type 6 the icon is "EquipmentBtn". The format arguments come from the case-6
            // entries of GetBR2AttributeName and GetBR2SystemName, as the template's first and
            // second arguments.
            br2Icon.spriteName = GetBR2Icon(response.br2Type);
            br2Label.text = string.Format(LSCManager.GetLS(LSInfo.你的FDD7940_远远低于对手_你可以在FDD794_1_来强化这项属性), GetBR2AttributeName(response.br2Type), GetBR2SystemName(response.br2Type)) ;
        }
    }

	/// <summary>
	/// Maps hint types 1 to 9 to the localized name of the system that raises the attribute; any
	/// other type returns "not found".
	/// </summary>
	string GetBR2SystemName(int br2Type)
	{
		switch (br2Type)
		{
			case 1:
				return LSCManager.GetLS(LSInfo.随从神格);
			case 2:
				return LSCManager.GetLS(LSInfo.随从觉醒);
			case 3:
				return LSCManager.GetLS(LSInfo.随从升星);
			case 4:
				return LSCManager.GetLS(LSInfo.随从共鸣);
			case 5:
				return LSCManager.GetLS(LSInfo.随从神格);
			case 6:
				return LSCManager.GetLS(LSInfo.装备升星);
			case 7:
				return LSCManager.GetLS(LSInfo.装备共鸣);
			case 8:
				return LSCManager.GetLS(LSInfo.装备辉映);
			case 9:
				return LSCManager.GetLS(LSInfo.主角转生);
		}

		return "not found";
	}

	/// <summary>
	/// Maps hint types 1 to 9 to the localized attribute name used as the template's first
	/// argument; any other type returns "not found".
	/// </summary>
	string GetBR2AttributeName(int br2Type)
	{
		switch (br2Type)
		{
			case 1:
				return LSCManager.GetLS(LSInfo.随从总资质);
			case 2:
				return LSCManager.GetLS(LSInfo.总觉醒等级);
			case 3:
				return LSCManager.GetLS(LSInfo.随从总星标);
			case 4:
				return LSCManager.GetLS(LSInfo.随从总共鸣);
			case 5:
				return LSCManager.GetLS(LSInfo.随从总辉映);
			case 6:
				return LSCManager.GetLS(LSInfo.装备总星标);
			case 7:
				return LSCManager.GetLS(LSInfo.装备总共鸣);
			case 8:
				return LSCManager.GetLS(LSInfo.装备总辉映);
			case 9:
				return LSCManager.GetLS(LSInfo.转生次数);
		}

		return "not found";
	}

    /// <summary>
    /// Groups hint types by sprite: 1 to 5 use the retinue button, 6 to 8 the equipment button and
    /// 9 the leading button; any other type returns "not found".
    /// </summary>
    string GetBR2Icon(int br2Type)
    {
        switch (br2Type)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
                return "RetinueListBtn";
            case 6:
            case 7:
            case 8:
                return "EquipmentBtn";
            case 9:
                return "LeadingBtn";
        }
        
        return "not found";
    }

    /// <summary>
    /// Called by Video.
    /// </summary>
    public void OnAnimationFinished()
    {
        //2.2、get reward
        theRewardRoot.ApplyInfo(rewardItemListCache);
        // The panel's alpha goes from the 0 set in SetBattleResult to 1 over two seconds. The
        // rewards are applied just before, so they are in place as the panel becomes visible.
        var tween_GetRewardPanel = TweenAlpha.Begin(getRewardPanel.gameObject, 2f, 1f);
      
        //3、这一部分显示动效
        secondPartAnimation.Play();

        
    }

    public void PlayParticle()
    {
    }
}
