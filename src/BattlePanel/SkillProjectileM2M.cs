/*
 * Flies a projectile to a target transform like SkillProjectile, but takes everything in Init and
 * aims there rather than in Start. On arrival it sets the shared BoolRef to true and passes the
 * target index, particle data and hit lists to PVPBattleManager.PlayHitParticlesCoroutine before
 * destroying itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillProjectileM2M : MonoBehaviour
{
    private SkillParticleConfigManager.SKILL_PARTICLE ParticleData;
    private Transform TargetTF;
    private float CurV;
    private int targetIndex;
    private List<GameObject> stayParticleList;
    private int hitTimeIndex;
    private List<int> hitIndexList;
    /// <summary>
    /// Shared with the caller: Init sets it to false and HitTarget sets it to true, so the caller
    /// can see when this projectile lands.
    /// </summary>
    private BoolRef hasArrived;

    public void Init(SkillParticleConfigManager.SKILL_PARTICLE data, Transform actor, int targetindex, List<GameObject> stayparticlelist, 
        int hittimeindex, List<int> hitindexlist, BoolRef arrived)
    {
        ParticleData = data;

        TargetTF = actor;

        transform.LookAt(TargetTF);

        CurV = ParticleData.InitVelocity;

        targetIndex = targetindex;
        // The lists are kept by reference, not copied, and passed on unchanged at hit time.
        stayParticleList = stayparticlelist;
        hitTimeIndex = hittimeindex;
        hitIndexList = hitindexlist;
        hasArrived = arrived;
        hasArrived.value = false;
    }

    void Update()
    {
        float dis = CurV * Time.deltaTime;

        // Snaps to the target once this frame's step covers the remaining distance, so the
        // projectile never passes it.
        if (dis >= Vector3.Distance(transform.position, TargetTF.position))
        {
            transform.position = TargetTF.position;
            HitTarget();
        }
        else
        {
            transform.position += (TargetTF.position - transform.position).normalized * dis;
        }

        CurV += ParticleData.Acceleration * Time.deltaTime;
        if (CurV > ParticleData.MaxVelocity)
        {
            CurV = ParticleData.MaxVelocity;
        }
    }

    void HitTarget()
    {
        hasArrived.value = true;

        PVPBattleManager.Instance.PlayHitParticlesCoroutine(targetIndex, ParticleData, stayParticleList, 
            hitTimeIndex, hitIndexList);

        Destroy(gameObject);
    }
}
