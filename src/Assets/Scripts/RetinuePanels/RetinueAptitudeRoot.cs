/*
 * Shows an aptitude label and mark taken from a retinue or equipment config, and makes itself
 * visible when doing so. Hide turns it off again. The overloads that take a C_Retinue or a
 * C_Weapon ignore that instance and use only the config.
 */
using UnityEngine;

// 随从或装备的资质: 资质标记与资质文字
public class RetinueAptitudeRoot : MonoBehaviour
{
	public UISprite apptitudeMark;
	public UILabel aptitudeLabel;

	public void ApplyInfo(RetinueConfigManger.RetinueConfig inputConfig)
	{
		gameObject.SetActive(true);
		aptitudeLabel.text = inputConfig.aptitude;
		HelperTools.SetApptitudeMarkSprite(apptitudeMark, inputConfig);
	}

	public void ApplyInfo(C_Retinue inputRetinue, RetinueConfigManger.RetinueConfig inputConfig)
	{
		ApplyInfo(inputConfig);
	}

	public void ApplyInfo(EquipmentConfigManger.EquipmentConfig inputConfig)
	{
		gameObject.SetActive(true);
		aptitudeLabel.text = inputConfig.aptitude;
		HelperTools.SetApptitudeMarkSprite(apptitudeMark, inputConfig);
	}

	public void ApplyInfo(C_Weapon inputWeapon, EquipmentConfigManger.EquipmentConfig inputConfig)
	{
		ApplyInfo(inputConfig);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
