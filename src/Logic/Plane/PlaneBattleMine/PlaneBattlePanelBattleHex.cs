/*
 * Draws one hex tile of the battle map from a land record: its id as the label, a terrain sprite
 * from the puzzle config, and optional monster and building children. The children are created on
 * first need from templates held by the battle root, then reused and only shown or hidden on later
 * updates. Clicking a hex asks the battle root to move to its index. Drag and press events go to
 * the scroll view, so the map can still be dragged while the touch starts on a tile.
 */
using UnityEngine;

public class PlaneBattlePanelBattleHex : MonoBehaviour 
{
	public int index;

	public UISprite hexSprite;
	public UILabel nameLabel;
	private C_Land landInfoCache;

	public PlaneBattlePanelBattleHexBuilding relatedBuilding;
	public PlaneBattlePanelBattleHexKoma relatedKoma;

    //0412新增
    public UIScrollView scrollView;

	public void ApplyInfo(C_Land inputLandInfo)
	{
		// The index comes from the land id, so any value set in the Inspector is replaced on every
		// ApplyInfo.
		index = inputLandInfo.id;

		this.landInfoCache = inputLandInfo;

		this.nameLabel.text = index.ToString ();

        PlaneConfigManager.PlanePuzzleConfig temp = PlaneConfigManager.GetPlanePuzzleConfig(inputLandInfo.landType);
        hexSprite.spriteName = temp.icon;

		// The monster child is instantiated only once; a later land without a monster just
		// deactivates it and keeps it for reuse.
		if (inputLandInfo.monsterInfo != null)
		{
			if (this.relatedKoma == null)
			{
				this.relatedKoma = NGUITools.AddChild(this.gameObject, UIMain.Instance.thePlaneBattlePanel.battleRoot.relatedKomaTemplate.gameObject).GetComponent<PlaneBattlePanelBattleHexKoma>();
			}
			this.relatedKoma.gameObject.SetActive(true);
			this.relatedKoma.ApplyInfo(inputLandInfo.monsterInfo);
		}
		else 
		{
			if (this.relatedKoma != null) 
			{
				this.relatedKoma.gameObject.SetActive(false);
			}
		}

		if (inputLandInfo.buildingType > 0) 
		{
            // The building is shown only when buildingRootState is 0; with a positive buildingType
            // and any other state, an existing building keeps whatever active state it already
            // had.
            if (inputLandInfo.buildingRootState == 0)// 服务器返回的时候，是一个int类型
            {
				if (this.relatedBuilding == null)
				{
					this.relatedBuilding = NGUITools.AddChild(this.gameObject, UIMain.Instance.thePlaneBattlePanel.battleRoot.hexBuildingTemplate.gameObject).GetComponent<PlaneBattlePanelBattleHexBuilding>();
				}
				this.relatedBuilding.gameObject.SetActive(true);
                // Rotation ID 0 is always passed here, so the building sprite is never turned from
                // this call.
                this.relatedBuilding.ApplyInfo(inputLandInfo.buildingType, 0);
			}
		}
		else 
		{
			if (this.relatedBuilding != null) 
			{
				this.relatedBuilding.gameObject.SetActive(false);
			}
		}
	}

	public void OnClick()
	{
		Debug.LogError ("OnClick index = " + this.index);
		// The battle root receives the land id stored in index, not the tile's position in any
		// list.
		UIMain.Instance.thePlaneBattlePanel.battleRoot.TryToMoveTo (this.index);
	}

    //0412新增，用于可拖拽 
    private void OnDrag(Vector2 delta)
    {
        scrollView.Drag();
    }

    private void OnPress(bool pressed)
    {
        // Press is forwarded only when a scroll view is assigned and this component and its object
        // are active.
        if ((bool)scrollView && base.enabled && NGUITools.GetActive(base.gameObject))
        {
            scrollView.Press(pressed);
        }
    }
}
