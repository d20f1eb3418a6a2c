/*
 * Holds a union's profile and its member and request lists, and finds or moves members by id; a
 * request leaves its list by removal or by a copy added to memberList.
 */
using System.Collections.Generic;

public class C_UnionDetail {
	public int id;
	public string unionName;
	public int unionLevel;
	public int unionIcon;
	public string recruitment;
	public string notice;
	public double unionExp;
	public List<C_UnionMemeber> memberList;
	public List<C_UnionMemeber> requestMemeberList;
	public C_UnionDetail() {
		memberList = new List<C_UnionMemeber>();
		requestMemeberList = new List<C_UnionMemeber>();
	}


	/// <summary>
	/// Scans the whole list and removes only the last match; a missing id changes nothing.
	/// </summary>
	public void RemoveFromRequestMemeberList(int memberID) {
		int takeOutId = -1;
		for (int i = 0; i < requestMemeberList.Count; i++) {
			if (requestMemeberList[i].id == memberID) {
				takeOutId = i;
			}
		}
		if (takeOutId > -1) {
			requestMemeberList.RemoveAt(takeOutId);
		}
	}

	/// <summary>
	/// Every matching request is copied into memberList, but only the last match is removed: two
	/// requests with id 5 add two members and leave one request.
	/// </summary>
	public void ShiftRequestMemeberToMemberList(int memberID) {
		int takeOutId = -1;
		for (int i = 0; i < requestMemeberList.Count; i++) {
			if (requestMemeberList[i].id == memberID) {
				C_UnionMemeber tempMember = new C_UnionMemeber();
				tempMember.CopyFrom(requestMemeberList[i]);
				memberList.Add(tempMember);
				takeOutId = i;
			}
		}

		if (takeOutId > -1) {
			requestMemeberList.RemoveAt(takeOutId);
		}
	}

	/// <summary>
	/// Returns the type of the last member with a matching id, or -1 with an error log if none
	/// matches.
	/// </summary>
	public int GetTargetPlayerPosition(int memberID) {
		int selectedMemberPos = -1;
		for (int i = 0; i < memberList.Count; i++) {
			if (memberList[i].id == memberID) {
				selectedMemberPos = memberList[i].type;
			}
		}
		if (selectedMemberPos == -1) {
			UnityEngine.Debug.LogError("Unexpected");
		}

		return selectedMemberPos;
	}

	public bool AlreadyHaveViceMaster() {
		for (int i = 0; i < memberList.Count; i++) {
			if (memberList[i].type == 1) {
				return true;
			}
		}
		return false;
	}
}
