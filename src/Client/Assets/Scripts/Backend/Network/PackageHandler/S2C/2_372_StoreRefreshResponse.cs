/*
 * Converts the two secret-store exchange replies, a store refresh and a purchase, into client data
 * classes by copying fields. The refresh also converts every listed entry, in order, through
 * S2C_BuildSecretStoreItem.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia; //协议的命名空间
public partial class ClientClass
{
    //构建秘藏伊象兑换玩法的商店刷新信息的数据类
    public static C_SecretStoreRefreshResponse S2C_BuildSecretStoreRefreshResponse(StoreRefreshResponseProto proto)
    {
        C_SecretStoreRefreshResponse resultClass = new C_SecretStoreRefreshResponse();
        resultClass.result = proto.result;
        resultClass.storeID = proto.storeId;

        //构建每个商品的信息
        resultClass.secretStoreItemList = new List<C_SecretStoreItem>();
        // If proto.item is empty, the result still gets an empty, non-null list, so callers can
        // iterate it without a null check.
        for (int i = 0; i < proto.item.Count; i++)
        {
            resultClass.secretStoreItemList.Add(S2C_BuildSecretStoreItem(proto.item[i]));
        }
        return resultClass;
    }

    //构建秘藏伊象兑换玩法的兑换结果的数据类
    public static C_SecretStoreBuyItemResponse S2C_BuildSecretStoreBuyItemResponse(StoreBuyItemResponseProto proto)
    {
        C_SecretStoreBuyItemResponse resultClass = new C_SecretStoreBuyItemResponse();
        resultClass.result = proto.result;
        resultClass.storeID = proto.storeId;
        resultClass.storeItemID = proto.id;   //将序号设置为和前端的商店Item一致
        resultClass.getRelicID = proto.getRelicId;
        return resultClass;
    }

}
