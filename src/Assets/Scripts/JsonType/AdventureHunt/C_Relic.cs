/*
 * Holds one relic's state and attributes; one constructor fills it from UnityEngine.Random, and
 * GetAbilityString joins the attribute descriptions.
 */
using System.Collections.Generic;
using UnityEngine;

public class C_Relic {
    
	public int instID;
	public int type;
    public bool isLocked;
	public int lv;
	public int exp;
	public int star;
	public int rank;
	public int position;
	public int relatedRetinueID;

	public bool isNew;

    public List<C_RelicAttribute> attributeList = new List<C_RelicAttribute>();

	/// <summary>
	/// Sets instID to -1; all other fields keep their defaults.
	/// </summary>
	public C_Relic() {
		this.instID = -1;
    }

    /// <summary>
    /// Random.Range(int,int) excludes its max, so lv is 0–9, star 1–5, rank 4–8 and position 1–6;
    /// instID is type*100 plus 0–99, e.g. type 7 gives 700–799.
    /// </summary>
    public C_Relic(int inputType) {
        instID = inputType * 100 + UnityEngine.Random.Range(0, 100);
        type = inputType;
        isLocked = false;
        lv = UnityEngine.Random.Range(0, 10); //詳見RelicConfigManager
        exp = 0;
        star = UnityEngine.Random.Range(1, 6); //詳見HusConfigManager
        rank = UnityEngine.Random.Range(4, 9); //詳見RelicConfigManager
        position = UnityEngine.Random.Range(1, 7); //詳見HusConfigManager下方headslot設定
    }

    /// <summary>
    /// Each description is followed by a newline; an empty attribute list returns an empty string.
    /// </summary>
    public string GetAbilityString() {
        string abilityString = string.Empty;
        for (int i = 0; i < attributeList.Count; i++) {
            abilityString += attributeList[i].GetDescription() + "\n";
        }

        return abilityString;
    }

	public override string ToString() {
        return string.Format("instID {0} type {1} lv {2} star {3} rank {4} isNew {5}", this.instID, this.type, this.lv, this.star, this.rank, this.isNew);
	}
}
