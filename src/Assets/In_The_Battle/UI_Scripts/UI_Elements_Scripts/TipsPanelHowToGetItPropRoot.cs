using UnityEngine;
using System;
using System.Collections.Generic;

//This is a complete class
public class TipsPanelHowToGetItPropRoot : UICustomPropRoot
{
	//告诉一个属性格子页面需要几个属性
	public void ApplyInfo(string inputHowToGetItString, string inputHowToGetItFromBossString, string inputHowToGetItFromDModeBossString, C_Item gemEssenceItem)
	{
		//处理信息
		string[] wayStringArray = inputHowToGetItString.Split(';');
		
		//这里应该是一个字符串数组
		string[] wayStringArrayFromBoss = inputHowToGetItFromBossString.Split(';');
		string[] wayStringArrayFromDModeBoss = inputHowToGetItFromDModeBossString.Split(';');
		
		List<HowToGetItStruct> tempHowToGetItStructList = new List<HowToGetItStruct>();
		
		for(int i = 0; i < wayStringArray.Length; i++)
		{
			if(wayStringArray[i] == "2")
			{
				for(int j = 0; j < wayStringArrayFromBoss.Length; j++)
				{
					if(wayStringArrayFromBoss[j] != string.Empty)
					{
						string[] temp = wayStringArrayFromBoss[j].Split(':');
						if(temp.Length == 3)
						{
							tempHowToGetItStructList.Add(new HowToGetItStruct(2, Convert.ToInt32(temp[0]), 0, Convert.ToInt32(temp[1]), Convert.ToInt32(temp[2])));
						}
						else if(temp.Length == 2)
						{
							tempHowToGetItStructList.Add(new HowToGetItStruct(2, Convert.ToInt32(temp[0]), 0, Convert.ToInt32(temp[1]), 2));//默认掉率是2
						}
					}
				}
			}
			else if(wayStringArray[i] == "31")
			{
				continue;
			}
			else
			{
				int temp = Convert.ToInt32(wayStringArray[i]);
				ItemConfigManager.AccessConfig tempAccessConfig = ItemConfigManager.GetAccessConfig(temp);
				
				//Add A Version Controller to Insure that the player is always capable to get what they need
				if(tempAccessConfig.functionVersionNeeded <= FunctionVersionManager.Instance.FunctionVersion)
				{
					tempHowToGetItStructList.Add(new HowToGetItStruct(temp, 0, 0, 0, 0));
				}
				else
				{
					Debug.LogError("Throw a prop functionID = " + temp.ToString());
				}
			}
		}
		
		//死亡模式的处理
		for(int j = 0; j < wayStringArrayFromDModeBoss.Length; j++)
		{
			if(wayStringArrayFromDModeBoss[j] != string.Empty)
			{
				string[] temp = wayStringArrayFromDModeBoss[j].Split(':');
				if(temp.Length == 3)
				{
					tempHowToGetItStructList.Add(new HowToGetItStruct(31, Convert.ToInt32(temp[0]), Convert.ToInt32(temp[1]), 0, Convert.ToInt32(temp[2])));
				}
			}
		}
		
		//add a sort to above list using all specified parameter
		tempHowToGetItStructList.Sort(SortHowToGetItStruct);
		
		//设计上有些可获得途径的排除方式需要被加上
		//普通ID顺序排序
		List<HowToGetItStruct> tempHowToGetItStructListWithExcessExcluded = new List<HowToGetItStruct>();
		//The index of Array, means its priority. The value of array means the maximum count can be passed in.
		int[] waysCountWithinAPriority = new int[5]{99, 1, 1, 5, 5};
		
		int[] waysPassedInAlreadyCountForAPriority = new int[5];
		
		for(int i = 0; i < tempHowToGetItStructList.Count; i++)
		{
			if(tempHowToGetItStructList[i].priority > waysCountWithinAPriority.Length - 1)
			{
				tempHowToGetItStructListWithExcessExcluded.Add(tempHowToGetItStructList[i]);
			}
			else
			{
				int temp = tempHowToGetItStructList[i].priority;
				if(waysPassedInAlreadyCountForAPriority[temp] < waysCountWithinAPriority[temp])
				{
					waysPassedInAlreadyCountForAPriority[temp]++;
					tempHowToGetItStructListWithExcessExcluded.Add(tempHowToGetItStructList[i]);
				}
			}
		}
		
		CreateProp(tempHowToGetItStructListWithExcessExcluded.Count);
		for(int i = 0; i < tempHowToGetItStructListWithExcessExcluded.Count; i++)
		{
			customPropList[i].GetComponent<TipsPanelHowToGetItProp>().ApplyInfo(tempHowToGetItStructListWithExcessExcluded[i], gemEssenceItem);
		}
	}
	
