/*
 * Data holders for stamina and energy changes, a handbook stored as two BitArrays, and
 * TalkingData-named payloads for rewards, purchases, successful charges and custom events. Only
 * C_TalkingDataOnEvent has a constructor, which creates its string-to-object dictionary empty; the
 * other reference fields start null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Collections;
using lanmetia;


public class C_StaminaChange
{
    public int Stamina;
    public long LastStaminaUseTime;
    public int Reason;
}

public class C_EnergyChange
{
    public double Energy;
    public long LastEnergyUseTime;
}

public class C_Handbook
{
    public BitArray BitArray1;
    public BitArray BitArray2;
}

public class C_TalkingDataOnReward
{
    public int amount;
    public string reason;
}

public class C_TalkingDataOnPurchase
{
    public string item;
    public int itemNumber;
    public int price;
}

public class C_TalkingDataChargeSuccess
{
    public string orderID;
    public string productName;
    public int currencyAmountInFen;
    public int virtualCurrencyAmount;
    public string paymentType;
}

public class C_TalkingDataOnEvent
{
    public string actionID;
    public Dictionary<string, object> dic;
    public C_TalkingDataOnEvent()
    {
        dic = new Dictionary<string, object>();
    }
}
