/*
 * Scrolls one broadcast message from the right screen edge to beyond the left edge. It asks the
 * manager for the next message once its text has fully passed x = 0, and when the tween ends it
 * reports back and destroys itself.
 */
using UnityEngine;
using System.Linq;
public class BroadCastProp : MonoBehaviour
{
    //*** meta ***//

    public TweenPosition tween;
    public UILabel contentLabel;

    public float pixelLengthPerSecond;
    //*** public ***//
    //*** private ***//
    //*** cache ***//
    private bool everSendForNext;
    //*** life circle ***//

    public void Update()
    {
        if (!everSendForNext)
        {
            // everSendForNext makes this fire once per prop, so the next message can start while
            // this one is still leaving.
            if (contentLabel.transform.localPosition.x + contentLabel.printedSize.x < 0.0f)
            {
                everSendForNext = true;
                BroadCastManager.Instance.AskForNewBroadCast();
            }
        }
    }

    public void ApplyInfo( C_Broadcast inputInfo){
        contentLabel.transform.localPosition = new Vector3(Screen.width, 0.0f, 0.0f);
        contentLabel.text = inputInfo.Content;
        float contentTotalLength = contentLabel.printedSize.x;

        //根据速度计算 动画时长
        int forceMulitplier = GameData.Instance.recentBroadCastPreasure;
        // Speed grows by 10 px/s per pressure point, capped at 200. A base of 100 with pressure 3
        // gives 130, and a 650-pixel text then tweens for 5 s.
        float pressurelDealtPixelLengthPerSecond = Mathf.Min( forceMulitplier* 10 + pixelLengthPerSecond, 200);
        TweenPosition tweenPosition = TweenPosition.Begin(contentLabel.gameObject, contentTotalLength / pressurelDealtPixelLengthPerSecond, new Vector3(-contentTotalLength - Screen.width, 0.0f, 0.0f));
        //动画播放完成后，要开始一个计时器，确保进入一个循环事件
        tweenPosition.AddOnFinished(OnTweenFinished);
        gameObject.name = "Speed_" + pressurelDealtPixelLengthPerSecond.ToString();
        
    }

    void OnTweenFinished()
    {
        BroadCastManager.Instance.OnBroadCastFinished();
        
        NGUITools.Destroy(gameObject);
    }
    //*** private ***//
}
