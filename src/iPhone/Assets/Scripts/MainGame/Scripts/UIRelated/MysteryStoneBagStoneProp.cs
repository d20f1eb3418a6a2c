/*
 * Fills one bag entry for a stone and routes its clicks. ApplyInfo draws the icon from a one-piece
 * C_Item and shows name and level. It lists up to four attribute lines from the config bonus
 * scaled by level, and scans the player's weapons for the one holding the stone. OnClick then
 * sends free stones to the bag panel's OnPropClicked and shows tips with the holding weapon for
 * inlaid ones.
 */
using UnityEngine;

public class MysteryStoneBagStoneProp : UICustomProp
{
    public GeneralItem theGeneralItem;

    public UILabel nameLabel;
    public UILabel levelLabel;

    public UILabel inlayStateLabel;

    public UILabel[] attributeLabels;

    private C_MysteryStoneInfo infoCache;
    private bool alreadyInLay;

    private C_Weapon relatedWeapon;

    public void ApplyInfo(C_MysteryStoneInfo inputInfo)
    {
        infoCache = inputInfo;

        C_Item generalItem = new C_Item();
        generalItem.ItemID = inputInfo.stoneID;
        generalItem.Num = 1;
        generalItem.type = (int)ItemKind.MysteryStone;
        theGeneralItem.ApplyInfo(generalItem);

        var config = ItemConfigManager.GetItemConfig(inputInfo.stoneID);

        nameLabel.text = config.name;
        levelLabel.text = "Lv" + inputInfo.level.ToString();

        var bonusBattleInfo = BonusBattleInfo.Multiply(config.itemBonusBattleInfo, inputInfo.level);

        string attributeString = bonusBattleInfo.GetPercentageUpChineseString();
        var attributeList = attributeString.Split('\n');

        // Label k is shown only when the split gives more than k+1 pieces, so the piece after the
        // last newline never appears. For example, "A\nB\n" splits into three pieces, which shows
        // labels 0 and 1 and hides 2 and 3. Pieces past the fourth are dropped, and
        // attributeLabels needs at least four entries.
        if (attributeList.Length > 1)
        {
            attributeLabels[0].gameObject.SetActive(true);
            attributeLabels[0].text = attributeList[0];
        }
        else
        {
            attributeLabels[0].gameObject.SetActive(false);
        }

        if (attributeList.Length > 2)
        {
            attributeLabels[1].gameObject.SetActive(true);
            attributeLabels[1].text = attributeList[1];
        }
        else
        {
            attributeLabels[1].gameObject.SetActive(false);
        }

        if (attributeList.Length > 3)
        {
            attributeLabels[2].gameObject.SetActive(true);
            attributeLabels[2].text = attributeList[2];
        }
        else
        {
            attributeLabels[2].gameObject.SetActive(false);
        }

        if (attributeList.Length > 4)
        {
            attributeLabels[3].gameObject.SetActive(true);
            attributeLabels[3].text = attributeList[3];
        }
        else
        {
            attributeLabels[3].gameObject.SetActive(false);
        }

        // Reset before scanning so state from an earlier stone doesn't carry over; the first
        // weapon found holding the stone wins.
        alreadyInLay = false;
        relatedWeapon = null;

        for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
        {
            if (GameData.Instance.playerInfo.Weapons.Weapons[i].mysteryStoneID1 == inputInfo.id || GameData.Instance.playerInfo.Weapons.Weapons[i].mysteryStoneID2 == inputInfo.id)
            {
                inlayStateLabel.text = LSCManager.GetLS(LSInfo.镶嵌于) + " " + GameData.Instance.playerInfo.Weapons.Weapons[i].name;
                alreadyInLay = true;

                relatedWeapon = GameData.Instance.playerInfo.Weapons.Weapons[i];

                break;
            }
        }

        if (!alreadyInLay)
        {
            inlayStateLabel.text = string.Empty;
        }
        
    }

    public void OnClick()
    {
        // Inlaid stones never reach the panel, so they can't be picked for a slot change or for
        // refining from here.
        if (!alreadyInLay)
        {
            UIMain.Instance.theMysteryStoneBagPanel.OnPropClicked(infoCache);
        }
        else
        {
            UIMain.Instance.ShowTipsForMysteryStone(infoCache, relatedWeapon, -1, TipsFromScreenType.MysteryStoneFromMysteryBag);
        }
    }
}
