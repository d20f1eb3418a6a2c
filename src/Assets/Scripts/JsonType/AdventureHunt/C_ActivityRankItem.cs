/*
 * Describes a ranking activity by id and type, with start and end times kept as strings.
 */
using UnityEngine;
public class C_ActivityRankItem {

	public int id;
	public string endTime;
	public string startTime;
	public string rankType;
}
