/*
 * Each Update call does nothing but run DisposeProtoMsg once.
 */
using UnityEngine;

/// <summary>
/// proto接收处理类.
/// </summary>
public partial class NetReceiver
{
    public NetReceiver()
    {

    }
	
    public void Update()
    {
        DisposeProtoMsg();
    }
}
