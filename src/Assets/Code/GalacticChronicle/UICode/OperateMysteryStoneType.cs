/// <summary>
/// Declares an enum of three members with implicit values zero, one and two.
/// </summary>
public enum OperateMysteryStoneType
{
	更换神秘石头的级别,
	卸下当前装备上次神秘石头,
	分解神秘石头,
}
