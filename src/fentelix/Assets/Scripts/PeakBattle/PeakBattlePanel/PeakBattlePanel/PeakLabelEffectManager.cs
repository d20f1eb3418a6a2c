/*
 * Spawns floating combat labels under this object. Each Play method instantiates labelTemplate,
 * parents it here at the local origin, scales it (0.8 for critical hits, 0.6 for the rest) and
 * hands the value to the template's ClickDamageEffect. Buff labels can instead be queued through
 * EnQueueABuffAnimation. Update then releases at most one queued buff per frame, and only after
 * 0.2 s of accumulated time, so several buffs arriving together play one after another.
 * PlayABuffAnimation shows a buff at once. Awake creates the queue, so it must run before anything
 * is enqueued.
 */
using System;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using UnityEngine;
using System.Collections;

public class PeakLabelEffectManager : MonoBehaviour
{
    /// <summary>
    /// The minimum time between two queued buff labels, in seconds.
    /// </summary>
    private const float buffDequeueDeltaTime = 0.2f;//buff动画最小间隔，目前设定为0.2s一个

    public GameObject labelTemplate;

    /// <summary>
    /// Holds buff configs waiting to play, stored untyped and cast back on dequeue. A null entry
    /// still uses up one 0.2 s slot but plays nothing.
    /// </summary>
    private Queue buffQueue; //作为永久型buff的播放效果使用
    private float buffAccumulatedTime;

    void Awake()
    {
        buffQueue = new Queue();
        buffAccumulatedTime = 0f;
    }

    void Update()
    {
        // Time builds up only while buffs are waiting. Any remainder below 0.2 is kept when the
        // queue empties, so the next enqueued buff can play sooner than 0.2 s after it arrives.
        if (buffQueue.Count > 0)
        {
            buffAccumulatedTime += Time.deltaTime;
        }

        if (buffAccumulatedTime >= buffDequeueDeltaTime)
        {
            // Subtracting instead of resetting keeps the pace steady when frames overshoot: 0.21
            // leaves 0.01. After a long frame of 0.45, one buff plays now and the next on the
            // following frame, because 0.25 remains.
            buffAccumulatedTime -= buffDequeueDeltaTime; 


            if (buffQueue.Count > 0)
            {
                PeakConfigManager.PeakBuffConfig tempPeakBuffConfig = (PeakConfigManager.PeakBuffConfig) buffQueue.Dequeue();
                // Null entries are dropped without playing.
                if (tempPeakBuffConfig != null)
                {
                    PlayABuffAnimation(tempPeakBuffConfig);
                }
            }
        }
    }

    //(1)描述效果
    public void EnQueueABuffAnimation(PeakConfigManager.PeakBuffConfig config)
    {
        buffQueue.Enqueue(config);
    }

    public void PlayABuffAnimation(PeakConfigManager.PeakBuffConfig config)
    {
        // Assigning transform.parent keeps the world pose, so local position and scale are reset
        // right after.
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayABuffAnimation(config.name, config.type);

    }

    //(2)基础战斗效果
    //a、普通伤害+
    public void PlayANormalAnimation(double damage)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        // The damage is converted to BigDecimal before being handed to ClickDamageEffect; the
        // second argument is passed as 0.
        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayANormalAnimation((BigDecimal)damage, 0);
    }
    //b、暴击伤害+
    public void PlayACriticalAnimation(double damage)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        // Critical labels use a 0.8 scale instead of 0.6, so they appear larger.
        newClickDamageEffect.transform.localScale = Vector3.one * 0.8f;

        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayACriticalAnimation((BigDecimal)damage, 0);
    }
    //c、格挡伤害-
    public void PlayAParryAnimation(double damage)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayAParryAnimation((BigDecimal)damage, 0);
    }
    //d、回复）
    public void PlayARecoverAnimation(double damage)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        // Recover and shield labels pass the double straight through, without the BigDecimal
        // conversion used for damage.
        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayARecoverAnimation(damage);
    }

    //e、护盾（）
    public void PlayAShieldAnimation(double damage)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayAShieldAnimation(damage);
    }

    //f、苏醒（）
    public void PlayAStringAnimation(string str, int playType = 0)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        // playType defaults to 0 and is passed on unchanged.
        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayAStringAnimation(str, playType);
    }

    //f、技能
    public void PlayASkillAnimation(string name)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayASkillAnimation(name);
    }

    //g、神装
    public void PlayASuitAnimation(string icon)
    {
        var newClickDamageEffect = UnityEngine.Object.Instantiate(labelTemplate) as GameObject;
        newClickDamageEffect.transform.parent = transform;
        newClickDamageEffect.transform.localPosition = Vector3.zero;
        newClickDamageEffect.transform.localScale = Vector3.one * 0.6f;

        newClickDamageEffect.GetComponent<ClickDamageEffect>().PlayASuitAnimation(icon);
    }
}
