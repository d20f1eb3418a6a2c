/*
 * Only holds atlas references for item, equipment, retinue, gem and relic icons.
 */
using UnityEngine;

// 主场景中通用道具图示所用的图集
public class GeneralItemAtlasManager : MonoBehaviour
{
    public UIAtlas itemIconAtlas;
    public UIAtlas equipmentIconAtlas;
    public UIAtlas retinueIconAtlas;
    public UIAtlas gemAtlas;
    public UIAtlas gemAtlas2;
    public UIAtlas relicAtlas;
}
