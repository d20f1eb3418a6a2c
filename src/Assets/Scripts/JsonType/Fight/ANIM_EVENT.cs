/*
 * Animation event record filled once by the constructor: index, float time and type code.
 */
using System;

public class ANIM_EVENT
{
    public int Index;
    public float Time;
    public int Type;

    public ANIM_EVENT(int index, float time, int type)
    {
        Index = index;
        Time = time;
        Type = type;
    }
}
