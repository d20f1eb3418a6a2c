/*
 * Runs the enemy waves of the skill battle across six slots. Init copies the boss entries and
 * sorts them by appearTime in milliseconds. Update spawns each entry once the battle clock passes
 * that time, into a random free slot. Each spawned enemy gets an EnemyBattleInfo and a stopwatch
 * that calls EnemyAttack when it runs out; PlayerClick removes HP and calls EnemyDie at zero.
 * Attack and death both null the slot's info and hide its watch, then a coroutine destroys the
 * model after its clips, freeing the slot. skillEnemyInfos, skillEnemyWatchs, enemyGOs and
 * spawnEnemyPoint are parallel arrays indexed by slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SkillBattleManager : MonoBehaviour
{
    /// <summary>
    /// skillEnemyWatchs and spawnEnemyPoint must hold at least this many entries, because every
    /// slot index up to 5 reaches them.
    /// </summary>
    private const int maxEnemyNum = 6;      //最大敌人数量
    /// <summary>
    /// Assigned in Awake; the last instance to wake becomes Instance.
    /// </summary>
    static SkillBattleManager instance;

    public static SkillBattleManager Instance
    {
        get { return SkillBattleManager.instance; }
    }

    /// <summary>
    /// Half the player's critical rate (Init: 0.2 gives 0.1); it is handed to every spawned
    /// EnemyBattleInfo.
    /// </summary>
    public BigDecimal enemyParryRate;//玩家对敌人攻击力触发会心的概率
    public float accumulatedTime = 0;//累积时间

    /// <summary>
    /// Position in the sorted skillBossList of the next entry to spawn.
    /// </summary>
    private int nowBossIndex;//当前boss指针
    public List<SkillBossInfo> skillBossList;//该次挑战boss的列表

    public BaseBattleInfo[] skillEnemyInfos;//生成的敌人列表
    public SkillBattleStopWatch[] skillEnemyWatchs;

    /// <summary>
    /// Half this height is subtracted from the ground hit point when a model is placed.
    /// </summary>
    private float enemyHeight = 4.6f;

    public Transform[] spawnEnemyPoint;//生成坐标

    /// <summary>
    /// 当前生成的敌人的GameObject
    /// </summary>
    private GameObject[] enemyGOs;
    private Animation anim;

    /// <summary>
    /// Copying the input keeps the caller's list from being reordered by the sort.
    /// </summary>
    public void Init(List<SkillBossInfo> info, BigDecimal playerCriticalRate)
    {
        accumulatedTime = 0;
        nowBossIndex = 0;

        skillBossList = new List<SkillBossInfo>();
        skillBossList.AddRange(info);

        // Ascending appearTime order lets Update stop at the first entry not yet due. List.Sort is
        // unstable, so entries with equal times may swap.
        skillBossList.Sort(cmp);


        // Fresh arrays drop every info and model reference from an earlier run; all watches are
        // hidden until a spawn arms them.
        skillEnemyInfos = new EnemyBattleInfo[maxEnemyNum];
        enemyGOs = new GameObject[maxEnemyNum];

        for (int i = 0; i < maxEnemyNum; i++)
        {
            skillEnemyWatchs[i].gameObject.SetActive(false);
        }

        enemyParryRate = playerCriticalRate/2;

        GameObject levelConfig = GameObject.Find("LevelConfigForSkill");

        foreach (var spot in spawnEnemyPoint)
        {
            //初始化碰撞体，以便方便点击
            spot.GetComponent<BoxCollider>().center = Vector3.zero;
            // Each spawn point's collider is centred on it and sized to its widget, so a tap
            // anywhere on the widget registers.
            spot.GetComponent<BoxCollider>().size = spot.GetComponent<UIWidget>().localSize;
        }

    }


    private static int cmp(SkillBossInfo a, SkillBossInfo b)
    {
        return (a.appearTime.CompareTo(b.appearTime));
    }

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Nothing advances during a battle pause, so spawn times are measured in unpaused time only.
    /// </summary>
    void Update()
    {
        if (BattleManager.Instance.IsPause())
            return;
        

        //计时器
        accumulatedTime += Time.deltaTime;

        //按照时间生成敌人
        while (skillBossList != null && nowBossIndex < skillBossList.Count && skillBossList[nowBossIndex] != null)
        {
            // appearTime is in milliseconds and the clock in seconds; an entry with 1500 spawns
            // once 1.5 s have passed. Several due entries spawn in the same frame. A null entry
            // ends the loop for every later frame. An entry with no free slot is still counted as
            // spawned and never comes back.
            if (skillBossList[nowBossIndex].appearTime > accumulatedTime*1000)
                break;

            SpawnOneEnemy(skillBossList[nowBossIndex].bossId);
            nowBossIndex++;
        }

        for (int i = 0; i < maxEnemyNum; i++)
        {
            //如果敌人不存在，则继续
            if (enemyGOs[i] == null)
                continue;

            //如果动画还在播放，则继续
            anim = enemyGOs[i].GetComponent<Animation>();
            // A model whose clip has ended goes back to idle. Models with an "Attack" clip use
            // "Idle", others use "Idle1".
            if (anim.isPlaying == false)
            {
                if (anim.GetClip("Attack") != null)
                    anim.Play("Idle");
                else
                    anim.Play("Idle1");
            }
        }
    }
    
    /// <summary>
    /// 敌人攻击
    /// </summary>
    private void EnemyAttack(int enemyIndex)
    {
        // Called by the slot's stopwatch with its index when the countdown ends.
        anim = enemyGOs[enemyIndex].GetComponent<Animation>();
        if (anim.GetClip("Attack") != null)
            anim.Play("Attack");
        else
            anim.Play("Attack1");

        //减少玩家的拥有时间
        BattleManager.Instance.skillBattleStopWatch.ReduceTime((double)skillEnemyInfos[enemyIndex].damageAttack);

        //销毁 evmyinfos[enemyIndex]
        skillEnemyInfos[enemyIndex] = null;
        skillEnemyWatchs[enemyIndex].gameObject.SetActive(false);
        if (anim.GetClip("Attack") != null)
            StartCoroutine(DelayedClearOneEnemyInfo(enemyIndex, anim.GetClip("Attack").length));
        else
            StartCoroutine(DelayedClearOneEnemyInfo(enemyIndex, anim.GetClip("Attack1").length));

    }

    /// <summary>
    /// Free slots are packed into blankArr. With slots 1 and 4 free, blankArr starts {1, 4},
    /// blankNum is 2, and Random.Range(0, 2) (upper bound exclusive) picks slot 1 or 4. bossId must
    /// not be empty.
    /// </summary>
    private void SpawnOneEnemy(List<int> bossId)
    {
        //空余计数
        int blankNum = 0;
        int[] blankArr = new int[maxEnemyNum];

        //寻找空余的格子，准备生成
        for (int i = 0; i < maxEnemyNum; i++)
        {
            if (enemyGOs[i] == null)
            {
                blankArr[blankNum] = i;
                blankNum++;
            }
        }

        //如果不存在空余格子，则跳过
        if (blankNum == 0)
            return;

        // blankNum is reused as the random position within the free slots.
        blankNum = UnityEngine.Random.Range(0, blankNum);
        //随机得到该怪物的编号
        int monsterId = bossId[UnityEngine.Random.Range(0, bossId.Count)];

        //读取配表
        MonsterConfigManager.SkillsChallengeMConfig scMConfig = MonsterConfigManager.GetSkillConfig(monsterId);

        //最终生成位置
        int finalIndex = blankArr[blankNum];

        //把configManager信息存储到battleInfoList
        skillEnemyInfos[finalIndex] = new EnemyBattleInfo(scMConfig, enemyParryRate);

        // beforeAttackTime is in milliseconds and is converted to seconds; the HP multiplier is
        // truncated into the starting HP. finalIndex comes back as EnemyAttack's argument.
        skillEnemyWatchs[finalIndex].InitStopWatch(scMConfig.beforeAttackTime / 1000f, (int)scMConfig.HPMultiplier, finalIndex, EnemyAttack);

        //准备怪物的预制
        PrepareEnemyPrefab(finalIndex, scMConfig);
    }

    private void PrepareEnemyPrefab(int finalIndex, MonsterConfigManager.SkillsChallengeMConfig scMConfig)
    {
        //生成怪物的预制
        enemyGOs[finalIndex] = HelperTools.NewHero(scMConfig.relatedPrefabName);

        //定位prefab到对应位置
        //坐标为spawnEnemyPoint[finalIndex], 中心点则为下方移动半个enemyH的距离
        enemyGOs[finalIndex].transform.localPosition = PrepareEnemyPoint(spawnEnemyPoint[finalIndex]) - new Vector3(0, enemyHeight / 2, 0);
        // The rotation is reset and then replaced by LookAt, which turns the model toward the main
        // camera.
        enemyGOs[finalIndex].transform.localRotation = Quaternion.identity;
        enemyGOs[finalIndex].transform.localScale = Vector3.one * scMConfig.scaleRate;
        enemyGOs[finalIndex].transform.LookAt(Camera.main.transform);

        //激活enemyGO
        enemyGOs[finalIndex].SetActive(true);
        // The same "Attack"-clip test as in Update picks the idle clip name.
        if(enemyGOs[finalIndex].GetComponent<Animation>().GetClip("Attack") != null)
            enemyGOs[finalIndex].GetComponent<Animation>().Play("Idle");
        else
            enemyGOs[finalIndex].GetComponent<Animation>().Play("Idle1");
    }

    /// <summary>
    /// The UI point is projected to screen space with the UI camera, then cast from the main camera
    /// into the scene. The first collider hit gives the world position; with no hit the error is
    /// logged and the origin is returned.
    /// </summary>
    private Vector3 PrepareEnemyPoint(Transform t)
    {
        Vector3 s = UICamera.mainCamera.WorldToScreenPoint(t.position);
        RaycastHit hit;
        if (Physics.Raycast(Camera.main.ScreenPointToRay(s), out hit))
        {
            return hit.point;
        }
        else
        {
            Debug.LogError("射线检测错误，PrepareEnemyPoint");
            return Vector3.zero;
        }
        
        
    }

    /// <summary>
    /// 玩家点击敌人时调用
    /// </summary>
    public void PlayerClick(int enemyIndex, bool isCritical)
    {
        //相应动作， 混合Hurt
        enemyGOs[enemyIndex].GetComponent<Animation>().Stop();
        // Stopping first makes Hurt restart even if it is already playing.
        enemyGOs[enemyIndex].GetComponent<Animation>().Play("Hurt");

        //减少敌人血量
        skillEnemyInfos[enemyIndex].recentHP -= isCritical ? 2 : 1;
        if (skillEnemyInfos[enemyIndex].recentHP < 0)
            skillEnemyInfos[enemyIndex].recentHP = 0;

        skillEnemyWatchs[enemyIndex].Hp = (int)skillEnemyInfos[enemyIndex].recentHP;

        if (skillEnemyInfos[enemyIndex].recentHP <= 0)
        {
            EnemyDie(enemyIndex);
        }
    }

    /// <summary>
    /// 敌人死亡
    /// </summary>
    /// <param name="index"></param>
    private void EnemyDie(int index)
    {
        //死亡动作
        anim = enemyGOs[index].GetComponent<Animation>();
        // PlayQueued starts Die after the current Hurt clip, which is why the delay below adds
        // both lengths.
        anim.PlayQueued("Die");

        //销毁 skillEnemyInfos[index]
        skillEnemyInfos[index] = null;
        skillEnemyWatchs[index].gameObject.SetActive(false);

        float delayedTime = anim.GetClip("Hurt").length + anim.GetClip("Die").length;

        StartCoroutine(DelayedClearOneEnemyInfo(index, delayedTime));
    }

    /// <summary>
    /// Destroying the model and nulling its entry frees the slot for SpawnOneEnemy and makes Update
    /// skip it.
    /// </summary>
    private IEnumerator DelayedClearOneEnemyInfo(int index, float delayedTime)
    {
        yield return new WaitForSeconds(delayedTime);
        DestroyImmediate(enemyGOs[index]);
        enemyGOs[index] = null;
    }
}