	public void Update()
	{
		for(int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<TipsPanelHowToGetItProp>().Update();
		}
	}
	
	public static int SortHowToGetItStruct(HowToGetItStruct a, HowToGetItStruct b)
	{
		//At First Priorize: Sort all list via priority
		if(a.priority != b.priority)
		{
			return a.priority.CompareTo(b.priority);
		}
		else
		{
			//Next we need to think about outer difficulty and inner smallstageID
			if(a.priority == 1 || b.priority == 2)//Smaller to Bigger, 小于等于关卡未开启情况
			{
				if(a.difficulty != b.difficulty)
				{
					return a.difficulty.CompareTo(b.difficulty);
				}
				else
				{
					if(a.type == 2)
					{
						return a.smallStageID.CompareTo(b.smallStageID);
					}
					else if(a.type == 31)
					{
						return a.bigStageID.CompareTo(b.bigStageID);
					}
					else
					{
						return 0;
					}
				}
			}
			else if(a.priority == 3 || b.priority == 4)//关卡已开启情况
			{
				if(a.difficulty != b.difficulty)
				{
					return -a.difficulty.CompareTo(b.difficulty);
				}
				else
				{
					if(a.type == 2)
					{
						return -a.smallStageID.CompareTo(b.smallStageID);
					}
					else if(a.type == 31)
					{
						return -a.bigStageID.CompareTo(b.bigStageID);
					}
					else
					{
						return 0;//will never happend
					}
				}
			}
			else//自定义关卡的ID排序情况
			{
				return a.type.CompareTo(b.type);
			}
		}
	}
}

//Extern Class, I don't want to write much code so...just put them all into one .cs File.
public class HowToGetItStruct
{
	public int type;
	public int difficulty;
	public int bigStageID;
	public int smallStageID;
	public int DropRateLevel;
	
	public bool isOpen;
	
	//takensure there're 5 optimum ways for each kind of item
	public int priority;
	
	public HowToGetItStruct(int inputType, int inputDifficulty, int inputBigStageID, int inputSmallStageID, int inputDropRateLevel)
	{
		type = inputType;
		difficulty = inputDifficulty;
		bigStageID = inputBigStageID;
		smallStageID = inputSmallStageID;
		DropRateLevel = inputDropRateLevel;
		
		//Find out whether this possibility is available for player
		if(type == 2)//Normal Boss
		{
			int targetBigStageID = StageConfigManager.GetBigStageConfigWithSmallStageID(inputSmallStageID).ID;
			int longID = HelperTools.CalculateNormalStageOpenInfoLongID(inputDifficulty, targetBigStageID, inputSmallStageID);
			
			isOpen = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDOpend(longID);
		}
		else if(type == 31)//Death Mode Boss
		{
			if(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(58) == false)
			{
				isOpen = false;
			}
			else
			{
				int longID = HelperTools.CalculateNormalStageOpenInfoLongID(inputDifficulty, inputBigStageID, 0);
				Debug.LogWarning("Find Type 31 longID = " + longID.ToString());
				isOpen = GameData.Instance.playerInfo.hardStageBossIroIroInfo.IsTargetLongIDOpend(longID);
			}
		}
		else
		{
			isOpen = false;
		}
		
		//Priority Condition
		if(type == 2)
		{
			if(isOpen == false)
			{
				priority = 1;
			}
			else
			{
				priority = 3;
			}
		}
		else if(type == 31)
		{
			if(isOpen == false)
			{
				priority = 2;
			}
			else
			{
				priority = 4;
			}
		}
		else
		{
			priority = 0;
		}
	}
	
	public HowToGetItStruct()
	{
	}
}
