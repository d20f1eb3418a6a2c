/*
 * A MonoBehaviour whose only state is the static uID, shared by all callers.
 */
using UnityEngine;

public class ChannelJZ : MonoBehaviour {

    public static string uID;
}
