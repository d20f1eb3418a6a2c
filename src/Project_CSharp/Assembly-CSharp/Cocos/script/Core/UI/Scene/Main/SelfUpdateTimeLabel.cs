/*
 * Keeps a UILabel showing the time left until a target moment in milliseconds, refreshing it from
 * Update once more than a second has passed, and can run a callback once that moment passes. Init
 * stores the target, the format and the callback, then draws at once. Stop halts refreshing until
 * Init is called again. The label is looked up on the first refresh and then kept.
 */
using UnityEngine;
using System;

public class SelfUpdateTimeLabel : MonoBehaviour {
	public enum TimeFormatType
	{
		None,
		Simple,
		BasicVersion,
		ChineseBasicVersion
	}

	/// <summary>
	/// the moment (in ms) to count down to
	/// </summary>
	private long timeDistanceTo;

	private TimeFormatType type;

	private UILabel labelCache;

	private float lastUpdateTimeSinceLevelLoad;


	private Action ActionWhenCountToZero;

	private bool isInit;
	// Use this for initialization
	public void Init(long inputTimeDistanceTo, TimeFormatType inputTimeFormatType)
	{
		Init(inputTimeDistanceTo, inputTimeFormatType, null);
	}

	public void Init(long inputTimeDistanceTo, TimeFormatType inputTimeFormatType,Action inputAction)
	{
		timeDistanceTo = inputTimeDistanceTo;
		type = inputTimeFormatType;
		ActionWhenCountToZero = inputAction;
		// Backdating by two seconds makes the elapsed-time check pass in the Update call just
		// below, so the label is drawn at once instead of a second later.
		lastUpdateTimeSinceLevelLoad = Time.timeSinceLevelLoad - 2.0f;
		isInit = true;
		Update();
	}

	void Update ()
	{
		if(!isInit)
			return;
		
		if(Time.timeSinceLevelLoad - lastUpdateTimeSinceLevelLoad > 1.0f)
		{
			lastUpdateTimeSinceLevelLoad = Time.timeSinceLevelLoad;
			if(labelCache == null)
				labelCache = GetComponent<UILabel>();

			if(type == TimeFormatType.BasicVersion)
			{
				labelCache.text = HelperTools.GetTimeDistance(timeDistanceTo);
			}
			else if(type == TimeFormatType.ChineseBasicVersion)
			{
				labelCache.text = HelperTools.GetTimeDistanceInChinese(timeDistanceTo);
			}
			else if(type == TimeFormatType.Simple)
			{
				// Whole seconds between the target and local time, with the sign dropped: a target
				// 10,500 ms ahead shows 10, and one 3,200 ms past shows 3.
				long tempResult = (timeDistanceTo - GameTimeManager.instance.Local_MS) / 1000;
				if(tempResult < 0)
					tempResult = -tempResult;
				labelCache.text = tempResult.ToString();
			}
			else 
			{
				Debug.LogError("type = " + type.ToString());
			}
			
			// The callback is cleared after it runs, so it fires once; later refreshes past the
			// target only redraw the label.
			if(timeDistanceTo <= GameTimeManager.instance.Local_MS && ActionWhenCountToZero != null)
			{
				ActionWhenCountToZero();
				ActionWhenCountToZero = null;
			}

		}
	}

	public void Stop()
	{
		isInit = false;
	}
}
