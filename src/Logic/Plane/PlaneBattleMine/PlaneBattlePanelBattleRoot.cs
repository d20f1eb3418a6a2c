/*
 * Builds the star map's hexes from every land of every plane map in the enter response, in that
 * order. It then shows SP and puts the player mark on the hex whose index matches the player's
 * position. Move requests go to the server, and the move response updates SP, redraws the reported
 * land and moves the mark there.
 */
using UnityEngine;
using System.Collections.Generic;

// 星图战斗地图: 由地块模板生成所有地块, 标出玩家所在地块, 点击地块向其移动(消耗行动力SP)
public class PlaneBattlePanelBattleRoot : UICustomPropRoot
{
	public PlaneBattlePanelBattleHexKoma relatedKomaTemplate;
	public PlaneBattlePanelBattleHexBuilding hexBuildingTemplate;
	public GameObject playerMark;
	public UILabel spLabel;

	private int playerPosIDCache;

	public void ApplyInfo(C_EnterPlanesPVE response)
	{
		relatedKomaTemplate.gameObject.SetActive(false);
		hexBuildingTemplate.gameObject.SetActive(false);
		List<C_Land> allLandList = new List<C_Land>();
		for (int i = 0; i < response.planeMaps.planeMapList.Count; i++)
		{
			allLandList.AddRange(response.planeMaps.planeMapList[i].landList);
		}
		CreateProp(allLandList.Count);
		for (int i = 0; i < allLandList.Count; i++)
		{
			customPropList[i].GetComponent<PlaneBattlePanelBattleHex>().ApplyInfo(allLandList[i]);
		}
		OnServerSPChange(response.pveInfo.SP);
		PlacePlayerMark(response.pveInfo.playerPosID);
	}

	void PlacePlayerMark(int inputPosID)
	{
		playerPosIDCache = inputPosID;
		PlaneBattlePanelBattleHex hex = GetHex(inputPosID);
		// With no hex of that index the mark hides, but the ID is still cached.
		playerMark.SetActive(hex != null);
		if (hex != null)
		{
			playerMark.transform.parent = hex.transform;
			playerMark.transform.localPosition = Vector3.zero;
		}
	}

	PlaneBattlePanelBattleHex GetHex(int inputIndex)
	{
		// Linear search by each hex's own index, not its list position; the first match wins.
		for (int i = 0; i < customPropList.Count; i++)
		{
			PlaneBattlePanelBattleHex hex = customPropList[i].GetComponent<PlaneBattlePanelBattleHex>();
			if (hex.index == inputIndex)
			{
				return hex;
			}
		}
		return null;
	}

	public void TryToMoveTo(int targetIndex)
	{
		// Clicking the player's own hex sends nothing.
		if (targetIndex == playerPosIDCache)
		{
			return;
		}
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendPlaneMove(targetIndex);
	}

	public void OnServerMoveResponse(C_PVEMoveResponse response)
	{
		OnServerSPChange(response.sp);
		// Without land info only SP changes and the mark stays where it is.
		if (response.landInfo != null)
		{
			PlaneBattlePanelBattleHex hex = GetHex(response.landInfo.id);
			if (hex != null)
			{
				hex.ApplyInfo(response.landInfo);
			}
			PlacePlayerMark(response.landInfo.id);
		}
	}

	public void OnServerSPChange(int newValue)
	{
		spLabel.text = newValue.ToString();
	}
}
