/*
 * Drives one digit wheel by springing its parent scroll view to a Y offset; every 800 units is one
 * full turn of ten digits spaced 80 apart.
 */
using UnityEngine;

public class MysteryCubeSingleDigitKai : MonoBehaviour
{
	public void SetNum(int inputNum)
	{
		if (inputNum >= 0 && inputNum <= 9)
		{
			this.digits[inputNum].OnClick();
		}
	}

	public void StartSpin()
	{
		SpringPanel.Begin(base.transform.parent.gameObject, new Vector3(0f, -800f, 0f), 6f);
		this.recentScrollViewLocalPositionY -= 800f;
	}

	public void StartSpinToNum(int num)
	{
		this.StartSpinToNum(num, 0, 6f);
	}

	public void StartSpinToNum(int num, int extraSpinNum, float strength)
	{
		// Example from the initial -80 with num 3 and no extra turns: distance 800 - 80 = 720,
		// offset -320, so Y becomes -1120, one turn down plus digit 3.
		int spinDistance = 800 - -(int)this.recentScrollViewLocalPositionY % 800 + extraSpinNum * 800;
		int targetOffset = (num + 1) * -80;
		this.recentScrollViewLocalPositionY += -spinDistance + targetOffset;
		SpringPanel.Begin(base.transform.parent.gameObject, new Vector3(0f, this.recentScrollViewLocalPositionY, 0f), strength);
	}

	public void RegisterOnFinished(SpringPanel.OnFinished inputFinishedEvent)
	{
		base.transform.parent.GetComponent<SpringPanel>().onFinished = inputFinishedEvent;
	}

	public void StopAt()
	{
	}

	public UICenterOnClick[] digits;

	public float recentScrollViewLocalPositionY = -80f;
}
