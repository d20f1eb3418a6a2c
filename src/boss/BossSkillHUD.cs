/*
 * Runs one enemy skill slot. Init loads the icon, name and cooldown from the active or passive
 * monster skill config. Update fills the cooldown each frame while neither this slot nor
 * BattleManager is paused. A full cooldown resets the slot and fires the skill through
 * BossHUD.OnSkillClicked.
 */
using UnityEngine;

public class BossSkillHUD : MonoBehaviour {

	public BossHUD theBossHUD;

	public UILabel skillNameLabel;
	public UISprite skillIcon;
	public UISlider skillIconCooldownSlider;

	public GameObject passiveSkillEffect;

	public bool isActiveSkill;

	public int skillID;

	public float maxCoolDown;
	public float recentAccumulatedCoolDown;

	bool isPause;


	float recentAccumulatedCoolDownWhenInit;
	float recentCoolDownPercentageWhenInit;

	void Update () {
		if (isActiveSkill == true && isPause == false && BattleManager.Instance.IsPause() == false) {
			recentAccumulatedCoolDown += Time.deltaTime;
			// The clamp makes the equality below exact, so the skill fires on the frame the
			// cooldown fills; while Stun holds the value negative, progress shows 0.
			recentAccumulatedCoolDown = Mathf.Min (recentAccumulatedCoolDown, maxCoolDown);
			SetProgress (Mathf.Max (recentAccumulatedCoolDown, 0) / maxCoolDown);
			
			if (recentAccumulatedCoolDown == maxCoolDown) {
				// trigger an event
				TriggerAction ();
			} 
		}
	}

	// 0~1
	public void SetProgress (float restTimePercent) {
		// The slider shows the remaining part: an argument of 0.3 draws 0.7.
		skillIconCooldownSlider.value = 1 - restTimePercent;
	}

	public void Init (int inputSkillID, EnemyBattleInfo enemyBattleInfo) {
		recentAccumulatedCoolDown = 0;
		SetProgress (0);

		skillID = inputSkillID;
		if (MosASkillConfigManager.monsterActiveConfigDic.ContainsKey (inputSkillID)) {
			// active skill
			isActiveSkill = true;

			// set icon sprite
			MosASkillConfigManager.MonsterActiveSkillConfig monsterActiveSkillConfig = MosASkillConfigManager.GetMonsterActiveSkill (inputSkillID);
			skillIcon.spriteName = monsterActiveSkillConfig.skillIcon;
			skillNameLabel.text = monsterActiveSkillConfig.name;

			// init cool down time
			if (enemyBattleInfo.coolDownMultiplier == 0) {
				enemyBattleInfo.coolDownMultiplier = 1f;
			}
			// Example: a 10000 ms cooldown, 4000 ms first round and multiplier 1.5 give a 15 s
			// cooldown that starts at 9 s, so the first use comes after 6 s and later ones every
			// 15 s.
			maxCoolDown = monsterActiveSkillConfig.coolDownInMilliSecond / 1000f * enemyBattleInfo.coolDownMultiplier;

			float initPercentage = 1f - (monsterActiveSkillConfig.coolDownInMilliSecondForFirstRound / monsterActiveSkillConfig.coolDownInMilliSecond);
			recentAccumulatedCoolDown = (monsterActiveSkillConfig.coolDownInMilliSecond - monsterActiveSkillConfig.coolDownInMilliSecondForFirstRound) / 1000f * enemyBattleInfo.coolDownMultiplier;
			SetProgress (initPercentage);
			// Kept so that ResetCoolDown can return the slot to this first-round state.
			recentAccumulatedCoolDownWhenInit = recentAccumulatedCoolDown;
			recentCoolDownPercentageWhenInit = initPercentage;

			if (monsterActiveSkillConfig.ID < 0) {
				gameObject.SetActive (false);
			}

			passiveSkillEffect.SetActive (false);
		} else {
			isActiveSkill = false;
			// set icon sprite
			MosASkillConfigManager.MonsterPassiveSkillConfig monsterPassiveSkillConfig = MosASkillConfigManager.GetMonsterPassiveSkill (inputSkillID);
			skillIcon.spriteName = monsterPassiveSkillConfig.icon;
			skillNameLabel.text = monsterPassiveSkillConfig.name;
			if (monsterPassiveSkillConfig.ID < 0) {
				gameObject.SetActive (false);
			}

			// Passive slots show an empty slider and never count down, because Update and
			// TriggerAction only act on active skills.
			SetProgress (1);

			passiveSkillEffect.SetActive (true);
		}
	}

	public void Pause () {
		isPause = true;
	}

	public void Resume () {
		isPause = false;
	}

	public void Stun (float inputTime) {
		recentAccumulatedCoolDown -= inputTime;
	}

	void OnClick () {
	}

	void TriggerAction () {
		if (isActiveSkill == true) {
			recentAccumulatedCoolDown = 0;

			theBossHUD.OnSkillClicked (skillID);
		}
	}

	public void ResetCoolDown () {
		if (isActiveSkill == true) {
			recentAccumulatedCoolDown = recentAccumulatedCoolDownWhenInit;
			SetProgress (recentCoolDownPercentageWhenInit);
		}
	}
}
