using UnityEngine;
using Xunit;

// The enemy model controller as the battle managers use it: a model's Animation driven by the enemy state.
[Collection("Engine")]
public class EnemyControllerTests
{
	static AnimationClip Clip(string name, float length)
	{
		AnimationClip clip = new AnimationClip();
		clip.name = name;
		clip.length = length;
		return clip;
	}

	[Fact]
	public void StatesPlayTheModelsClipsAndDeadStaysDead()
	{
		Engine.Reset();
		GameObject model = new GameObject("Boss");
		Animation animation = model.AddComponent<Animation>();
		animation.AddClip(Clip("Idle", 1f), "Idle");
		animation.AddClip(Clip("Hit", 0.5f), "Hit");
		animation.AddClip(Clip("Die", 1.5f), "Die");
		EnemyController controller = model.AddComponent<EnemyController>();
		controller.bossCharacterController = animation;

		controller.Init();
		Assert.Equal(EnemyState.None, controller.RecentEnemyState);
		controller.SetEnemyState(EnemyState.Hit);
		Assert.Equal(EnemyState.Hit, controller.RecentEnemyState);
		Assert.True(animation.isPlaying);

		controller.SetEnemyState(EnemyState.Dead);
		controller.SetEnemyState(EnemyState.Hit);
		Assert.Equal(EnemyState.Dead, controller.RecentEnemyState);
		Assert.Equal(1.5f, controller.GetEnemyDieAnimationLength());

		controller.Init();
		controller.SetEnemyState(EnemyState.Idle);
		Assert.Equal(EnemyState.Idle, controller.RecentEnemyState);
	}

	[Fact]
	public void WithoutAModelThereIsNoDieAnimation()
	{
		Engine.Reset();
		EnemyController controller = new GameObject("Chest").AddComponent<EnemyController>();
		controller.bossCharacterController = null;
		controller.SetEnemyState(EnemyState.Attack);
		Assert.Equal(EnemyState.Attack, controller.RecentEnemyState);
		Assert.Equal(0f, controller.GetEnemyDieAnimationLength());
	}
}
