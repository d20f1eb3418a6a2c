/*
 * Fills one row of a ranking list from a rank entry. The name is prefixed with the server name and
 * coloured green for the local player or yellow otherwise. The row also shows points as a
 * truncated integer, the reborn count, a gender portrait and a border sprite chosen by hitNum.
 * Ranks below 4 get their own icon and no number; other ranks show the number over a shared icon.
 * Each reward column shows its amount and is hidden when its reward type is absent.
 */
using System;
using Random = UnityEngine.Random;
using UnityEngine;


public class PeakRankItem : MonoBehaviour {

    public UILabel Name;
    public UILabel Points;
    public GameObject reward1Root;
    public GameObject reward2Root;
    public UILabel Reward1;
    public UILabel Reward2;
    public UILabel Level;
    public UILabel RankNum;

    public UISprite RankIcon;
    public UISprite Icon;
    public UISprite Border;
    
    
    public void Init(C_RankListResponseDetail detail, bool isSelf)
    {
        Name.text = detail.serverName+". "+ detail.playerName; 
        if (isSelf)
        {
            this.Name.color = Color.green;
        }
        else
        {
            this.Name.color = Color.yellow;
        }
        // The cast truncates, so a damage of 1234.9 shows as "1234".
        Points.text = ((int)detail.damage).ToString();
        Level.text = detail.reborns + " " + LSCManager.GetLS(LSInfo.转);
        RankNum.text = detail.rank.ToString();
        Icon.spriteName = detail.isMale ? "MalePortrait" : "FemalePortrait";
        // A hitNum of 0 or less gives the plain "ItemBack" sprite; a hitNum of 3 gives
        // "ItemBack3".
        Border.spriteName = "ItemBack"+(detail.hitNum<=0?string.Empty:detail.hitNum.ToString());

		Border.MakePixelPerfect();
		
        // Rank 2 clears the number and uses "icon2"; rank 7 shows "7" over "icon4". Any rank below
        // 4, including 0, takes the first branch.
        if (detail.rank < 4)
        {
            RankNum.text = string.Empty;
            RankIcon.spriteName = "icon" + detail.rank;
        }
        else
        {
            RankNum.text = detail.rank.ToString();
            RankIcon.spriteName = "icon4";
        }

        bool hasMoney = false;
        bool hasPoint = false;
        // If several items share a type, the last one's amount is the one shown.
        foreach (var each in detail.rewardItems.Items)
        {
            if (each.Type == REWARD_ITEM_TYPE.WarriorGold)
            {
                hasMoney = true;
                this.Reward1.text = each.Num.ToString();
            }
            if (each.Type == REWARD_ITEM_TYPE.PeakGold)
            {
                hasPoint = true;
                this.Reward2.text = each.Num.ToString();
            }
        }

        if (!hasMoney)
        {
            this.reward1Root.SetActive(false);
        }
        if (!hasPoint)
        {
            this.reward2Root.SetActive(false);
        }
    }


	void Start () {
	
	}
	
	void Update () {
	
	}
}
