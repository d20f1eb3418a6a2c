/*
 * Implements a horizontal swipe carousel of three equipment cards: the dragged centre card plus
 * the leftChangableEquipment and rightChangableEquipment siblings, parked 700 units to either
 * side. OnDragStart records the dragged card in the static operatingDraggableEquipment and
 * registers it with whichever panel the UI state shows. OnDrag moves all three cards by the same x
 * delta and toggles which sibling is visible. OnDragEnd springs the cards either into a swap or
 * back to the centre. When the spring ending at the centre finishes, OnSpringToTarget makes that
 * card the panel's theDraggableEquipment and reapplies the panel with its weapon.
 */
using UnityEngine;

public class EquipmentStrengthenPanelDraggableEquipment : MonoBehaviour {

		/// <summary>
		/// Local x distances: past 10 a sibling becomes visible, past 30 a release commits the
		/// swap, and 700 is where siblings wait. springStrength is passed to every
		/// SpringPosition.Begin.
		/// </summary>
		private const float startToShowLeftOrRight = 10.0f;
		private const float changeToLeftOrRightThreshold = 30.0f;
		private const float dragMaximumValue = 100.0f;
		private const float siblingStartPositionX = 700;
	private const float springStrength =20;
	
		public EquipmentStrengthenPanelDraggableEquipment leftChangableEquipment;
		public EquipmentStrengthenPanelDraggableEquipment rightChangableEquipment;

		public UILabel equipmentNameLabel;
		public GeneralEquipment theGeneralEquipment;

		/// <summary>
		/// Card of the current drag, shared by all instances; its RecentChangeToType drives sibling
		/// visibility.
		/// </summary>
		public static EquipmentStrengthenPanelDraggableEquipment operatingDraggableEquipment;

		private C_Weapon operatingEquipment;

		/// <summary>
		/// Card chosen in OnDragEnd to end up in the centre, read later by OnSpringToTarget.
		/// </summary>
		private EquipmentStrengthenPanelDraggableEquipment newOperatingEDDE;

		public enum ChangeToType
		{
				Left,
				Right,
				ApparentlyMiddle
		};
		
		/// <summary>
		/// The setter calls ApplyRecentChangeToType only when the value changes, so repeated
		/// assignments during a drag do not toggle objects on every call.
		/// </summary>
		public ChangeToType _recentChangeToType = ChangeToType.ApparentlyMiddle;
		public ChangeToType RecentChangeToType {
				get {
						return this._recentChangeToType;
				}
				set {
						if (_recentChangeToType != value) {
								_recentChangeToType = value;
								ApplyRecentChangeToType(_recentChangeToType);
						}
				}
		}

		/// <summary>
		/// Fills this card, then fills the side cards with the left and right neighbours of the
		/// weapon's equipmentType when any weapon is equipped; with none equipped, both sides show
		/// the same weapon. Siblings use ApplyInfoImpl so they do not go on to fill their own
		/// siblings.
		/// </summary>
		public void ApplyInfo(C_Weapon targetEquipment)
		{
				ApplyInfoImpl(targetEquipment);

				if(GameData.Instance.playerInfo.equippedWeaponList.Count > 0)
				{
						
						leftChangableEquipment.ApplyInfoImpl(HelperTools.GetLeftWeaponOfTargetWeaponType(targetEquipment.equipmentType));
						rightChangableEquipment.ApplyInfoImpl(HelperTools.GetRightWeaponOfTargetWeaponType(targetEquipment.equipmentType));
				}
				else
				{
						leftChangableEquipment.ApplyInfoImpl(targetEquipment);
						rightChangableEquipment.ApplyInfoImpl(targetEquipment);
				}
		}

