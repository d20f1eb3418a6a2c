/*
 * Lays out statues evenly on an elliptical ring and turns them together. ApplyInfo creates one
 * statue object per entry, gives each an index and a start value spaced 100/count apart, then has
 * active statues ease to value 0. Rotation is a shared delta added to every statue's value. Each
 * statue maps its value to position and alpha with CalculateStatuePositionInfo and snaps with
 * GetNereastPositionValue. While a statue is dragged, the other statues' colliders are off.
 */
using UnityEngine;
using System.Collections.Generic;

public class RPPanelRSMiningStatueRotationRoot : MonoBehaviour
{
	List<RPPanelRSMiningDraggableStatue> statueList = new List<RPPanelRSMiningDraggableStatue>();

	public UILabel recentStatueAbilityLabel;

	public int statueNum;

	public bool toInit;

	int statueNumCache;

	void Update()
	{
		if (toInit)
		{
			toInit = false;
		}
	}

	float interval = 0f;

	public void ApplyInfo(List<C_RelicStatue> inputStatueInfoList)
	{
		statueNumCache = inputStatueInfoList.Count;

		// E.g. 4 statues give interval 25 and start values 0, 25, 50 and 75. An empty list gives
		// an infinite interval and creates no statues.
		interval = 100f / inputStatueInfoList.Count;

		CreateProp(inputStatueInfoList.Count);

		float basePositionValue = 0f;

		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<RPPanelRSMiningDraggableStatue>().ApplyInfo(inputStatueInfoList[i], i);

			customPropList[i].GetComponent<RPPanelRSMiningDraggableStatue>().ApplyRecentPositionValue(basePositionValue);

			basePositionValue += interval;
		}

		for(int i = 0; i < customPropList.Count; i++)
		{
			RPPanelRSMiningDraggableStatue theStatue = customPropList[i].GetComponent<RPPanelRSMiningDraggableStatue>();

			if (theStatue.relatedStatueInfo.isActive)
			{
				theStatue.CenterOn();
			}
		}
	}

	public GameObject propTemplate;

	public GameObject propRoot;

	List<GameObject> customPropList = new List<GameObject>();
	/// <summary>
	/// The template is active only while cloning, so clones start active. Each clone gets a
	/// back-reference to this root and an indexed name.
	/// </summary>
	protected void CreateProp(int propNum)
	{
		Clear();

		propTemplate.SetActive(true);

		for (int i = 0; i < propNum; i++)
		{
			GameObject tempGO = NGUITools.AddChild(propRoot, propTemplate);

			tempGO.GetComponent<RPPanelRSMiningDraggableStatue>().theStatueRotationRoot = this;

			tempGO.name = propTemplate.name + i;

			customPropList.Add(tempGO);
		}

		propTemplate.SetActive(false);
	}

	protected void Clear()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			// Detaching first removes the old statue from propRoot at once, since Destroy takes
			// effect only at frame end.
			customPropList[i].transform.parent = null;

			Destroy(customPropList[i]);
		}

		customPropList.Clear();
	}

	float maxXRange = 200f;

	float maxYRange = -50f;

	float alphaRange = 1.2f;

    /// <summary>
    /// Value 0 maps to (0, -50) with alpha 1.2, value 25 to (200, about 0) with alpha 0.6, and
    /// value 50 to (0, 50) with alpha 0.
    /// </summary>
    public RotateStatuePositionInfo CalculateStatuePositionInfo(float inputPositionValue)
    {
		RotateStatuePositionInfo newStatueInfo = new RotateStatuePositionInfo();

        //推算位置

        //每个statue被放置在从正上方顺时针计数的100个点上
        //做三角计算，设一个比例值k，k值范围是0-100
        //x坐标的计算方式Sin(k/100 * 2π) * 最大横坐标长度
        //y坐标的计算方式Cos(k/100 * 2π) * 最大纵坐标长度
        //渐变效果根据 (Cos(k/100 * 2π) + 1) / 2 * 比例常数计算

        float ratioCache = (inputPositionValue / 100.0f) * 2 * Mathf.PI;

		Vector3 newCachePosition = default(Vector3);

        newCachePosition.x = Mathf.Sin(ratioCache) * maxXRange;

        newCachePosition.y = Mathf.Cos(ratioCache) * maxYRange;

        newCachePosition.z = 0;

		newStatueInfo.statuePosition = newCachePosition;
        
		newStatueInfo.alpha = (Mathf.Cos(ratioCache) + 1.0f) / 2.0f * alphaRange;

		return newStatueInfo;
    }

	public float GetNereastPositionValue(float inputPosition)
	{
		// Candidates are the slots before, at and after the truncated index; the nearest one
		// strictly closer than one interval wins, else 0 is returned. E.g. with interval 25, input
		// 63 gives candidates 25, 50 and 75 at distances 38, 13 and 12, so 75 wins. Input 90 gives
		// 100.
		int baseIndex = (int)(inputPosition / interval);

		List<float> tempDirectionValueCache = new List<float>() { (baseIndex - 1) * interval, baseIndex * interval, (baseIndex + 1) * interval };

		float recentValue = 0f;

		float recentDistance = interval;

		for (int i = 0; i < tempDirectionValueCache.Count; i++)
		{
			float tempDistanceCache = Mathf.Abs(tempDirectionValueCache[i] - inputPosition);

			if (tempDistanceCache < recentDistance)
			{
				recentDistance = tempDistanceCache;

				recentValue = tempDirectionValueCache[i];
			}
		}

		return recentValue;
	}

	public void UpdatePositionValue(float deltaValue)
	{
		// Adding the same delta to every statue keeps their spacing fixed.
		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<RPPanelRSMiningDraggableStatue>().ApplyDeltaPositionValue(deltaValue);

		}
	}

	public void DisableAllOtherCollideBox(int exceptMeID)
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			RPPanelRSMiningDraggableStatue statue = customPropList[i].GetComponent<RPPanelRSMiningDraggableStatue>();

			// IDCache is the list index set in ApplyInfo.
			if (statue.IDCache != exceptMeID)
			{
				statue.DisableColliderBox();
			}
		}
	}

	public void EnableAllCollideBox()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			RPPanelRSMiningDraggableStatue statue = customPropList[i].GetComponent<RPPanelRSMiningDraggableStatue>();

			statue.EnableColliderBox();
		}
	}
}

public class RotateStatuePositionInfo
{
	public Vector3 statuePosition;

	public float alpha;

	public RotateStatuePositionInfo(Vector3 inputV3, int inputAlpha)
	{
		statuePosition = inputV3;

		alpha = inputAlpha;
	}

	public RotateStatuePositionInfo()
	{
	}

	public override string ToString()
	{
		return "statuePosition = " + statuePosition.x + " " + statuePosition.y + " " + statuePosition.z + " alpha = " + alpha;
	}
}
