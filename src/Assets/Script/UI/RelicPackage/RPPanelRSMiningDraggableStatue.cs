/*
 * Places a statue on a rotating ring by a position value on a 0 to 100 loop. Dragging feeds deltas
 * to the root, which shifts every statue alike. On release or centring, the statue eases to a
 * target value and then re-enables all colliders. Each frame, its position and alpha come from the
 * root's calculation.
 */
using UnityEngine;

public class RPPanelRSMiningDraggableStatue : MonoBehaviour
{
	public RPPanelRSMiningStatueRotationRoot theStatueRotationRoot;

	public UISprite statueIcon;

	public UILabel statueNameLabel;

	public C_RelicStatue relatedStatueInfo;

	public int IDCache;

	float recentPositionValue = 0f;

	/// <summary>
	/// Assignments through this property wrap into 0 to 100, e.g. -30 becomes 70 and 130 becomes
	/// 30.
	/// </summary>
	public float RecentPositionValue
	{
		get 
		{ 
			return recentPositionValue; 
		}
		set 
		{
			while (value < 0f)
			{
				value += 100f;
			}

			while (value > 100f)
			{
				value -= 100f;
			}

			recentPositionValue = value; 
		}
	}

	bool needToUpdatePositionValue = false;

	float targetPositionValue;

	public void Update()
	{
		if (needToUpdatePositionValue == true)
		{
			// Within 0.1 of the target, the remaining gap is applied at once and the ease ends.
			if (Mathf.Abs(targetPositionValue - RecentPositionValue) < 0.1f)
			{
				theStatueRotationRoot.UpdatePositionValue(targetPositionValue - recentPositionValue);

				needToUpdatePositionValue = false;

				OnSpringFinished();

			}
			else
			{
                // Moves 5% of the gap per frame, e.g. from 40 toward 50 it moves to 40.5. The
                // delta goes through the root so the whole ring turns together.
                float newPositionValue = Mathf.Lerp(recentPositionValue, targetPositionValue, 0.05f);

                theStatueRotationRoot.UpdatePositionValue(newPositionValue - recentPositionValue);
			}
		}

		if (theStatueRotationRoot != null)
		{
			ApplyStatuePositionInfo(theStatueRotationRoot.CalculateStatuePositionInfo(recentPositionValue));
		}
	}

	public void ApplyInfo(C_RelicStatue inputStatueInfo, int inputID)
	{
		relatedStatueInfo = inputStatueInfo;

		IDCache = inputID;
	}

	public void ApplyRecentPositionValue(float inputPositionValue)
	{
		recentPositionValue = inputPositionValue % 100;
	}

	public void ApplyDeltaPositionValue(float deltaValue)
	{
		recentPositionValue += deltaValue;
	}

	public void ApplyStatuePositionInfo(RotateStatuePositionInfo inputInfo)
	{
		transform.localPosition = inputInfo.statuePosition;

		statueIcon.alpha = inputInfo.alpha;

		statueNameLabel.alpha = inputInfo.alpha;
	}

	public void DisableColliderBox()
	{
		GetComponent<BoxCollider>().enabled = false;
	}

	public void EnableColliderBox()
	{
		GetComponent<BoxCollider>().enabled = true;
	}

	public void OnDragStart()
	{
		theStatueRotationRoot.DisableAllOtherCollideBox(IDCache);
	}

	/// <summary>
	/// The dragged statue's own collider goes off too; all colliders come back once the ease
	/// finishes.
	/// </summary>
	public void OnDragEnd()
	{
		DisableColliderBox();

		targetPositionValue = theStatueRotationRoot.GetNereastPositionValue(recentPositionValue);

		needToUpdatePositionValue = true;
	}

	public void CenterOn()
	{
		DisableColliderBox();

		// Value 0 is the front slot, drawn at (0, -50) with the highest alpha.
		targetPositionValue = 0;

		needToUpdatePositionValue = true;
	}

	void OnSpringFinished()
	{
		theStatueRotationRoot.EnableAllCollideBox();
	}
	


	/// <summary>
	/// Horizontal drag is divided by 5, so 50 pixels shift every statue by 10, a tenth of the loop.
	/// </summary>
	public void OnDrag(Vector2 delta)
	{
		theStatueRotationRoot.UpdatePositionValue(delta.x / 5.0f);
	}
}
