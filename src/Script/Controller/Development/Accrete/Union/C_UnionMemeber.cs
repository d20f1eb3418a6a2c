/// <summary>
/// A guild member's profile and activity times, which CopyFrom updates in place.
/// </summary>
public class C_UnionMemeber {
	public int id;
	public int type;
	public long lastOnlineTime;
	public string name;
	public int lv;//等级
	public int reborns;
	public int icon;
	public int peakArenaGrade;//最高阶
	public bool isMale;    //是否是男性

	public long lastDonateTime;
	/// <summary>
	/// Copies all ten fields one by one, so a null argument throws, and any new field needs its own
	/// line here.
	/// </summary>
	public void CopyFrom(C_UnionMemeber targetUnionMember)
	{
		id = targetUnionMember.id;
		type = targetUnionMember.type;
		lastOnlineTime = targetUnionMember.lastOnlineTime;
		name = targetUnionMember.name;
		lv = targetUnionMember.lv;
		reborns = targetUnionMember.reborns;
		icon = targetUnionMember.icon;
		peakArenaGrade = targetUnionMember.peakArenaGrade;
		isMale = targetUnionMember.isMale;
		lastDonateTime = targetUnionMember.lastDonateTime;
	}
}
