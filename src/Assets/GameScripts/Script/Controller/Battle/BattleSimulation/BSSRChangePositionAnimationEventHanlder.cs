/*
 * Waits about 0.05 s after a position-swap animation ends, then calls CopyToOtherSingleRetinueImpl
 * on the assigned retinue.
 */
using UnityEngine;

/*
 * 用于行动牌动画执行完毕后出发的广播的响应类脚本
 * 在100001号公式动作播放完毕后挂载此脚本响应播放结束的广播
 * 
 * - OnChangePositionAnimationFinished:
 * 在换位动画播放完毕后，通知相关的BattleSimulationSingleRetinue对象，更新其对应的单位在战场中的位置信息
 * 
 */
public class BSSRChangePositionAnimationEventHanlder : MonoBehaviour {

    public BattleSimulationSingleRetinue theRelatedRetinue;
    public void OnChangePositionAnimationFinished()
    {
        // A coroutine lets the animation event return at once; the call comes on a later frame.
        StartCoroutine(DelayedCallFunction());
    }

    System.Collections.IEnumerator DelayedCallFunction()
    {
        // 等待0.05秒钟
        // 确保播放换位后，再把换位的牌子恢复为本来的牌子
        yield return new WaitForSeconds(0.05f);
        theRelatedRetinue.CopyToOtherSingleRetinueImpl();
    }

}
