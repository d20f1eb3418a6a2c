/*
 * A component whose ReceiveUUID callback writes a log line.
 */
using UnityEngine;

public class IOSAPIReceiver : MonoBehaviour
{
	void Start ()
	{
	
	}

	public void ReceiveUUID (string uuid)
	{
		Debug.Log ("IOSAPI____ReceiveUUID!");
	}
	

}
