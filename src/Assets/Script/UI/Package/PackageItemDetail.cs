/*
 * Shows a package's items as a five-column grid of entries and re-filters them by type. ApplyInfo
 * copies the given items into a cache, initialises the type selector and shows every item;
 * ApplyFilter rebuilds from that cache, so ApplyInfo must run first. Each rebuild destroys the
 * previous entries, then clones a template once for each matching item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class PackageItemDetail : MonoBehaviour
{
    public UIScrollView theScrollView;
    public Transform itemPropParent;
    public GameObject itemPropTemplate;
    public PackagePanelTypeSelectRoot theTypeSelectRoot;
    public PackageItemDetailPopUp theItemDetailPopUp;

    private List<PackagePanelItemProp> recentItemPropList = new List<PackagePanelItemProp>();
    private List<C_Item> operatingItemListCache = new List<C_Item>();

    public void ApplyInfo(List<C_Item> inputItemList)
    {
        // The list is copied, so later changes to the caller's list do not alter what the filters
        // rebuild from.
        operatingItemListCache.Clear();
        operatingItemListCache.AddRange(inputItemList);
        theTypeSelectRoot.Init();
        ApplyInfoImpl(operatingItemListCache, 0);
    }

    private void ApplyInfoImpl(List<C_Item> inputItemList,int filterIndex)
    {
		theScrollView.ResetPosition();
        Clear();
        // The template is switched on only while cloning so the clones start active, then hidden
        // again.
        itemPropTemplate.SetActive(true);
        for (int i = 0; i < inputItemList.Count; i++)
        {
            if (inputItemList[i].type == filterIndex || filterIndex == 0)//0 代表：所有
            {
                GameObject itemObj = GameObject.Instantiate(itemPropTemplate) as GameObject;
                itemObj.transform.parent = itemPropParent.transform;
                // Entries are 140 apart, five per row. For example, the sixth entry (count 5)
                // lands at column 0, row 1: (-360, 30).
                itemObj.transform.localPosition = new Vector3(-360 + 140 * (recentItemPropList.Count % 5), 170 - 140 * (recentItemPropList.Count / 5), 0);
                itemObj.transform.localScale = new Vector3(1, 1, 1);
                itemObj.transform.localRotation = Quaternion.identity;
                PackagePanelItemProp propInfo = itemObj.GetComponent<PackagePanelItemProp>();
                propInfo.ApplyInfo(inputItemList[i]);
                recentItemPropList.Add(propInfo);
            }
        }
        itemPropTemplate.SetActive(false);
    }

    public void ApplyFilter(int inputFilterIndex)
    {
        ApplyInfoImpl(operatingItemListCache, inputFilterIndex);
    }

    private void Clear()
    {
        for (int i = 0; i < recentItemPropList.Count; i++)
        {
            // Destroy is deferred to the end of the frame, so detaching first removes the old
            // entry from the parent right away.
            recentItemPropList[i].transform.parent = null;
            UnityEngine.Object.Destroy(recentItemPropList[i].gameObject);
        }
        recentItemPropList.Clear();
    }

    public void OnItemPropClicked(C_Item targetItemProp)
    {
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.MainState);
    }
}
