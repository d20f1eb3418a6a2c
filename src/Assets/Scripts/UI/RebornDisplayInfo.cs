/*
 * Plain holder for the reborn stats before and after the ritual; the full constructor copies each
 * argument into its matching field.
 */
using UnityEngine;

public class RebornDisplayInfo{
	
	//---Reborn仪式前的属性---
	public int levelCapFormerValue;
	public BigDecimal HPFormerValue;
	public BigDecimal damageFormerValue;
	public long talentPtFormerValue;
	
	//---Reborn仪式后的属性---
	public int levelCapAfterValue;
	public BigDecimal HPAfterValue;
	public BigDecimal damageAfterValue;
	public long talentPtAfterValue;
	
	public RebornDisplayInfo(int inputLevelCapFormer, BigDecimal inputHPFormer, BigDecimal inputDamageFormer, long inputTalentPtFormer, int inputLevelCapAfter, BigDecimal inputHPAfter, BigDecimal inputDamageAfter, long inputTalentPtAfter) 
	{
		this.levelCapFormerValue = inputLevelCapFormer;
		this.HPFormerValue = inputHPFormer;
		this.damageFormerValue = inputDamageFormer;
		this.talentPtFormerValue = inputTalentPtFormer;
	
		this.levelCapAfterValue = inputLevelCapAfter;
		this.HPAfterValue = inputHPAfter;
		this.damageAfterValue = inputDamageAfter;
		this.talentPtAfterValue = inputTalentPtAfter;
	}
	
	/// <summary>
	/// Leaves every field unset so callers can fill the fields one by one.
	/// </summary>
	public RebornDisplayInfo() {}
	
}
