/*
 * Represents one buff icon. Init reads the buff config to colour the level label by type (1 green,
 * 2 red, 3 yellow, any other type unchanged) and to set the icon. It also stores the id, level,
 * remaining rounds and the particle objects tied to the buff. Refresh updates only the level and
 * rounds. Remove destroys those particles and then this object.
 */
using System;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using UnityEngine;

public class SingleBuff : MonoBehaviour
{
	public UISprite icon;
	public UILabel levelLabel;
	
	public int buffId = 0;
	public int level = 1;
	public int leftRound = 99;

	public List<GameObject> stayParticles;

	public void Init(int buffId, int level, int leftRound, List<GameObject> stayParticleList)
	{
		PeakConfigManager.PeakBuffConfig buffConfig = PeakConfigManager.GetPeakBuffConfig(buffId);

		if (buffConfig.type == 1)
		{
			levelLabel.color = Color.green;
		}
		else if (buffConfig.type == 2)
		{
			levelLabel.color = Color.red;
		}
		else if (buffConfig.type == 3)
		{
			levelLabel.color = Color.yellow;
		}

		icon.spriteName = buffConfig.icon;
		// A level of 1 or less shows no number; a level of 3 shows "3".
		levelLabel.text = level <= 1 ? string.Empty : level.ToString();

	    this.buffId = buffId;
	    this.level = level;
	    this.leftRound = leftRound;
	    this.stayParticles = stayParticleList;
	}

    public void Refresh(int level, int leftRound)
    {
        this.level = level;
        this.leftRound = leftRound;
        levelLabel.text = level <= 1 ? string.Empty : level.ToString();
    }

    public void Remove()
    {
        // A null or empty particle list is skipped, and only this object is destroyed.
        if (this.stayParticles!=null && stayParticles.Count>0)
        {
            foreach (var each in stayParticles)
            {
                Destroy(each);
            }
        }

        Destroy(this.gameObject);
    }

}
