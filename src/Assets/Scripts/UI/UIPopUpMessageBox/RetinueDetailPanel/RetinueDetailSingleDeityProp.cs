/*
 * Shows one deity's icon, quality background, name and the HP, ATK and recover values. When given
 * an older deity, it colours each value by whether it rose or fell. It remembers the shown deity
 * for callers.
 */
using UnityEngine;

// 一个神格的显示: 名称与属性; 与旧神格比较时显示属性的增减
public class RetinueDetailSingleDeityProp : MonoBehaviour
{
	public UISprite deitySprite;
	public UISprite deityBack;
	public UILabel nameLabel;
	public UILabel hpLabel;
	public UILabel atkLabel;
	public UILabel recoverLabel;

	private C_GodHoodInfo recentShowingGodHoodInfo;

	public C_GodHoodInfo GetRecentShowingGodHoodInfo()
	{
		return recentShowingGodHoodInfo;
	}

	public void ApplyInfo(C_GodHoodInfo inputGodHoodInfo)
	{
		ApplyInfo(inputGodHoodInfo, null);
	}

	/// <summary>
	/// Passing null for the comparison makes each attribute compare with itself, so no colour tag
	/// is added.
	/// </summary>
	public void ApplyInfo(C_GodHoodInfo inputGodHoodInfo, C_GodHoodInfo compareGodHoodInfo)
	{
		recentShowingGodHoodInfo = inputGodHoodInfo;
		deitySprite.spriteName = DeityConfigManager.GetDeityConfig(inputGodHoodInfo.ID).deityIcon;
		deityBack.spriteName = "DeityBack_" + inputGodHoodInfo.quality.ToString();
		nameLabel.text = inputGodHoodInfo.GetFinalChineseName();
		// Each attribute compares the new value with the old one, or with itself when there is no
		// old deity.
		hpLabel.text = AttributeString(LSInfo.生命, inputGodHoodInfo.HP, compareGodHoodInfo == null ? inputGodHoodInfo.HP : compareGodHoodInfo.HP);
		atkLabel.text = AttributeString(LSInfo.攻击, inputGodHoodInfo.ATK, compareGodHoodInfo == null ? inputGodHoodInfo.ATK : compareGodHoodInfo.ATK);
		recoverLabel.text = AttributeString(LSInfo.恢复, inputGodHoodInfo.recover, compareGodHoodInfo == null ? inputGodHoodInfo.recover : compareGodHoodInfo.recover);
	}

	/// <summary>
	/// The "+" comes before the colour tag, so only the number takes the colour.
	/// </summary>
	string AttributeString(LSInfo attributeName, int value, int oldValue)
	{
		// Example: HP 120 against an old 100 gives "[00FF00]120", 80 against 100 gives
		// "[FF0000]80", and equal values get no tag.
		string color = value > oldValue ? "[00FF00]" : (value < oldValue ? "[FF0000]" : string.Empty);
		return LSCManager.GetLS(attributeName) + "+" + color + value.ToString();
	}
}
