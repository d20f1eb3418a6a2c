/*
 * Drives a small health/shield bar and buff icon stack shown over one unit in a battle.
 * GetAttacked, GetRecovered and GetShield turn raw amounts into fractions of maxHp and move
 * private target values, while Update eases the two sliders toward those targets each frame.
 * HandleBuff and BuffRoundReduce add, refresh and expire SingleBuff icons cloned from a template,
 * and RefreshBuffs restacks them after each change. Init must run before any amount arrives, since
 * it creates the three lists that record every amount for LogDamageInfo. After RetinueDie, buff
 * messages are ignored and all icons are destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PVPState : MonoBehaviour
{
	public UISlider hpSlider;
	
	public UISlider shieldSlider;
	
	public GameObject skillIconRoot;
	
	public List<SingleBuff> buffs;
	
	public SingleBuff singleBuffTemplate;
	
	/// <summary>
	/// Set by RetinueDie and cleared by Init; while true, HandleBuff returns at once.
	/// </summary>
	public bool hasDie;
	
	/// <summary>
	/// Divisor for every incoming amount; if it is zero the fractions become infinite or NaN.
	/// </summary>
	public double maxHp;
	
	/// <summary>
	/// Raw amounts recorded as they arrive; only LogDamageInfo reads these lists.
	/// </summary>
	public List<double> damageList;
	
	public List<double> recoverList;
	
	public List<double> shieldList;
	
	public bool HaveBuff
	{
		get
		{
			return this.buffs.Count > 0;
		}
	}
	
	private void Start()
	{
		// The template stays in the scene only as a clone source, so it is hidden and only its
		// copies are shown.
		this.singleBuffTemplate.gameObject.SetActive(false);
	}
	
	private float targetHpSliderValue;
	
	private float targetShieldSliderValue;
	
	private float deltaPCT;
	
	/// <summary>
	/// Snap distance: once a slider is within 0.01 of its target, it jumps there instead of easing
	/// forever.
	/// </summary>
	private float criticalPoint = 0.01f;
	
	/// <summary>
	/// Fraction of the remaining gap covered each frame: from 1.0 toward 0.5 the slider reads 0.96
	/// after one frame.
	/// </summary>
	private float factor = 0.08f;
	
	private void Update()
	{
		// Rising health eases up at once, whatever the shield is doing.
		if (this.targetHpSliderValue > this.hpSlider.value)
		{
			this.deltaPCT = this.targetHpSliderValue - this.hpSlider.value;
			if (this.deltaPCT <= this.criticalPoint)
			{
				this.hpSlider.value = this.targetHpSliderValue;
			}
			else
			{
				this.hpSlider.value = Mathf.Lerp(this.hpSlider.value, this.targetHpSliderValue, this.factor);
			}
		}
		// The shield eases in either direction, and falling health moves only once the shield has
		// reached its target.
		if (this.targetShieldSliderValue != this.shieldSlider.value)
		{
			this.deltaPCT = Mathf.Abs(this.targetShieldSliderValue - this.shieldSlider.value);
			if (this.deltaPCT <= this.criticalPoint)
			{
				this.shieldSlider.value = this.targetShieldSliderValue;
			}
			else
			{
				this.shieldSlider.value = Mathf.Lerp(this.shieldSlider.value, this.targetShieldSliderValue, this.factor);
			}
		}
		else if (this.targetHpSliderValue < this.hpSlider.value)
		{
			this.deltaPCT = this.hpSlider.value - this.targetHpSliderValue;
			if (this.deltaPCT <= this.criticalPoint)
			{
				this.hpSlider.value = this.targetHpSliderValue;
			}
			else
			{
				this.hpSlider.value = Mathf.Lerp(this.hpSlider.value, this.targetHpSliderValue, this.factor);
			}
		}
	}
	
	public void Init()
	{
		this.hpSlider.value = 1f;
		// Targets are matched to the reset sliders so Update does not animate after a reset.
		this.targetHpSliderValue = this.hpSlider.value;
		this.shieldSlider.value = 0f;
		this.targetShieldSliderValue = this.shieldSlider.value;
		base.gameObject.SetActive(false);
		this.hasDie = false;
		this.damageList = new List<double>();
		this.recoverList = new List<double>();
		this.shieldList = new List<double>();
	}
	
	public void CheckBuff()
	{
		base.gameObject.SetActive(this.HaveBuff);
	}
	
	public void GetAttacked(double damage)
	{
		this.damageList.Add(damage);
		base.gameObject.SetActive(true);
		// Worked example: maxHp 1000, shield target 0.1, damage 300 gives 0.3, so the shield goes
		// to -0.2; the overflow then takes health from 1.0 to 0.8 and the shield is set to 0.
		float num = (float)(damage / this.maxHp);
		this.targetShieldSliderValue -= num;
		if (this.targetShieldSliderValue < 0f)
		{
			this.targetHpSliderValue += this.targetShieldSliderValue;
			this.targetShieldSliderValue = 0f;
			if (this.targetHpSliderValue < 0f)
			{
				this.targetHpSliderValue = 0f;
			}
		}
	}
	
	public void GetRecovered(double damage)
	{
		this.recoverList.Add(damage);
		base.gameObject.SetActive(true);
		float num = (float)(damage / this.maxHp);
		this.targetHpSliderValue += num;
		if (this.targetHpSliderValue > 1f)
		{
			this.targetHpSliderValue = 1f;
		}
	}
	
	public void GetShield(double damage)
	{
		this.shieldList.Add(damage);
		base.gameObject.SetActive(true);
		float num = (float)(damage / this.maxHp);
		this.targetShieldSliderValue += num;
	}
	
	public void HandleBuff(C_BuffStateChangeResponse response, List<GameObject> stayParticleList)
	{
		if (this.hasDie)
		{
			return;
		}
		// Type 0 always adds a new icon; types 1 and 3 refresh a matching buff or add one if none
		// is found; type 2 removes the match.
		if (response.type == 0)
		{
			this.buffs.Add(this.CreateANewBuff(response.buffId, response.level, response.leftRound, stayParticleList));
			base.gameObject.SetActive(true);
		}
		else if (response.type == 1 || response.type == 3)
		{
			// When nothing matches, the lookup also logs an error, even though this path then adds
			// the buff.
			SingleBuff singleBuffInBuffsById = this.GetSingleBuffInBuffsById(response.buffId);
			if (singleBuffInBuffsById == null)
			{
				this.buffs.Add(this.CreateANewBuff(response.buffId, response.level, response.leftRound, stayParticleList));
			}
			else
			{
				singleBuffInBuffsById.Refresh(response.level, response.leftRound);
			}
		}
		else if (response.type == 2)
		{
			SingleBuff singleBuffInBuffsById2 = this.GetSingleBuffInBuffsById(response.buffId);
			if (singleBuffInBuffsById2 != null)
			{
				this.buffs.Remove(singleBuffInBuffsById2);
				singleBuffInBuffsById2.Remove();
			}
		}
		// Every branch ends with a restack, so positions and blinking follow the new list.
		this.RefreshBuffs();
	}
	
	private void RefreshBuffs()
	{
		for (int i = 0; i < this.buffs.Count; i++)
		{
			// Icons stack upward 35 units apart, in list order.
			this.buffs[i].transform.localPosition = new Vector3(0f, (float)(35 * i), 0f);
			// Only buffs with exactly one round left play the alpha tween.
			this.buffs[i].GetComponent<TweenAlpha>().enabled = (this.buffs[i].leftRound == 1);
		}
	}
	
	private SingleBuff CreateANewBuff(int buffId, int level, int leftRound, List<GameObject> stayParticleList)
	{
		GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.singleBuffTemplate.gameObject);
		gameObject.SetActive(true);
		gameObject.transform.parent = this.skillIconRoot.transform;
		gameObject.transform.localPosition = Vector3.zero;
		gameObject.transform.localRotation = Quaternion.identity;
		gameObject.transform.localScale = Vector3.one;
		SingleBuff component = gameObject.GetComponent<SingleBuff>();
		component.Init(buffId, level, leftRound, stayParticleList);
		return component;
	}
	
	private SingleBuff GetSingleBuffInBuffsById(int buffId)
	{
		foreach (SingleBuff singleBuff in this.buffs)
		{
			if (singleBuff.buffId == buffId)
			{
				return singleBuff;
			}
		}
		Debug.LogErrorFormat("get singlebuff failed id = {0}", new object[]
		{
			buffId
		});
		return null;
	}
	
	public void BuffRoundReduce()
	{
		// Walks backward so RemoveAt does not shift entries that are yet to be visited.
		for (int i = this.buffs.Count - 1; i >= 0; i--)
		{
			SingleBuff singleBuff = this.buffs[i];
			singleBuff.leftRound--;
			if (singleBuff.leftRound <= 0)
			{
				this.buffs.RemoveAt(i);
				UnityEngine.Object.Destroy(singleBuff.gameObject);
			}
		}
		this.RefreshBuffs();
	}
	
	public void RetinueDie()
	{
		this.hasDie = true;
		base.gameObject.SetActive(false);
		this.ClearBuffs();
	}
	
	private void ClearBuffs()
	{
		foreach (SingleBuff singleBuff in this.buffs)
		{
			if (singleBuff.stayParticles != null && singleBuff.stayParticles.Count > 0)
			{
				foreach (GameObject gameObject in singleBuff.stayParticles)
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
			UnityEngine.Object.Destroy(singleBuff.gameObject);
		}
		this.buffs.Clear();
	}
	
	public void LogDamageInfo(int i)
	{
		double num = 0.0;
		foreach (double num2 in this.damageList)
		{
			num += num2;
		}
		double num3 = 0.0;
		foreach (double num4 in this.recoverList)
		{
			num3 += num4;
		}
		double num5 = 0.0;
		foreach (double num6 in this.shieldList)
		{
			num5 += num6;
		}
		string text = string.Empty;
		// The unit counts as alive when maxHp plus recovery plus shield exceeds damage: 1000 + 200
		// + 100 against 1250 gives "not die".
		if (this.maxHp + num3 + num5 > num)
		{
			text = "not die";
		}
		else
		{
			text = "die";
		}
		Debug.Log(string.Format("retinue {0} maxhp = {1},total damage = {2}, total recover = {3}, total shield = {4},{5}", new object[]
		{
			i,
			this.maxHp,
			num,
			num3,
			num5,
			text
		}));
	}
}
