/*
 * Forwards the hammer's animation event to the BlackMarketeerRewardItemProp on its parent object.
 */
using UnityEngine;

// 黑市: 罐子上锤子的动画事件(锤子落下)交给它所在的罐子
public class BlackMarketeerHammerAnimationReceiver : MonoBehaviour
{
    public void EndAnimationEvent()
    {
        transform.parent.GetComponent<BlackMarketeerRewardItemProp>().EndAnimationEvent();
    }
}