		public void ApplyInfoImpl(C_Weapon targetEquipment)
		{
				operatingEquipment = targetEquipment;
				EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
				equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, equipmentConfigCache.name,targetEquipment.awakeLevel);
				theGeneralEquipment.ApplyInfo(targetEquipment);
		}

		public void OnDragStart()
		{
				// The static field is set first because the property assignments below go through
				// it.
				operatingDraggableEquipment = this;
				if(UIMain.Instance.RecentUISTate == UIState.EquipmentListStrengethenEquipmentState)
				{
						UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment = this;
				}else if(UIMain.Instance.RecentUISTate == UIState.EquipmentAwakeDetailState){
						UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment = this;
				}
				// Resetting to ApparentlyMiddle first hides both siblings; the actual position
				// then decides which one shows.
				operatingDraggableEquipment.RecentChangeToType = ChangeToType.ApparentlyMiddle;
				UpdateRecentChangeToTypeFormLocalPosition();
				Vector3 originLocalPosition = this.transform.localPosition;
				// Any SpringPanel on a sibling is disabled so it does not keep animating the
				// sibling after it is placed at ±700 for this drag.
				SpringPanel tempSpringPanel = leftChangableEquipment.GetComponent<SpringPanel>();
				if(tempSpringPanel != null)
				{
						tempSpringPanel.enabled = false;
				}
				tempSpringPanel = rightChangableEquipment.GetComponent<SpringPanel>();
				if(tempSpringPanel != null)
				{
						tempSpringPanel.enabled = false;
				}
				leftChangableEquipment.transform.localPosition = new Vector3(- siblingStartPositionX, originLocalPosition.y, 0);
				rightChangableEquipment.transform.localPosition = new Vector3(siblingStartPositionX, originLocalPosition.y, 0);
		}

		public void OnDragEnd()
		{
        Debug.LogWarning("OnDragEnd called");
				// Colliders stay off while the springs run so no new drag starts mid-animation;
				// OnSpringToTarget turns them back on.
				DisableAllColliderBox();
				Vector3 origin = this.transform.localPosition;
				// Below -30 the card leaves to -700, the right sibling springs to 0 as the new
				// centre, and the left sibling jumps to -1400. Above +30 is the mirror case.
				// Otherwise the card springs back to 0, visible siblings spring back to ±700, and
				// hidden siblings are simply placed there.
				if(this.transform.localPosition.x < (- changeToLeftOrRightThreshold))
				{
						SpringPosition.Begin(this.gameObject, new Vector3(- siblingStartPositionX, origin.y, origin.z), springStrength);
						leftChangableEquipment.transform.localPosition = new Vector3(- siblingStartPositionX *2, origin.y, origin.z);
						SpringPosition temp = SpringPosition.Begin(rightChangableEquipment.gameObject, new Vector3(0, origin.y, origin.z), springStrength);
						newOperatingEDDE = rightChangableEquipment;
						// Only the spring heading for the centre gets onFinished, so
						// OnSpringToTarget runs once per release.
						temp.onFinished = OnSpringToTarget;
				}
				else
						if(this.transform.localPosition.x > changeToLeftOrRightThreshold)
				{
						SpringPosition.Begin(this.gameObject, new Vector3(siblingStartPositionX, origin.y, origin.z), springStrength);
						SpringPosition temp = SpringPosition.Begin(leftChangableEquipment.gameObject, new Vector3(0, origin.y, origin.z), springStrength);
						newOperatingEDDE = leftChangableEquipment;
						temp.onFinished = OnSpringToTarget;
						rightChangableEquipment.transform.localPosition = new Vector3(siblingStartPositionX*2, origin.y, origin.z);
				}
				else
				{
						SpringPosition temp =	SpringPosition.Begin(this.gameObject, new Vector3(0, origin.y, origin.z), springStrength);
						newOperatingEDDE = this;
						temp.onFinished = OnSpringToTarget;
						if(leftChangableEquipment.gameObject.activeSelf)
						{
								SpringPosition.Begin(leftChangableEquipment.gameObject, new Vector3(- siblingStartPositionX, origin.y, origin.z), springStrength);
						}
						else
						{
								leftChangableEquipment.transform.localPosition = new Vector3(- siblingStartPositionX, origin.y, origin.z);
						}
						if(rightChangableEquipment.gameObject.activeSelf)
						{
								SpringPosition.Begin(rightChangableEquipment.gameObject, new Vector3(siblingStartPositionX, origin.y, origin.z), springStrength);
						}
						else
						{
								rightChangableEquipment.transform.localPosition = new Vector3(siblingStartPositionX, origin.y, origin.z);
						}
				}
		}

		void DisableAllColliderBox()
		{
				this.GetComponent<BoxCollider>().enabled = false;
				leftChangableEquipment.GetComponent<BoxCollider>().enabled = false;
				rightChangableEquipment.GetComponent<BoxCollider>().enabled = false;
		}
		
		void EnableAllColliderBox()
		{
				this.GetComponent<BoxCollider>().enabled = true;
				leftChangableEquipment.GetComponent<BoxCollider>().enabled = true;
				rightChangableEquipment.GetComponent<BoxCollider>().enabled = true;
		}
	
	/// <summary>
	/// Runs on the card whose OnDragEnd started the springs, which is why it reads
	/// this.newOperatingEDDE. It snaps the new centre to x 0, registers it with the panel for the
	/// current UI state, and reapplies that panel with the new centre's weapon. On the strengthen
	/// panel this re-fills the new centre's siblings through theDraggableEquipment.ApplyInfo. On
	/// the awake panel the strengthen panel's cache is also updated, and in either state the detail
	/// panel's cache follows.
	/// </summary>
	private void OnSpringToTarget()
	{
			EnableAllColliderBox();
			if(UIMain.Instance.RecentUISTate == UIState.EquipmentListStrengethenEquipmentState)
			{
					UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment = this.newOperatingEDDE;
					Vector3 targetLocalPosition = UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment.transform.localPosition;
					UIMain.Instance.theEquipmentStrengthenPanel.theDraggableEquipment.transform.localPosition = new Vector3(0.0f,targetLocalPosition.y,targetLocalPosition.z);
					UIMain.Instance.theEquipmentStrengthenPanel.ApplyInfo(this.newOperatingEDDE.operatingEquipment);
			}else if(UIMain.Instance.RecentUISTate == UIState.EquipmentAwakeDetailState)
			{
					UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment = this.newOperatingEDDE;
					Vector3 targetLocalPosition = UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment.transform.localPosition;
					UIMain.Instance.theEquipmentAwakeDetailPanel.theDraggableEquipment.transform.localPosition = new Vector3(0.0f,targetLocalPosition.y,targetLocalPosition.z);
					UIMain.Instance.theEquipmentAwakeDetailPanel.ApplyInfo(this.newOperatingEDDE.operatingEquipment);

					if(UIMain.Instance.theEquipmentStrengthenPanel !=null){
							UIMain.Instance.theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(this.newOperatingEDDE.operatingEquipment);
					}
			}
			if(UIMain.Instance.theEquipmentDetailPanel != null)
			{
					UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(newOperatingEDDE.operatingEquipment);
			}
	}



		/// <summary>
		/// Moves all three cards by the same x delta so the siblings keep their offset; y and z are
		/// left unchanged.
		/// </summary>
		public void OnDrag(Vector2 delta)
		{
				this.transform.localPosition += new Vector3(delta.x, 0, 0);
				leftChangableEquipment.transform.localPosition += new Vector3(delta.x, 0, 0);
				rightChangableEquipment.transform.localPosition += new Vector3(delta.x, 0, 0);
				UpdateRecentChangeToTypeFormLocalPosition();
		}
		
		/// <summary>
		/// Dragging left past -10 shows the right sibling, and dragging right past +10 shows the
		/// left one; between those, both are hidden. For example, x = -15 sets Right. The value is
		/// set on operatingDraggableEquipment, the card recorded in OnDragStart.
		/// </summary>
		void UpdateRecentChangeToTypeFormLocalPosition()
		{
				Vector3 localPosition = this.transform.localPosition;
				if(localPosition.x < (-startToShowLeftOrRight))
				{
						operatingDraggableEquipment.RecentChangeToType = ChangeToType.Right;
				}else if(this.transform.localPosition.x > startToShowLeftOrRight)
				{
						operatingDraggableEquipment.RecentChangeToType = ChangeToType.Left;
				}else
				{
						operatingDraggableEquipment.RecentChangeToType = ChangeToType.ApparentlyMiddle;
						
				}
		}
		
		/// <summary>
		/// At most one sibling is active at a time; ApparentlyMiddle deactivates both.
		/// </summary>
		public void ApplyRecentChangeToType(ChangeToType recentChangeToType)
		{
				leftChangableEquipment.gameObject.SetActive(recentChangeToType == ChangeToType.Left);
				rightChangableEquipment.gameObject.SetActive(recentChangeToType == ChangeToType.Right);

		}

}
