/*
 * Lists the planes that can be voted for, each row showing votes against the vote value and a
 * guild target mark. It also remembers whether the player has voted. Clicking a row opens the
 * detail pop-up, which hides the vote button once voted and sends the vote by plane ID. When a
 * vote response arrives, the result pop-up lists all tallies, refreshes the detail pop-up if it is
 * open and rebuilds this list.
 */
using UnityEngine;

// 星图投票: 列出可选的星图及票数, 点击查看详情并投票
public class PlaneBattlePanelVoteRoot : UICustomPropRoot
{
	public PlaneBattlePanelVoteResultPopUp voteTargetPopUp;
	public PlaneBattlePanelVoteDetailPopUp voteTargetDetailPopUp;
	public SelfUpdateTimeLabel endTimeLabel;

	/// <summary>
	/// Passed to the detail pop-up so its vote button hides after voting.
	/// </summary>
	private bool haveVotedCache;

	public void ApplyInfo(C_PlanesVote response)
	{
		haveVotedCache = response.haveVoted;
		CreateProp(response.planesVoteInfoList.Count);
		for (int i = 0; i < response.planesVoteInfoList.Count; i++)
		{
			// Rows are rebuilt on each call, one per vote info, in response order.
			customPropList[i].GetComponent<PlaneBattlePanelVoteProp>().ApplyInfo(response.planesVoteInfoList[i], response.voteValue);
		}
		endTimeLabel.Init(response.endTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion);
	}

	public void OnVotePropClicked(C_PlaneVoteInfo inputVoteInfo)
	{
		voteTargetDetailPopUp.ApplyInfo(inputVoteInfo, haveVotedCache);
	}
}

// 投票列表中的一行: 星图名称与票数
public class PlaneBattlePanelVoteProp : UICustomProp
{
	public UILabel planeNameLabel;
	public UILabel votesLabel;
	public GameObject guildTargetMark;

	private C_PlaneVoteInfo voteInfoCache;

	public void ApplyInfo(C_PlaneVoteInfo inputVoteInfo, int inputVoteValue)
	{
		voteInfoCache = inputVoteInfo;
		planeNameLabel.text = inputVoteInfo.planeName;
		// For example, 12 votes with a vote value of 50 reads 12/50.
		votesLabel.text = inputVoteInfo.votes.ToString() + "/" + inputVoteValue.ToString();
		guildTargetMark.SetActive(inputVoteInfo.guildTarget);
	}

	public void OnClick()
	{
		thePropRoot.GetComponent<PlaneBattlePanelVoteRoot>().OnVotePropClicked(voteInfoCache);
	}
}

// 一个星图的详情: 敌人, 奖励, 票数; 未投票时可投票
public class PlaneBattlePanelVoteDetailPopUp : UIBasePopUpPanel
{
	public UILabel planeNameLabel;
	public UILabel votesLabel;
	public UILabel enemyLabel;
	public GeneralItemPropRoot rewardItemRoot;
	public GameObject voteBtn;

	private int planeIDCache;

	public void ApplyInfo(C_PlaneVoteInfo inputVoteInfo, bool haveVoted)
	{
		// Calling again while open only redraws the content, without replaying the pop-up
		// animation.
		if (!gameObject.activeSelf)
		{
			gameObject.SetActive(true);
			PlayPopUpAnimation();
		}
		planeIDCache = inputVoteInfo.planeID;
		planeNameLabel.text = inputVoteInfo.planeName;
		votesLabel.text = inputVoteInfo.votes.ToString();
		enemyLabel.text = inputVoteInfo.mainEnemy;
		rewardItemRoot.ApplyInfo(inputVoteInfo.itemList);
		voteBtn.SetActive(!haveVoted);
	}

	// 服务器推送的票数变化: 正在显示的星图随之刷新
	public void Refresh(C_PlanesVote response)
	{
		// A closed pop-up ignores the update; an open one redraws only if the response still holds
		// its plane ID.
		if (!gameObject.activeSelf)
		{
			return;
		}
		for (int i = 0; i < response.planesVoteInfoList.Count; i++)
		{
			if (response.planesVoteInfoList[i].planeID == planeIDCache)
			{
				ApplyInfo(response.planesVoteInfoList[i], response.haveVoted);
			}
		}
	}

	public void OnVoteBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendPlanesVote(planeIDCache);
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}

// 投票成功后弹出: 各星图当前票数
public class PlaneBattlePanelVoteResultPopUp : UIBasePopUpPanel
{
	public UILabel contentLabel;

	public void PopUp(C_PlanesVote response)
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		string content = string.Empty;
		for (int i = 0; i < response.planesVoteInfoList.Count; i++)
		{
			// One line per plane, as name: votes/value.
			content += response.planesVoteInfoList[i].planeName + ": " + response.planesVoteInfoList[i].votes.ToString() + "/" + response.voteValue.ToString() + "\n";
		}
		contentLabel.text = content;
		// The same response also redraws the detail pop-up and rebuilds the vote list with the new
		// haveVoted state.
		UIMain.Instance.thePlaneBattlePanel.voteRoot.voteTargetDetailPopUp.Refresh(response);
		UIMain.Instance.thePlaneBattlePanel.voteRoot.ApplyInfo(response);
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
