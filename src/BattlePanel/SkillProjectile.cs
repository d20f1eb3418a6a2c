/*
 * Moves a skill projectile toward a hit socket, speeding up each frame. On arrival it shakes the
 * camera if configured, spawns camera hit particles and destroys itself. Init must run before
 * Start, since Start reads the particle data and actor to find the target.
 */
using UnityEngine;

public class SkillProjectile : MonoBehaviour
{
    private SkillParticleConfigManager.SKILL_PARTICLE ParticleData;
    private SHOW_SKILL_HIT ShowSkillHit;

    private Transform TargetActor;
    private Transform TargetTF;
    private float CurV;

    // Use this for initialization
    void Start()
    {
		// Three socket names map to fixed camera anchors on BattleManager. Any other name is
		// looked up as a child of the actor passed to Init.
		if(ParticleData.OrbsHitSocket == "MainCameraEffectTargetLow")
		{
			TargetTF = BattleManager.Instance.mainCameraEffectTargetLow.transform;
		}
		else if(ParticleData.OrbsHitSocket == "MainCameraEffectTargetMid")
		{
			TargetTF = BattleManager.Instance.mainCameraEffectTargetMid.transform;
		}
		else if(ParticleData.OrbsHitSocket == "MainCameraEffectTargetHigh")
		{
			TargetTF = BattleManager.Instance.mainCameraEffectTargetHigh.transform;
		}
		else
		{
			TargetTF = HelperTools.FindChildTransform(TargetActor, ParticleData.OrbsHitSocket).transform;
		}
        
        transform.LookAt(TargetTF);

        CurV = ParticleData.InitVelocity;
    }

    public void Init(int actionID, SkillParticleConfigManager.SKILL_PARTICLE data, Transform actor)
    {
        ParticleData = data;

        TargetActor = actor;
    }

    // Update is called once per frame
    void Update()
    {
        // The step this frame is speed times frame time. With CurV 10 and 0.02 s the step is 0.2,
        // so a target 0.15 away counts as reached and the projectile snaps onto it instead of
        // overshooting.
        float dis = CurV * Time.deltaTime;

        if (dis >= Vector3.Distance(transform.position, TargetTF.position))
        {
            transform.position = TargetTF.position;
            HitTarget();
        }
        else
        {
            transform.position += (TargetTF.position - transform.position).normalized * dis;
        }

        // Speed grows by Acceleration per second and is capped at MaxVelocity. Destroy after a hit
        // is deferred, so this still runs on that frame.
        CurV += ParticleData.Acceleration * Time.deltaTime;
        if (CurV > ParticleData.MaxVelocity)
        {
            CurV = ParticleData.MaxVelocity;
        }
    }

    void HitTarget()
    {
        if (ParticleData.cameraShake)
        {
            ShakeCamera.AttachShakeCamera(ParticleData.cameraShakeTime, ParticleData.cameraShakePixelDelta);
        }

        for (int i = 0; i < ParticleData.HitParticleList.Count; ++i)
        {
            // Only hit particles with the socket name Camera are spawned; entries for other
            // sockets are skipped.
            if (ParticleData.HitParticleList[i].socketName == "Camera")
            {
                BattleManager.Instance.theClickDamageEffectManager.CreateSkillParticle(ParticleData.HitParticleList[i].particle, ParticleData.HitParticleList[i].duration);
            }
        }

        Destroy(gameObject);
    }
}
