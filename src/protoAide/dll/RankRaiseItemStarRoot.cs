/// <summary>
/// Shows a raise count in one of two ways. When the count exceeds 40 and the numeric root exists,
/// it shows an "x N" label. Otherwise it shows up to five star sprites, where star i gets (n + 4 -
/// i) / 5 in integer division: n = 7 gives 2, 2, 1, 1, 1, and n = 0 gives all zeros.
/// </summary>
public class RankRaiseItemStarRoot : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject fiveStarVersionRoot;

	public UISprite[] stars;

	public UnityEngine.GameObject starNumVersionRoot;

	public UILabel starNumLabel;

	public RankRaiseItemStarRoot()
	{
	}

	public void SetStarNum(int inputStarNum)
	{
		if (inputStarNum > 40 && starNumVersionRoot != null)
		{
			starNumVersionRoot.SetActive(true);
			starNumLabel.text = "x " + inputStarNum.ToString();
			if (fiveStarVersionRoot != null)
			{
				fiveStarVersionRoot.SetActive(false);
			}
		}
		else
		{
			if (starNumVersionRoot != null)
			{
				starNumVersionRoot.SetActive(false);
			}
			if (fiveStarVersionRoot != null)
			{
				fiveStarVersionRoot.SetActive(true);
			}
			for (int i = 0; i < stars.Length && i < 5; i++)
			{
				HelperTools.SetStarSprite(stars[i], (inputStarNum + 4 - i) / 5);
			}
		}
	}
}
