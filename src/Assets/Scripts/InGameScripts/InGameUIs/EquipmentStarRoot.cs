/*
 * Sets an equipment star display to one of two layouts. Above 40 stars, and only when the count
 * layout exists, it shows a single "x N" label. Otherwise it shows the five-sprite layout and
 * spreads the star count over the five sprites.
 */
using UnityEngine;

public class EquipmentStarRoot : MonoBehaviour
{
    public GameObject fiveStarVersionRoot;
    public UISprite[] stars;

    public GameObject starNumVersionRoot;
    public UILabel starNumLabel;

    public void SetStarNum(int inputStarNum)
    {
        // The count layout is chosen only when its root is assigned. A count above 40 with no
        // count root still falls through to the five-sprite branch.
        if (inputStarNum > 40 && starNumVersionRoot != null)
        {
            //大于40星装备 显示 星星数量版本

            if (starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(true);
                starNumLabel.text = "x " + inputStarNum.ToString();
            }
            if (fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(false);
            }

        }
        else
        {
            //小于等于40星装备 显示 5星样式
            if (starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(false);
            }
            if (fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(true);
            }

            for (int i = 0; i < stars.Length; i++)
            {
                // The five counts (n+4)/5 … n/5 always add up to n and differ by at most one, with
                // earlier slots taking the remainder. For n = 12 this gives 3, 3, 2, 2, 2. The
                // code indexes stars 0 to 4 directly, so at least five sprites must be assigned.
                int star5Num = (inputStarNum + 4) / 5;
                int star4Num = (inputStarNum + 3) / 5;
                int star3Num = (inputStarNum + 2) / 5;
                int star2Num = (inputStarNum + 1) / 5;
                int star1Num = (inputStarNum) / 5;
                HelperTools.SetStarSprite(stars[0], star5Num);
                HelperTools.SetStarSprite(stars[1], star4Num);
                HelperTools.SetStarSprite(stars[2], star3Num);
                HelperTools.SetStarSprite(stars[3], star2Num);
                HelperTools.SetStarSprite(stars[4], star1Num);
            }
        }
    }
}
