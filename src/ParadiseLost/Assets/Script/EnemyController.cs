/*
 * Plays clips on the enemy model's Animation by state. Idle and Die play directly, while one-shot
 * states queue Idle after their clip. Charge plays Ready and then queues Charge. Once Dead, only
 * Idle is accepted; Init resets the state to None.
 */
using UnityEngine;

// 敌人(或竞技中的随从)模型的动作: 按状态播放模型Animation上的动作, 一次性的动作播完回到Idle
public class EnemyController : MonoBehaviour
{
	public Animation bossCharacterController;
	public GameObject chestOrAltarNoneAnimationGO;	// 神坛/宝箱类敌人没有动作的模型

	private EnemyState recentEnemyState = EnemyState.None;
	public EnemyState RecentEnemyState
	{
		get { return recentEnemyState; }
	}

	public void Init()
	{
		recentEnemyState = EnemyState.None;
	}

	public void SetEnemyState(EnemyState inputState)
	{
		// After death only Idle gets through; other states are ignored and the stored state stays
		// Dead.
		if (recentEnemyState == EnemyState.Dead && inputState != EnemyState.Idle)
		{
			return;
		}
		recentEnemyState = inputState;
		// The state is recorded even without an Animation; only playback is skipped.
		if (bossCharacterController == null)
		{
			return;
		}
		switch (inputState)
		{
			case EnemyState.Idle:
				bossCharacterController.Play("Idle");
				break;
			case EnemyState.Hit:
				PlayOnce("Hit");
				break;
			case EnemyState.Attack:
				PlayOnce("Attack");
				break;
			case EnemyState.Skill:
				PlayOnce("Skill");
				break;
			case EnemyState.Charge:
				bossCharacterController.Play("Ready");
				bossCharacterController.PlayQueued("Charge");
				break;
			case EnemyState.Trick:
				// Falls back to Attack2 when the model has no Trick clip.
				PlayOnce(bossCharacterController.GetClip("Trick") != null ? "Trick" : "Attack2");
				break;
			case EnemyState.Dead:
				bossCharacterController.Play("Die");
				break;
		}
	}

	void PlayOnce(string animationName)
	{
		bossCharacterController.Play(animationName);
		bossCharacterController.PlayQueued("Idle");
	}

	public float GetEnemyDieAnimationLength()
	{
		if (bossCharacterController == null)
		{
			return 0f;
		}
		AnimationClip dieClip = bossCharacterController.GetClip("Die");
		// Returns 0 when there is no Animation or no Die clip.
		return dieClip != null ? dieClip.length : 0f;
	}
}
