/*
 * Fills one buff row from the config for its buffID: the icon, the name, the remaining time from
 * buffTillTime against GameTimeManager local milliseconds, and the value from GetBuffValue.
 */
using UnityEngine;

public class BuffDebuffDisplayProp : UICustomProp {
	public UISprite buffDebuffIcon;

	public UILabel buffNameLabel;
	public UILabel restTimeLabel;
	public UILabel buffValueLabel;

	public void ApplyInfo (BuffInfo inputBuffInfo) {
		MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig (inputBuffInfo.buffID);
		buffDebuffIcon.spriteName = buffConfig.buffIcon;
		buffNameLabel.text = buffConfig.buffName;
		// Zero or negative remaining time shows N/A.
		if (inputBuffInfo.buffTillTime - GameTimeManager.instance.Local_MS > 0) {
			restTimeLabel.text = ((inputBuffInfo.buffTillTime - GameTimeManager.instance.Local_MS) / 1000 + 1).ToString() + "s";
		} else {
			restTimeLabel.text = "N/A";
		}

		double buffValue = inputBuffInfo.GetBuffValue ();
		buffValueLabel.text = buffValue.ToString ();
        
        // A value of 0 or 1 hides the value label.
        buffValueLabel.gameObject.SetActive((buffValue != 1 && buffValue != 0));
    }
}
