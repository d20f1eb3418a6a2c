/*
 * One relic attribute: a type, a base value, and a multiplier that both picks the text colour and
 * scales the shown value.
 */
using UnityEngine;

public class C_RelicAttribute {
    public int type;
    public int value;
    public int multiplies;//eg. 1 = white, 2 = green ...

    public C_RelicAttribute(int inputType, int inputValue, int inputMultiplies) {
        type = inputType;
        value = inputValue;
        multiplies = inputMultiplies;
    }

    public C_RelicAttribute() {

    }

    /// <summary>
    /// Multipliers 1 to 5 each give a colour tag; 0, negatives or anything above 5 give white.
    /// </summary>
    public string GetColorPrefix() {
        if (multiplies == 1) return "[00FF00]"; //級數顏色：綠
        if (multiplies == 2) return "[00DCFF]"; //級數顏色：藍
        if (multiplies == 3) return "[FFFF00]"; //級數顏色：黃
        if (multiplies == 4) return "[B400FF]"; //級數顏色：紫
        if (multiplies == 5) return "[FF8200]"; //級數顏色：橙
        return "[FFFFFF]"; //白色
    }

    /// <summary>
    /// Replaces each "|" in the configured text with the int product value*multiplies divided by 10
    /// as a float; e.g. value 25 and multiplies 2 show as 5.
    /// </summary>
    public string GetDescription() {
        RelicConfigManager.RelicRandomStatesConfig randomStatesConfig = RelicConfigManager.GetRandomStatesConfig(type);
        
        return randomStatesConfig.attributeDescription.Replace("|", (value * multiplies / 10f).ToString());
    }
}
