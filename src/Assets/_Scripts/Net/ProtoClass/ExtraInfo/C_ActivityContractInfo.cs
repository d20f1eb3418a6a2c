/*
 * Plain data holder for one contract record: scalar contract fields, one C_ContractPlayerInfo in
 * myMasterInfo, and a list of C_ContractPlayerInfo entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_ActivityContractInfo
{
	public C_ActivityContractInfo()
	{
	}

	public int contractID;

	public C_ContractPlayerInfo myMasterInfo;

	public int contractLevel;

	public int contractExp;

	public int contractTotalExp;

	public float returningValue;

	public long cancelTime;

	public int mainID;

	public List<C_ContractPlayerInfo> mySlaveInfoList = new List<C_ContractPlayerInfo>();

	public string name;

	public int mainReturnValue;
}
