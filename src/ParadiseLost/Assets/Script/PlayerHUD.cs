/*
 * Runs the player's battle HUD. Init caches max HP, shows the goblin stats block only in a goblin
 * battle stage, snaps the HP bar to the current HP and fills the skill buttons. Later HP updates
 * through ApplyInfo set only the label and a target rate, and Update slides the bar toward that
 * target. The five-argument ApplyInfo overload fills the goblin counters. PlayRetinueLevelUpEffect
 * flashes one formation slot's effect for a second.
 */
using UnityEngine;
using System.Collections;

// 战斗中主角的HUD: 血条, 随从技能按钮, 增益减益, 哥布林战斗统计, 随从升级特效
public class PlayerHUD : MonoBehaviour
{
	public UILabel playerHPLabel;
	public UISlider playerHPSlider;
	public PlayerSkillHUD[] playerSkillHUDs;
	public BuffDebuffDisplayPanel theBuffDebuffDisplayPanel;

	public GameObject goblinInfoRoot;
	public UILabel goblinDamageLabel;
	public UILabel goblinTimeLabel;
	public UILabel goblinClickPerSecondLabel;
	public UILabel goblinDropNumLabel;
	public UILabel goblinCriticalClickLabel;

	public GameObject[] retinueLevelUpEffects;	// 按阵型位置(formationID从1开始)

	/// <summary>
	/// Max HP taken at Init; every later HP label and rate divides against it until Init runs
	/// again.
	/// </summary>
	private BigDecimal maxHPCache;
	/// <summary>
	/// The rate the slider is moving toward. It starts full, so a new HUD shows a full bar until a
	/// rate is set.
	/// </summary>
	private float targetHPRate = 1f;

	public void Init(PlayerBattleInfo inputPlayerBattleInfo, bool isNewBattle)
	{
		maxHPCache = inputPlayerBattleInfo.HP;
		// The goblin counters matter only in a goblin stage, so the whole block is hidden in other
		// stages.
		goblinInfoRoot.SetActive(BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.GoblinBattleStage);
		ApplyInfoInstant(inputPlayerBattleInfo.recentHP);
		ApplyPlayerSkillInfo(inputPlayerBattleInfo);
	}

	// 血条平滑地走向新的血量
	public void ApplyInfo(BigDecimal recentHP)
	{
		targetHPRate = HPRate(recentHP);
		playerHPLabel.text = HelperTools.TranslateBigDecimalToGString(recentHP) + "/" + HelperTools.TranslateBigDecimalToGString(maxHPCache);
	}

	public void ApplyInfoInstant(BigDecimal recentHP)
	{
		ApplyInfo(recentHP);
		// Setting the slider straight to the target skips the gradual approach in Update.
		playerHPSlider.value = targetHPRate;
	}

	float HPRate(BigDecimal recentHP)
	{
		// A max HP of zero or less yields 0 instead of dividing by zero.
		if (maxHPCache <= 0)
		{
			return 0f;
		}
		// For example, 250 of 1000 gives 0.25, and HP above max is clamped to 1.
		return Mathf.Clamp01((float)(double)(recentHP / maxHPCache));
	}

	void Update()
	{
		// The bar moves by at most Time.deltaTime per frame, or one full bar per second, so a drop
		// from 1 to 0.25 takes about 0.75 seconds.
		playerHPSlider.value = Mathf.MoveTowards(playerHPSlider.value, targetHPRate, Time.deltaTime);
	}

	// 哥布林战斗: 累计伤害, 用时, 每秒点击, 掉落数, 暴击点击数
	public void ApplyInfo(BigDecimal accumulatedDamage, float accumulatedTime, int clickTimesInPastOneSecond, int dropNum, int criticalClickTimes)
	{
		goblinDamageLabel.text = HelperTools.TranslateBigDecimalToGString(accumulatedDamage);
		goblinTimeLabel.text = accumulatedTime.ToString("f1");
		goblinClickPerSecondLabel.text = clickTimesInPastOneSecond.ToString();
		goblinDropNumLabel.text = dropNum.ToString();
		goblinCriticalClickLabel.text = criticalClickTimes.ToString();
	}

	public void ApplyPlayerSkillInfo(PlayerBattleInfo inputPlayerBattleInfo)
	{
		for (int i = 0; i < playerSkillHUDs.Length; i++)
		{
			// Buttons past the end of the skill list get null, which makes PlayerSkillHUD hide
			// them.
			playerSkillHUDs[i].ApplyInfo(i < inputPlayerBattleInfo.playerSkillInfoList.Count ? inputPlayerBattleInfo.playerSkillInfoList[i] : null);
		}
	}

	public void PlayRetinueLevelUpEffect(int formationID)
	{
		// formationID counts from 1, so slot 1 uses index 0; ids outside 1..Length are ignored.
		if (formationID >= 1 && formationID <= retinueLevelUpEffects.Length)
		{
			StartCoroutine(PlayEffect(retinueLevelUpEffects[formationID - 1]));
		}
	}

	IEnumerator PlayEffect(GameObject effect)
	{
		// Turning the effect off first lets a repeated call re-enable it from the start.
		effect.SetActive(false);
		effect.SetActive(true);
		yield return new WaitForSeconds(1.0f);
		effect.SetActive(false);
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
