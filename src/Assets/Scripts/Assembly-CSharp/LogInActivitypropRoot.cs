/*
 * OnServerConfirmed relays the confirmation to the LogInActivityProp on each entry of
 * customPropList, in list order.
 */
using System.Collections.Generic;

public class LogInActivitypropRoot : UICustomPropRoot
{
	public void ApplyInfo(List<int> inputInfoList)
	{
	}

	public void OnServerConfirmed()
	{
		for (int i = 0; i < this.customPropList.Count; i++)
		{
			this.customPropList[i].GetComponent<LogInActivityProp>().OnServerConfirmed();
		}
	}
}
