/*
 * Turns a function lock-change notice into a list of C_FunctionUnlockItem, one per entry in order.
 * Each entry's intValue becomes the function ID and its boolValue the unlocked flag.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia; //协议的命名空间

public partial class ClientClass
{
    //构建功能解锁的数据类

    public static C_FunctionUnlock S2C_BuildFunctionUnlock(FunctionLockChangeProto proto)
    {
        C_FunctionUnlock resultClass = new C_FunctionUnlock();
        resultClass.functionUnlockItemList = new List<C_FunctionUnlockItem>();
        for(int i=0;i<proto.functions.Count;i++)
        {
            C_FunctionUnlockItem itemClass = new C_FunctionUnlockItem();
            itemClass.functionID = proto.functions[i].intValue;
            itemClass.isUnlocked = proto.functions[i].boolValue;
            resultClass.functionUnlockItemList.Add(itemClass);
        }
        return resultClass;
    }
}
