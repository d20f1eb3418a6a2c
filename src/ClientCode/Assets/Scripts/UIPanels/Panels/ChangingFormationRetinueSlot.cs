/*
 * A formation slot shows one retinue's portrait and rank frame. The player swaps retinues between
 * slots by dragging, or clicks a slot to open the retinue list for it. Two static fields, shared
 * by all slots, hold the drag's source slot and its current target. OnDragStart sets the source,
 * OnDragOver and OnDragOut set or clear the target, and OnDragEnd swaps the two cached IDs through
 * ApplyInfo.
 */
using UnityEngine;

public class ChangingFormationRetinueSlot : MonoBehaviour {

	public int retinueSlotID;
	public GameObject highLightGO;
	public UISprite retinueSprite;
	public UISprite rarityMark;
    public GameObject shinningBack;
	private bool _isLocked = false;

	public GameObject lockedMark;

	private int retinueIDCache;

	public static ChangingFormationRetinueSlot operatingRetinueSlot;
	public static ChangingFormationRetinueSlot draggedOverRetinueSlot;


	public bool IsLocked{
		get{
			return _isLocked;
		}
		// Locking shows the lock mark, disables the collider so the slot gets no drag or click
		// events, and hides the shine. Unlocking leaves the shine hidden until the next ApplyInfo.
		set{
			_isLocked = value;
			lockedMark.SetActive(_isLocked);
			GetComponent<Collider>().enabled = !_isLocked;
            if(_isLocked)
                shinningBack.SetActive(false);
		}
	}

    public int RetinueIDCache{
        get{ return retinueIDCache; }
    }

	public void ApplyInfo(int retinueID){//apply 0 if there is no retinue.
		highLightGO.SetActive(false);
		retinueIDCache = retinueID;
		// An ID of 0 or below hides the portrait, frame and shine.
		if(retinueID > 0){
			retinueSprite.gameObject.SetActive(true);
			rarityMark.gameObject.SetActive(true);
			RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinueID);
			retinueSprite.spriteName = config.portrait;
			
			C_Retinue tempRetinue = GameData.Instance.playerInfo.GetRetinue(retinueID);
			
			RetinueConfigManger.RetinueRankConfig tempRankConfig = RetinueConfigManger.GetRetinueRankConfig(tempRetinue.rank);
			
			rarityMark.spriteName = "ItemBack_" + HelperTools.GetRarityName(tempRankConfig.rarityColorID);
			
			// Rarity colour IDs above 8 get the tinted shining back: 9 shows it and 8 hides it.
			if(tempRankConfig.rarityColorID > 8)
			{
				shinningBack.SetActive(true);
                HelperTools.SetShinningEffectColor(shinningBack, tempRankConfig.rarityColorID);
			}
			else
			{
				shinningBack.SetActive(false);
			}
		}
		else{
			retinueSprite.gameObject.SetActive(false);
			rarityMark.gameObject.SetActive(false);
			shinningBack.SetActive(false);
		}
	}

	
	
	public void OnDragStart(){

		operatingRetinueSlot = this;
		draggedOverRetinueSlot = null;
		operatingRetinueSlot.retinueSprite.transform.localPosition = Vector3.zero;
		// Raising depth by 3 draws the dragged sprites above other slots. OnDragEnd subtracts the
		// same 3.
		operatingRetinueSlot.retinueSprite.depth += 3;
		operatingRetinueSlot.rarityMark.transform.localPosition = Vector3.zero;
		operatingRetinueSlot.rarityMark.depth += 3;
		
	}
	
	public void OnDrag(Vector2 delta){
		Vector3 tempPos = operatingRetinueSlot.retinueSprite.transform.localPosition;
		operatingRetinueSlot.retinueSprite.transform.localPosition = new Vector3(tempPos.x + delta.x, tempPos.y + delta.y, tempPos.z);
		// Both sprites take the portrait's position, so the frame follows it.
		operatingRetinueSlot.rarityMark.transform.localPosition = new Vector3(tempPos.x + delta.x, tempPos.y + delta.y, tempPos.z);
	}
	
	public void OnDragOver(GameObject draggedObject){
		highLightGO.SetActive(true);
		draggedOverRetinueSlot = this;
	}
	public void OnDragOut(GameObject draggedObject){
		highLightGO.SetActive(false);
		// The target is cleared only if it is still this slot, so an earlier OnDragOver from
		// another slot is kept.
		if(draggedOverRetinueSlot == this)
			draggedOverRetinueSlot = null;
	}
	
	public void OnDragEnd(){
		
		// Dropping outside any slot leaves both IDs unchanged. Both IDs are read before either
		// ApplyInfo rewrites its cache.
		if(draggedOverRetinueSlot != null){
			int tempRetinueID = operatingRetinueSlot.retinueIDCache;
			int tempTargetRetinueID = draggedOverRetinueSlot.retinueIDCache;
			operatingRetinueSlot.ApplyInfo(tempTargetRetinueID);
			draggedOverRetinueSlot.ApplyInfo(tempRetinueID);
		}
		
		operatingRetinueSlot.retinueSprite.transform.localPosition = Vector3.zero;
		operatingRetinueSlot.retinueSprite.depth -= 3;
		operatingRetinueSlot.rarityMark.transform.localPosition = Vector3.zero;
		operatingRetinueSlot.rarityMark.depth -= 3;
		
		operatingRetinueSlot = null;
		draggedOverRetinueSlot = null;

	}

	public void OnClick(){
		
		UIMain.Instance.FadeToRetinueListPanelForChangingArenaFormation(retinueSlotID);
	}



}
