/*
 * The two ApplyInfo overloads set the same three widgets in opposite ways. The retinue overload
 * shows the item and builds the label from rank, config prefix plus name, and awake level. The
 * empty overload hides the item, clears the label and shows the empty mark.
 */
using UnityEngine;

// 巅峰阵容中羁绊位上的一个随从: 有随从时显示头像与名字, 否则显示空位
public class EntourageSingleDetailFetter : MonoBehaviour
{
	public GeneralItem retinueItem;
	public UILabel retinueNameLabel;
	public GameObject emptyMark;

	public void ApplyInfo(C_Retinue inputRetinue)
	{
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
		retinueItem.gameObject.SetActive(true);
		retinueItem.ApplyInfo(inputRetinue);
		retinueNameLabel.text = HelperTools.AssembleRetinueName(inputRetinue.rank, config.prefix + config.name, inputRetinue.awakeLevel);
		emptyMark.SetActive(false);
	}

	public void ApplyInfo()
	{
		retinueItem.gameObject.SetActive(false);
		retinueNameLabel.text = string.Empty;
		emptyMark.SetActive(true);
	}
}
