/*
 * Fills each enchant slot widget from one weapon, passing 1-based slot numbers in array order.
 */
using UnityEngine;

public class EquipmentInfoPopUpEnchantAttributePropRoot : MonoBehaviour 
{
	
	public EquipmentInfoPopUpEnchantAttributeProp[] enchantProps;

	public void ApplyInfo( C_Weapon inputWeapon )
	{		
		for(int i =0 ; i < enchantProps.Length; i++)
		{
			enchantProps[i].ApplyInfo(i+1 , inputWeapon);
		}
	}
}
