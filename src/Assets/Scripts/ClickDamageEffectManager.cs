/*
 * Keeps two pools under clickDamageEffectRoot: ClickDamageEffect popups, reused when inAnimation
 * is false, and hit-slash particle objects, reused when inactive. Start fills each pool with
 * initialPoolSize objects. Each PopUp method plays the first idle popup and, for click damage,
 * also places a slash. When no popup is idle, the pool grows by another initialPoolSize but the
 * current request is dropped. Slash placement retries once after growing the slash pool. Clear and
 * ClearClickDamageEffectPool reset the pools, and CreateSkillParticle spawns one-off particles
 * that destroy themselves under the same root.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ClickDamageEffectManager : MonoBehaviour
{
    public GameObject clickDamageEffectRoot;
    public GameObject clickDamageEffectPrefab;
    public GameObject getItemEffectPrefab;
    public GameObject getGoldEffectPrefab;
    public GameObject getEXPEffectPrefab;
    public Transform getItemEffectRoot;

    /// <summary>
    /// Batch size for both pools at Start and for every later growth; with 0, no popup or slash can
    /// ever be shown.
    /// </summary>
    public int initialPoolSize;
    /// <summary>
    /// Only grows, by appending; an entry is reused when its inAnimation is false.
    /// </summary>
    public List<ClickDamageEffect> clickDamageEffectPool = new List<ClickDamageEffect>();
    /// <summary>
    /// Free entries are those whose activeSelf is false. Clear destroys them all and empties the
    /// list.
    /// </summary>
    public List<GameObject> clickSlashEffectPool = new List<GameObject>();

    void Start()
    {
        PrepareClickDamageEffectPool();
        PrepareClickSlashEffectPool();
    }

    void Update()
    {
    }

    /// <summary>
    /// After this the next CreateHitSlash finds nothing free and rebuilds the pool, reading the
    /// player's current click-effect prefab name at that moment.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < clickSlashEffectPool.Count; i++)
            Destroy(clickSlashEffectPool[i].gameObject);
        clickSlashEffectPool.Clear();
    }


    public void PopUpASkillResist(BigDecimal damageValue)
    {
        bool existAvalibleEffectObject = false;
        // Takes the first idle instance in list order.
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                existAvalibleEffectObject = true;
                clickDamageEffectPool[i].PlayASkillResist(damageValue);
                break;
            }
        }
        // When every instance is busy the pool grows by initialPoolSize, but this popup is not
        // shown; the new instances serve later calls.
        if (!existAvalibleEffectObject)
            PrepareClickDamageEffectPool();
    }

    public void PopUpASkillImmune()
    {
        bool existAvalibleEffectObject = false;
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                existAvalibleEffectObject = true;
                clickDamageEffectPool[i].PlayASkillImmune();
                break;
            }
        }
        if (!existAvalibleEffectObject)
            PrepareClickDamageEffectPool();
    }

    public void PopUpAClickDamage(BigDecimal damageValue,int extraMultiStrikeTimes,bool isRealClick)
    {
        bool existAvalibleEffectObject = false;
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                existAvalibleEffectObject = true;
                clickDamageEffectPool[i].PlayANormalAnimation(damageValue, extraMultiStrikeTimes);
                // A slash is created only when a popup was found, so it is skipped together with a
                // dropped popup.
                CreateHitSlash(isRealClick);
                break;
            }
        }
        if (!existAvalibleEffectObject)
            PrepareClickDamageEffectPool();
    }

    public void PopUpAGoldClickDamage(BigDecimal damageValue,bool isCritical,bool isRealClick)
    {
        bool existAvalibleEffectObject = false;
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                existAvalibleEffectObject = true;
                clickDamageEffectPool[i].PlayAGoldAnimation(damageValue, isCritical);
                CreateHitSlash(isRealClick);
                break;
            }
        }
        if (!existAvalibleEffectObject)
            PrepareClickDamageEffectPool();
    }

    public void PopUpACriticalClickDamage(BigDecimal damageValue,int extraMultiStrikeTimes,bool isRealClick)
    {
        bool existAvalibleEffectObject = false;
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                existAvalibleEffectObject = true;
                clickDamageEffectPool[i].PlayACriticalAnimation(damageValue,extraMultiStrikeTimes);
                CreateHitSlash(isRealClick);
                break;
            }
        }
        if (!existAvalibleEffectObject)
            PrepareClickDamageEffectPool();
    }

    public void PopUpAParryClickeDamage(BigDecimal damageValue, int extraMultiStrikeTimes, bool isRealClick)
    {
        bool existAvalibleEffectObject = false;
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                existAvalibleEffectObject = true;
                clickDamageEffectPool[i].PlayAParryAnimation(damageValue, extraMultiStrikeTimes);
                CreateHitSlash(isRealClick);
                break;
            }
        }
        if (!existAvalibleEffectObject)
            PrepareClickDamageEffectPool();
    }



    public void CreateHitSlash(bool isRealClick)
    {
        bool hasCreatedHitSlash = CreateHitSlashImpl(isRealClick);
        //if HitSlash is not created properly due to no enough avaliable PS in the pool, 
        //then try to extend the pool and try to create hitSlash again
        if (!hasCreatedHitSlash)
        {
            PrepareClickSlashEffectPool();
            // The retry's result is ignored; if growth adds nothing, no slash is shown.
            CreateHitSlashImpl(isRealClick);
        }
    }

    private bool CreateHitSlashImpl(bool isRealClick)
    {
        for (int i = 0; i < clickSlashEffectPool.Count; i++)
        {
            // An inactive object is free, and it becomes free again when
            // DelayedDeActiveClickSlashGO hides it.
            if (!clickSlashEffectPool[i].activeSelf)
            {
                clickSlashEffectPool[i].SetActive(true);
                // Objects without a ParticleSystem are only activated and positioned.
                if (clickSlashEffectPool[i].GetComponent<ParticleSystem>() != null)
                    clickSlashEffectPool[i].GetComponent<ParticleSystem>().Play();
                // For a real click the slash goes to the mouse position relative to the screen
                // center. On a 1920x1080 screen, a click at (1000, 600) gives (40, 60, 0). Other
                // hits sit at the root's origin.
                if (isRealClick)
                    clickSlashEffectPool[i].transform.localPosition = Input.mousePosition - new Vector3(Screen.width / 2, Screen.height / 2, 0);
                else
                    clickSlashEffectPool[i].transform.localPosition = Vector3.zero;
                StartCoroutine(DelayedDeActiveClickSlashGO(clickSlashEffectPool[i]));
                return true;
            }
        }
        return false;
    }

    private IEnumerator DelayedDeActiveClickSlashGO(GameObject targetClickSlashGO)
    {
        yield return new WaitForSeconds(1.0f);
        // A slash destroyed by Clear within that second compares equal to null in Unity, so this
        // check skips it.
        if (targetClickSlashGO != null)
        {
            targetClickSlashGO.SetActive(false);
        }
    }

    private void PrepareClickDamageEffectPool()
    {
        List<ClickDamageEffect> tempClickDamageEffectList = new List<ClickDamageEffect>();
        for (int i = 0; i < initialPoolSize; i++)
        {
            ClickDamageEffect tempClickDamageEffect = NGUITools.AddChild(clickDamageEffectRoot, clickDamageEffectPrefab).GetComponent<ClickDamageEffect>();
            tempClickDamageEffect.gameObject.name = clickDamageEffectPrefab.name;
            tempClickDamageEffectList.Add(tempClickDamageEffect);
        }
        // New instances are appended, so older ones still come first in the first-idle search.
        clickDamageEffectPool.AddRange(tempClickDamageEffectList);
    }

    private void PrepareClickSlashEffectPool()
    {
        List<GameObject> tempClickSlashEffectList = new List<GameObject>();
        // The slash look follows the player's click effect, looked up by name each time the pool
        // grows.
        string clickSkillEffectPrefabName = GameData.Instance.playerInfo.GetPlayerClickEffectPrefabName();
        GameObject clickSlashPrefab = HelperTools.NewSkillParticle(clickSkillEffectPrefabName);
        // Deactivating the template first makes every clone start inactive, which is what marks it
        // free in CreateHitSlashImpl. The template is destroyed once cloning is done.
        clickSlashPrefab.SetActive(false);
        for (int i = 0; i < initialPoolSize; i++)
        {
            GameObject tempClickSlashEffect = NGUITools.AddChild(clickDamageEffectRoot, clickSlashPrefab);
            tempClickSlashEffect.name = "Attack_Hit";
            tempClickSlashEffectList.Add(tempClickSlashEffect);
        }
        Destroy(clickSlashPrefab);
        clickSlashEffectPool.AddRange(tempClickSlashEffectList);
    }

    public void ClearClickDamageEffectPool()
    {
        // Deactivating each effect stops its pending hide coroutine, so inAnimation is reset here
        // by hand. Without that, the instance would stay marked busy and never be reused.
        for (int i = 0; i < clickDamageEffectPool.Count; i++)
        {
            clickDamageEffectPool[i].gameObject.SetActive(false);
            clickDamageEffectPool[i].inAnimation = false;
        }

        List<GameObject> getItemEffectList = new List<GameObject>();
        // Children of getItemEffectRoot are gathered into a list first, then each is destroyed.
        for (int i = 0; i < getItemEffectRoot.childCount; i++)
        {
            getItemEffectList.Add(getItemEffectRoot.GetChild(i).gameObject);
        }
        for (int i = 0; i < getItemEffectList.Count; i++)
        {
            Destroy(getItemEffectList[i]);
        }
    }

    /// <summary>
    /// Spawns a named particle under clickDamageEffectRoot at the origin with unit scale and
    /// schedules its destruction after duration seconds. The returned reference is no longer usable
    /// after that.
    /// </summary>
    public GameObject CreateSkillParticle(string particleName, float duration)
    {
        GameObject tempSkillParticle = HelperTools.NewSkillParticle(particleName);
        tempSkillParticle.transform.parent = clickDamageEffectRoot.transform;
        tempSkillParticle.transform.localPosition = new Vector3(0, 0, 0);
        tempSkillParticle.transform.localScale = new Vector3(1, 1, 1);
        Destroy(tempSkillParticle, duration);
        return tempSkillParticle;
    }
}
