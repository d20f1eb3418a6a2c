/*
 * Holds notice records and exposes the last-awakened instance through Instance. CNotice carries an
 * id, a time, text and a loop flag. cmp orders two notices by time, earliest first, in the shape
 * that List.Sort accepts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CNotice
{
	public int unique;	//通知Id,这个校验当前没有用，可以不用处理
	public System.DateTime dt;	//通知时间
	public string msg;	//通知内容
	public bool isLoop;	//是否循环通知
}

public class IOSNotification : MonoBehaviour
{
	/// <summary>
	/// Set in Awake; null until a component has awakened.
	/// </summary>
	private static IOSNotification sInstance;
	private List<CNotice> cnlist = new List<CNotice>();

	public static IOSNotification Instance
	{
		get { return sInstance; }
	}

	void	Awake()
	{
		sInstance	=	this;
	}
	public void NoticeInit()
	{

	}
	
	public void PushNotice(int unique,int sec,string msg,bool isLoop)
	{
	}


	public void CancelNotice(int unique)
	{
	}
	
	public void CancelAllNotice()
	{
	}


	IEnumerator ClearAllLocalNotifications()
	{
		yield return new WaitForSeconds(0.1f);

	}
	
	void RecalculateAllBadgeNum()
	{
		
	}

	int cmp(CNotice a, CNotice b)
	{
		return a.dt.CompareTo(b.dt);
	}
}
