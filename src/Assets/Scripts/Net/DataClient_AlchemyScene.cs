/*
 * Converts forge-related server protos into client objects: the overall info with its formulas, a
 * forge result holding the new formula and the target weapon, a break-rank result, and weapon
 * attribute totals. The info and formula builders accept a null proto, which lets
 * S2C_BuildAlchemyResponse pass proto.newFormula straight through.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ClientClass
{
	#region 炼器
	public static C_AlchemyInfo S2C_BuildAlchemyInfo(lanmetia.AlchemyProto proto)
	{
		C_AlchemyInfo backItem = new C_AlchemyInfo();
		backItem.formulaList = new List<C_AlchemyFormulaInfo>();
		// With a null proto the result still has an empty formulaList and a default nextFreeTime.
		if(proto != null)
		{
			for (int i = 0; i < proto.formula.Count; i++)
			{
				backItem.formulaList.Add(S2C_BuildAlchemyFormulaInfo(proto.formula[i]));
			}

			backItem.nextFreeTime = proto.nextFreeTime;
		}
		return backItem;
	}

	public static C_AlchemyFormulaInfo S2C_BuildAlchemyFormulaInfo(lanmetia.AlchemyFormulaProto proto)
	{
		C_AlchemyFormulaInfo backItem = new C_AlchemyFormulaInfo();
		// A null formula gives an object with constructor values only; needItemList is not
		// assigned here in that case.
		if(proto != null)
		{
			backItem.ID = proto.id;
			backItem.increaseType = proto.increaseType;
			backItem.increateNum = proto.increaseNum;
			backItem.needItemList = new List<C_Item>();
			for (int i = 0; i < proto.needItems.Count; i++)
			{
				backItem.needItemList.Add(S2C_Build_Item(proto.needItems[i]));
			}
		}
		return backItem;
	}

	public static C_AlchemyResponse S2C_BuildAlchemyResponse(lanmetia.AlchemyResponseProto proto)
	{
		C_AlchemyResponse backItem = new C_AlchemyResponse();
		backItem.result = proto.result;
		backItem.newFormula = S2C_BuildAlchemyFormulaInfo(proto.newFormula);
		backItem.targetWeaponInfo = S2C_Build_Weapon(proto.weaponInfo);
		return backItem;
	}

	public static C_AlchemyBreakResponse S2C_BuildAlchemyBreakResponse(lanmetia.AlchemyBreakResponseProto proto)
	{
		C_AlchemyBreakResponse backItem = new C_AlchemyBreakResponse();
		backItem.result = proto.result;
		backItem.curBreakRank = proto.curBreakRank;
		backItem.weaponID = proto.weaponId;
		return backItem;
	}

	public static C_AlchemyAttribute S2C_BuildAlchemyAttribute(lanmetia.AlchemyAttributeProto proto)
	{
		C_AlchemyAttribute backItem = new C_AlchemyAttribute();
		if(proto != null)
		{
			// Field names differ from the proto: damage maps to damageATK, reduceDamage to
			// damageReduction, and CriX and blockX to the critical and parry rates.
			backItem.HP = proto.hp;
			backItem.damageATK = proto.damage;
			backItem.damageReduction =proto.reduceDamage;
			backItem.criticalRate = proto.CriX;
			backItem.criticalDamage = proto.CriDamage;
			backItem.parryRate = proto.blockX;
			backItem.parryDamage = proto.blockDamage;
			backItem.curBreakRank = proto.curBreakRank;
		}
		return backItem;
	}
	#endregion
}
