public partial class RetinueConfigManger : ProtoBase
{
	/// <summary>
	/// One peak-set bonus parsed from an "ID:type:value" segment: a partner retinue, an attribute
	/// code and its amount.
	/// </summary>
	public class PeakSetInfo
	{
		public int retinueID;
		public int attributeType;
		public int attributeValue;
		
		public PeakSetInfo(int id, int type, int value)
		{
			retinueID = id;
			attributeType = type;
			attributeValue = value;
		}
		
		/// <summary>
		/// Codes 1 to 10 map to fixed labels; any other code gives an empty string.
		/// </summary>
		public string GetTypeStringValue()
		{
			string str = string.Empty;
			switch (attributeType)
			{
			case 1:
				str = "自身生命";
				break;
			case 2:
				str = "攻击等级";
				break;
			case 3:
				str = "防御等级";
				break;
			case 4:
				str = "命中等级";
				break;
			case 5:
				str = "直击等级";
				break;
			case 6:
				str = "闪避等级";
				break;
			case 7:
				str = "意志等级";
				break;
			case 8:
				str = "自身攻击";
				break;
			case 9:
				str = "神威等级";
				break;
			case 10:
				str = "速度等级";
				break;
			default:
				break;
			};
			
			return str;
		}
		
		public string GetValueStringValue()
		{
			string str = attributeValue.ToString();
			// Types 1 and 8 get a percent sign, so type 8 with value 15 shows "15%", while other
			// types show the bare number.
			if( attributeType == 1 || attributeType == 8)
			{ 
				str += "%";
			}
			
			return str;
		}
		
		/// <summary>
		/// The line is green with a highlighted partner name when retinueID is among the player's
		/// peak formation retinues, gray otherwise; an unknown ID logs errors and leaves the name
		/// part empty.
		/// </summary>
		public string ToStringWithPercentage()
		{
			string str = string.Empty;
			
			bool IsInFormation = GameData.Instance.playerInfo.GetPeakInFormationAllRetinues().Contains(retinueID);
			string retinueName = GetRetinueConfig(retinueID).prefix + GetRetinueConfig(retinueID).name;
			if (IsInFormation)
			{
				str = "[00FF00]·  " + LSCManager.GetLS(LSInfo.与) + "[-] [ffd995]" + retinueName + "[-] [00FF00]" + LSCManager.GetLS(LSInfo.同时上阵) + GetTypeStringValue() + "+" + GetValueStringValue() + "[-]\n";
			}
			else
			{
				str = "[808080]·  " +  LSCManager.GetLS(LSInfo.与) +" "+ retinueName + " " + LSCManager.GetLS(LSInfo.同时上阵) + GetTypeStringValue() + "+" + GetValueStringValue() + "[-]\n";
			}
			
			return str;
		}
	}
}
