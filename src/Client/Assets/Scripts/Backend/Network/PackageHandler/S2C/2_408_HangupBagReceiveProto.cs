/*
 * Converts the hang-up bag (blessing chest) claim reply and the item-count change notice into
 * client classes. Each one turns the proto item list into C_Item entries through S2C_Build_Item,
 * in server order.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia; //协议的命名空间
public partial class ClientClass
{
    //构建挂机背包（祝福宝箱）领取物品的数据类

    public static C_HangUpBagReceive S2C_BuildHangUpBagReceive(HangupBagReceiveProto proto)
    {
        C_HangUpBagReceive resultClass = new C_HangUpBagReceive();
        resultClass.result = proto.result;
        resultClass.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            resultClass.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        resultClass.gold = proto.gold;
        resultClass.exp = proto.exp;
        return resultClass;
    }

    //构建挂机背包（祝福宝箱）物品数量更改的数据类

    public static C_HangUpItemNumChange S2C_BuildHangUpItemNumChange(HangupItemNumChangeProto proto)
    {
        // The change notice has no result code or currency fields. Only the item list is carried
        // over, and it is empty when the proto has none.
        C_HangUpItemNumChange resultClass = new C_HangUpItemNumChange();
        resultClass.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            resultClass.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        return resultClass;
    }

}
