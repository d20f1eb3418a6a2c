using UnityEngine;

// 背包中道具的详情弹框: 名称, 描述, 拥有数量
public class PackageItemDetailPopUp : UIBasePopUpPanel
{

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
