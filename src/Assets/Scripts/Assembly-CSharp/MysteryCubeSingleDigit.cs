/*
 * SetDigitThreeNumVersion clamps the input to 0 to 9, stores it, and writes a five-line column:
 * two below, one below, the number, one above, two above, wrapping around within 0 to 9.
 */
using UnityEngine;

public class MysteryCubeSingleDigit : MonoBehaviour
{
	public void SetDigitThreeNumVersion(int inputNum)
	{
		int clampedNum = Mathf.Min(inputNum, 9);
		clampedNum = Mathf.Max(0, clampedNum);
		this.recentShowingNum = clampedNum;
		int twoBelow;
		// Examples: 1 gives 9,0,1,2,3; 9 gives 7,8,9,0,1.
		if (clampedNum <= 1)
		{
			twoBelow = clampedNum + 10 - 2;
		}
		else
		{
			twoBelow = clampedNum - 2;
		}
		int oneBelow;
		if (clampedNum <= 0)
		{
			oneBelow = clampedNum + 10 - 1;
		}
		else
		{
			oneBelow = clampedNum - 1;
		}
		int oneAbove;
		if (clampedNum >= 9)
		{
			oneAbove = clampedNum - 10 + 1;
		}
		else
		{
			oneAbove = clampedNum + 1;
		}
		int twoAbove;
		if (clampedNum >= 8)
		{
			twoAbove = clampedNum - 10 + 2;
		}
		else
		{
			twoAbove = clampedNum + 2;
		}
		this.digitLabel.text = string.Concat(new string[]
		{
			twoBelow.ToString(),
			"\n",
			oneBelow.ToString(),
			"\n",
			clampedNum.ToString(),
			"\n",
			oneAbove.ToString(),
			"\n",
			twoAbove.ToString()
		});
	}

	public void RollTo(int targetNum)
	{
	}

	private void RollOneDigit()
	{
	}

	public void OnRollAnimationFinished()
	{
	}

	public UILabel digitLabel;

	private int recentShowingNum;

	private int targetNumCache;
}
