/*
 * Fills one row of a ranking list from a rank list entry and opens that player's details when
 * clicked. Three mode flags, set per prefab, choose how the damage and level labels are worded.
 * Labels that a prefab may lack are null-checked. ApplyInfo stores the player ID for the click
 * handler.
 */
using UnityEngine;

public class RankingPlayerInfo : MonoBehaviour
{
    public UILabel playerRankingLabel;
    public UISprite playerHeadIcon;
    public UISprite playerHeadBorder;
    public UILabel playerNameLabel;
    public UILabel playerClickNumLabel;
    public UILabel palyerDamageLabel;
    public UILabel PlayerLevelLabel;
    public UILabel crystalNumLabel;
    public UILabel arenaTokenLabel;
    public UILabel guildContributionLabel;


    public bool isSkillBattle;
    public bool isGuildBoss;
    public bool isSurvivalTrial;

    /// <summary>
    /// Set by ApplyInfo and sent by OnClick, so a row clicked before ApplyInfo sends 0.
    /// </summary>
    private int idCache;

    public void ApplyInfo(C_RankListResponseDetail inputInfo)
    {
        idCache = inputInfo.playerID;
        playerRankingLabel.text = inputInfo.rank.ToString();
        playerHeadIcon.spriteName = inputInfo.isMale ? "MalePortrait" : "FemalePortrait";
        if (playerHeadBorder != null)
        {
            // A grade above 0 is appended to the sprite name: grade 3 gives ItemBack3, and grade 0
            // or less gives ItemBack. MakePixelPerfect then resizes the sprite to its new image.
            playerHeadBorder.spriteName = "ItemBack" + (inputInfo.peakArenaGrade > 0 ? inputInfo.peakArenaGrade.ToString() : string.Empty);
            playerHeadBorder.MakePixelPerfect();
        }

        playerNameLabel.text = inputInfo.playerName;

        if (playerClickNumLabel != null)
        {
            playerClickNumLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.点击次数) + "：[-]" + inputInfo.hitNum;
        }

        // In survival trial mode, hitNum fills the wave slot and damage / 1000 fills the seconds
        // slot, formatted with two decimals.
        if (isSurvivalTrial)
        {
            palyerDamageLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.试炼记录) + "：[-]" + string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), inputInfo.hitNum, ((double)(inputInfo.damage / 1000)).ToString("f2"));
        }
        else
        {
            palyerDamageLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.最高伤害) + "：[-]" + HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
        }

        if (isSkillBattle)
        {
            PlayerLevelLabel.text = "[ffd995]LV.[-] " + inputInfo.playerLevel;
        }
        else
        {
            PlayerLevelLabel.text = LSCManager.GetLS(LSInfo.战斗力) + ":" + HelperTools.TranslateBigDecimalToGString(inputInfo.battlePower);
        }

        // This runs after the branch above, so in guild boss mode it replaces whatever was written
        // to PlayerLevelLabel.
        if (isGuildBoss)
        {
            PlayerLevelLabel.text = LSCManager.GetLS(LSInfo.公会积分) + ":" + HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
        }

        // Reward types other than these three are ignored. Labels with no matching item keep their
        // previous text.
        for (int j = 0; j < inputInfo.rewardItems.Items.Count; j++)
        {
            if (inputInfo.rewardItems.Items[j].Type == REWARD_ITEM_TYPE.ArenaToken)
            {
                if (arenaTokenLabel != null)
                {
                    arenaTokenLabel.text = inputInfo.rewardItems.Items[j].Num.ToString();
                }
            }
            else if (inputInfo.rewardItems.Items[j].Type == REWARD_ITEM_TYPE.Crystal)
            {
                if (crystalNumLabel != null)
                {
                    crystalNumLabel.text = inputInfo.rewardItems.Items[j].Num.ToString();
                }
            }
            else if (inputInfo.rewardItems.Items[j].Type == REWARD_ITEM_TYPE.GuildContribution)
            {
                if (guildContributionLabel != null)
                {
                    guildContributionLabel.text = inputInfo.rewardItems.Items[j].Num.ToString();
                }
            }
        }
    }

    public void OnClick()
    {
        // Shows the wait panel and requests the social detail for the stored player ID.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_DETAIL(idCache);
    }
}
