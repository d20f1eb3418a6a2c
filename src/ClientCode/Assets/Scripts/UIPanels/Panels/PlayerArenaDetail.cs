/*
 * Displays one opponent row. ApplyInfo stores the opponent and fills the portrait, border, name,
 * combat power and rank. LookPlayerInfo passes the stored opponent back to theRootPanel.
 */
using UnityEngine;

public class PlayerArenaDetail : MonoBehaviour {

	public UISprite playerHeadIcon;
    public UISprite border;
	public UILabel playerNameLabel;
	public UILabel combatPowerLabel;
    public UILabel rankingLabel;

    public ArenaPanel theRootPanel;
	private int playerID;

    private C_OpponentInfo opponentInfo;

	public void ApplyInfo(C_OpponentInfo info){
        opponentInfo = info;
			playerHeadIcon.spriteName = (!info.isMale) ? "FemalePortrait" : "MalePortrait";
            // A grade of 0 or less gives "ItemBack", and a grade of 3 gives "ItemBack3".
            border.spriteName = "ItemBack" + (info.peakArenaGrade <= 0 ? string.Empty : info.peakArenaGrade.ToString());
			// An empty name is replaced with a fixed placeholder string.
			playerNameLabel.text = (info.name != string.Empty) ? info.name : "没名字啊";
 			combatPowerLabel.text = HelperTools.TranslateBigDecimalToGString(info.battlePower);
            rankingLabel.text = info.rank.ToString();

	}
	
	public void LookPlayerInfo(){
        // Does nothing before ApplyInfo has stored an opponent.
        if( opponentInfo != null)
            theRootPanel.OnPlayerArenaDetailPropClicked(opponentInfo);
	}

}
