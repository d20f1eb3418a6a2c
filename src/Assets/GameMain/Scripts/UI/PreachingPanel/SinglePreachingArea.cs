/*
 * Draws one board area from its block data and links to its neighbours through lastPreachingArea
 * and nextPreachingArea, which the player counter follows. ApplyInfo caches the block, then sets
 * the structure icon and level, the EX and dice marks by block type, and a boss portrait with its
 * rarity mark. On request it also places the panel's shared level effects and the shared block
 * detail popup over this area.
 */
using UnityEngine;

public class SinglePreachingArea : MonoBehaviour {

    /// <summary>
    /// The player counter compares this with 0 to detect that the token has reached the start area.
    /// </summary>
    public int index;

    public UISprite structureSprite;
    public UILabel structureLevelLabel;

    public SinglePreachingArea lastPreachingArea;
    public SinglePreachingArea nextPreachingArea;

    public PreachingPanelPlayerCounter theRelatedPlayerCounter;

    public GameObject EXMark;
    public GameObject diceMark;
    public GameObject monsterMark;
    public GameObject monsterRarityMark;

    /// <summary>
    /// Block from the last ApplyInfo call; ShowHint passes it to the detail popup, so it may be
    /// null there.
    /// </summary>
    C_BeliefBlockInfo blockInfoCache = null;

    public void ApplyInfo(C_BeliefBlockInfo inputBlockInfo)
    {
        this.blockInfoCache = inputBlockInfo;
        // A null block hides the icon and all marks. structureSprite and diceMark are null-checked
        // here because those references may be unset.
        if(inputBlockInfo == null)
        {
            if (structureSprite != null)
            {
                structureSprite.gameObject.SetActive(false);
            }
            EXMark.SetActive(false);
            if (diceMark != null)
            {
                diceMark.SetActive(false);
            }
            monsterMark.SetActive(false);
            monsterRarityMark.SetActive(false);
            return;
        }

        if (inputBlockInfo.isBigBlock)
        {
            // Big blocks show their special structure icon and level only when this area has a
            // structure sprite.
            if (structureSprite != null)
            {
                if (inputBlockInfo.specialStructureId > 0)
                {
                    PreachingConfigManager.BeliefSpecialConstructionConfig specialStructureCol = PreachingConfigManager.GetBeliefSpecialConstructionConfig(inputBlockInfo.specialStructureId);
                    structureSprite.gameObject.SetActive(true);
                    structureSprite.spriteName = specialStructureCol.icon;
                    structureLevelLabel.text = "Lv." + specialStructureCol.constructionLevel;
                }
                else
                {
                    structureSprite.gameObject.SetActive(false);
                    structureLevelLabel.text = string.Empty;
                }
            }
        }
        else
        {
            if (inputBlockInfo.structureId > 0)
            {
                // Small blocks use the regular construction config for icon and level.
                PreachingConfigManager.BeliefConstructionConfig structureConfigInfo = PreachingConfigManager.GetBeliefConstructionConfig(inputBlockInfo.structureId);
                structureSprite.gameObject.SetActive(true);
                structureSprite.spriteName = structureConfigInfo.icon;
                structureLevelLabel.text = "Lv." + structureConfigInfo.structureLevel;
            }
            else
            {
                structureSprite.gameObject.SetActive(false);
                structureLevelLabel.text = string.Empty;
            }
        }

        // type
        // 0 empty
        // 1 another empty
        // 2 hand card
        // 3 dice
        if (inputBlockInfo.type == 0)
        {
            // Types 0 and 1 both hide the EX and dice marks. A type outside 0 to 3 matches no
            // branch and leaves both marks as an earlier call set them.
            EXMark.SetActive(false);
            if (diceMark != null)
            {
                diceMark.SetActive(false);
            }
        }
        else if (inputBlockInfo.type == 1)
        {
            EXMark.SetActive(false);
            if (diceMark != null)
            {
                diceMark.SetActive(false);
            }
        }
        else if (inputBlockInfo.type == 2)
        {
            EXMark.SetActive(true);
            if (diceMark != null)
            {
                diceMark.SetActive(false);
            }
        }
        else if (inputBlockInfo.type == 3)
        {
            EXMark.SetActive(false);
            if (diceMark != null)
            {
                diceMark.SetActive(true);
            }
        }

        // bossId
        if (inputBlockInfo.bossId > 0)
        {
            // A boss shows its portrait at half scale plus the rarity mark; without a boss, both
            // are hidden.
            monsterMark.SetActive(true);
            monsterMark.GetComponent<UISprite>().spriteName = BossConfigManager.GetBossConfig(inputBlockInfo.bossId).portrait;
            monsterMark.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
            monsterRarityMark.SetActive(true);
        }
        else
        {
            monsterMark.SetActive(false);
            monsterRarityMark.SetActive(false);
        }
    }

    public void PlayLevelUpEffect()
    {
        // The particle roots are single objects owned by the panel, so reparenting them here moves
        // the effect away from whichever area last played it.
        UIMain.Instance.thePreachingPanel.levelUpParticleSystemRoot.transform.parent = this.transform;
        UIMain.Instance.thePreachingPanel.levelUpParticleSystemRoot.transform.localPosition = Vector3.zero;
        UIMain.Instance.thePreachingPanel.levelUpParticleSystemRoot.gameObject.SetActive(true);
        UIMain.Instance.thePreachingPanel.levelUpParticleSystem.Play();
    }

    public void PlayLevelDownEffect()
    {
        UIMain.Instance.thePreachingPanel.levelDownParticleSystemRoot.transform.parent = this.transform;
        UIMain.Instance.thePreachingPanel.levelDownParticleSystemRoot.transform.localPosition = Vector3.zero;
        UIMain.Instance.thePreachingPanel.levelDownParticleSystemRoot.gameObject.SetActive(true);
        UIMain.Instance.thePreachingPanel.levelDownParticleSystem.Play();
    }

    public void ShowHint()
    {
        // The popup is parented to this area at its origin, then moved under the area root.
        // Setting parent keeps the world position, so the popup's local position becomes this
        // area's position in the root's space.
        PreachingPanelBlockDetail detailPopUp = UIMain.Instance.thePreachingPanel.thePreachingAreaRoot.theBlockDetailPopUp;
        detailPopUp.ApplyInfo(blockInfoCache);
        detailPopUp.transform.parent = this.transform;
        detailPopUp.transform.localPosition = Vector3.zero;
        detailPopUp.transform.parent = UIMain.Instance.thePreachingPanel.thePreachingAreaRoot.transform;
        float xPos,yPos;
        xPos = detailPopUp.transform.localPosition.x;
        yPos = detailPopUp.transform.localPosition.y;
        // That position is clamped to x between -75 and 75 and y between -210 and 95. For example,
        // an area at (120, 100) places the popup at (75, 95).
        xPos=Mathf.Max(xPos,-75);
        xPos=Mathf.Min(xPos,75);
        yPos=Mathf.Max(yPos,-210);
        yPos=Mathf.Min(yPos, 95);
        detailPopUp.transform.localPosition = new Vector3(xPos,yPos,0);
    }

    public void HideHint()
    {
        // Hiding goes through the one shared popup, whichever area opened it.
        UIMain.Instance.thePreachingPanel.thePreachingAreaRoot.theBlockDetailPopUp.Hide();
    }
}
