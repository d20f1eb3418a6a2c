/*
 * Drives the minute and hour hands from one timestamp in milliseconds. InitClockHandAnimation must
 * give each hand its parameters before UpdateTime passes it the time in seconds.
 */
using UnityEngine;

public class HookClockManager : MonoBehaviour {

	public ClockHandAnimation HourHand;			//时针
	public ClockHandAnimation MinuteHand;		//分针

	public HookClockManager(){
	}

	/// <summary>
	/// 初始化表盘动画
	/// </summary>
	public void InitClockHandAnimation(){

		MinuteHand.DefineProperty (60, 60);
		HourHand.DefineProperty (3600, 300);
	
	}

	/// <summary>
	/// 更新表盘状态
	/// </summary>
	/// <param name="inputTime">需要显示的时刻</param>
	public void UpdateTime(long inputTime){
		MinuteHand.ResetAnimation (inputTime / 1000f);
		HourHand.ResetAnimation (inputTime / 1000f);
	}

}
