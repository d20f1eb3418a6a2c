/*
 * A MonoBehaviour whose only state is the static playerID, shared by all callers.
 */
using UnityEngine;

public class ChannelJL : MonoBehaviour {

    public static string playerID;
}
