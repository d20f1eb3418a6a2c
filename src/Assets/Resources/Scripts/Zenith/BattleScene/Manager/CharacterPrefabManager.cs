/*
 * Caches one inactive character model per combination of character and left and right weapon
 * prefab under a template root, so battle code can borrow and return models. Init must run before
 * preparing, since new models are parented to the root it creates. Prepare builds each model once
 * through HelperTools, mounts weapons on hand bones and records its key in order; the Get methods
 * activate a cached model, return it with its first local scale and remember its key, and
 * ReturnCharacterPrefab puts it back under the root inactive. ClearCharacterPrefab destroys the
 * root and empties every cache.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterPrefabManager : MonoBehaviour
{
    /// <summary>
    /// Keys in preparation order, so GetCharacterPrefab(int) can pick by position.
    /// </summary>
    List<string> nameList = new List<string>();
	Dictionary<string, GameObject> nameGODic = new Dictionary<string, GameObject>();
	Dictionary<string, Vector3> nameLocalScaleDic = new Dictionary<string, Vector3>();
	bool isInit = false;
	public GameObject characterPrefabTemplateRootGO;
	/// <summary>
	/// Only the last key handed out is kept; the parameterless ReturnCharacterPrefab uses it.
	/// </summary>
	string recentOperatingCharacterPrefabName;

	/// <summary>
	/// Guarded by isInit, which ClearCharacterPrefab resets so the next Init builds a new root.
	/// </summary>
	public void Init()
	{
		if(!isInit)
		{
			isInit = true;
			
			characterPrefabTemplateRootGO = new GameObject();
			characterPrefabTemplateRootGO.transform.parent = this.transform; 
			characterPrefabTemplateRootGO.transform.localScale=new Vector3(1,1,1);
			characterPrefabTemplateRootGO.name="characterPrefabTemplateRoot";
		}
	}
	
	/// <summary>
	/// Pads both weapon lists with empty strings to the same length, meaning no weapons.
	/// </summary>
	public void PrepareCharacterPrefab (List<string> characterPrefabNameList)
	{
		List<string> leftWeaponPrefabNameList = new List<string>();
		List<string> rightWeaponPrefabNameList = new List<string>();
		for(int i=0; i<characterPrefabNameList.Count; i++)
		{
			leftWeaponPrefabNameList.Add(string.Empty);
			rightWeaponPrefabNameList.Add(string.Empty);
		}
		PrepareCharacterPrefab (characterPrefabNameList, leftWeaponPrefabNameList, rightWeaponPrefabNameList);
	}

	/// <summary>
	/// Both weapon lists are indexed by the character list, so they must be at least as long.
	/// </summary>
	public void PrepareCharacterPrefab (List<string> characterPrefabNameList, List<string> leftWeaponPrefabNameList, List<string> rightWeaponPrefabNameList)
	{
		for(int i=0; i<characterPrefabNameList.Count; i++)
		{
			PrepareCharacterPrefab (characterPrefabNameList[i], leftWeaponPrefabNameList[i], rightWeaponPrefabNameList[i]);
		}
	}

	public void PrepareCharacterPrefab (string characterPrefabName)
	{
		PrepareCharacterPrefab (characterPrefabName, string.Empty, string.Empty);
	}
	
	public void PrepareCharacterPrefab (string characterPrefabName, string leftWeaponPrefabName, string rightWeaponPrefabName)
	{
		// Example: character "Hero", left "Axe", no right weapon gives the key "Hero_Axe_".
		string keyName = characterPrefabName+"_"+leftWeaponPrefabName+"_"+rightWeaponPrefabName;
		
		// An existing key leaves the cache and nameList unchanged.
		if(!nameGODic.ContainsKey(keyName))
		{
			GameObject nameGO = HelperTools.NewHero(characterPrefabName);

			// Recorded before reparenting, since setting transform.parent keeps world scale and
			// can alter localScale.
			nameLocalScaleDic.Add(keyName, nameGO.transform.localScale);
			
			nameGO.transform.parent = characterPrefabTemplateRootGO.transform;
			nameGO.transform.localPosition = new Vector3(0,0,0);
			nameGO.transform.localRotation = Quaternion.identity;
			nameGO.SetActive(false);
			
			if(leftWeaponPrefabName != string.Empty)
			{
				PutOnEquip (nameGO.transform, leftWeaponPrefabName, "Fx-LHand");
			}
			if(rightWeaponPrefabName != string.Empty)
			{
				PutOnEquip (nameGO.transform, rightWeaponPrefabName, "Fx-RHand");
			}
			
			
			nameList.Add(keyName);
			nameGODic.Add(keyName, nameGO);
		}
	}

	/// <summary>
	/// Finds the bone by name under the model, parents the equipment to it and resets its local
	/// position, rotation and scale.
	/// </summary>
	GameObject PutOnEquip (Transform rootTransform, string equipmentObjName, string targetBoneName)
	{
		GameObject equipObj = HelperTools.NewEquipObj(equipmentObjName);
		Transform parentTransform = HelperTools.FindChildTransform(rootTransform, targetBoneName);
		
		equipObj.transform.parent = parentTransform;
		equipObj.transform.localPosition = Vector3.zero;
		equipObj.transform.localEulerAngles = Vector3.zero;
		equipObj.transform.localScale = Vector3.one;
		
		return equipObj;
	}
	
	/// <summary>
	/// Cached models are children of the root, so destroying it removes them too; the lookups are
	/// emptied even when there is no root.
	/// </summary>
	public void ClearCharacterPrefab ()
	{
		if(characterPrefabTemplateRootGO != null)
		{
			Destroy(characterPrefabTemplateRootGO);
			isInit = false;
		}

		nameList.Clear();
		nameGODic.Clear();
		nameLocalScaleDic.Clear();
	}
	
	/// <summary>
	/// Model plus the local scale it had when created.
	/// </summary>
	public class CharacterPrefabInfoSet
	{
		public GameObject targetCharacterPrefab;
		public Vector3 loaclScale;
	}
	
	/// <summary>
	/// Out of range falls back to the last prepared model with a warning. Example: three prepared
	/// and monsterID 5 gives index 2.
	/// </summary>
	public CharacterPrefabInfoSet GetCharacterPrefab(int monsterID)
	{
		if(monsterID<nameList.Count)
		{
			return GetCharacterPrefabByKey (nameList[monsterID]);
		}
		Debug.LogWarning("OutOfRange");
		return GetCharacterPrefabByKey (nameList[nameList.Count-1]);
	}

	private CharacterPrefabInfoSet GetCharacterPrefabByKey(string keyName)
	{
		CharacterPrefabInfoSet result = new CharacterPrefabInfoSet();
		recentOperatingCharacterPrefabName = keyName;
		nameGODic[keyName].SetActive(true);
		result.targetCharacterPrefab = nameGODic[keyName];
		result.loaclScale = nameLocalScaleDic[keyName];
		return result;
	}

	public CharacterPrefabInfoSet GetCharacterPrefab(string targetCharacterPrefabName)
	{
		return GetCharacterPrefab (targetCharacterPrefabName, string.Empty, string.Empty);	
	}
	
	/// <summary>
	/// An unknown key falls back to the first prepared model.
	/// </summary>
	public CharacterPrefabInfoSet GetCharacterPrefab(string targetCharacterPrefabName, string leftWeaponPrefabName, string rightWeaponPrefabName)
	{
		CharacterPrefabInfoSet result = new CharacterPrefabInfoSet();
		
		string keyName = targetCharacterPrefabName+"_"+leftWeaponPrefabName+"_"+rightWeaponPrefabName;
		
		recentOperatingCharacterPrefabName = keyName;
		
		if(nameGODic.ContainsKey(keyName))
		{
			nameGODic[keyName].SetActive(true);
			result.targetCharacterPrefab = nameGODic[keyName];
			result.loaclScale = nameLocalScaleDic[keyName];
			
			return result;
		}

		recentOperatingCharacterPrefabName = nameList[0];
		
		nameGODic[recentOperatingCharacterPrefabName].SetActive(true);
		result.targetCharacterPrefab = nameGODic[recentOperatingCharacterPrefabName];
		result.loaclScale = nameLocalScaleDic[recentOperatingCharacterPrefabName];

		return result;
	}
	
	public CharacterPrefabInfoSet GetRandomCharacterPrefab()
	{
		CharacterPrefabInfoSet result = new CharacterPrefabInfoSet();

		// Random.Range with int bounds excludes the upper bound, so the index is 0 to Count - 1.
		int randomIndex = Random.Range(0,nameList.Count);

		recentOperatingCharacterPrefabName = nameList[randomIndex];

		nameGODic[recentOperatingCharacterPrefabName].SetActive(true);
		result.targetCharacterPrefab = nameGODic[recentOperatingCharacterPrefabName];
		result.loaclScale = nameLocalScaleDic[recentOperatingCharacterPrefabName];
		
		return result;
	}

	public void ReturnCharacterPrefab()
	{
		if(recentOperatingCharacterPrefabName != null)
		{
			ReturnCharacterPrefab(recentOperatingCharacterPrefabName);
		}
	}

	/// <summary>
	/// Unknown keys are ignored. Only position is reset; rotation and scale keep whatever the
	/// caller set.
	/// </summary>
	public void ReturnCharacterPrefab(string targetCharacterPrefabName)
	{
		string keyName = targetCharacterPrefabName;
		if(nameGODic.ContainsKey(keyName))
		{
			nameGODic[keyName].transform.parent = characterPrefabTemplateRootGO.transform;
			nameGODic[keyName].SetActive(false);
			nameGODic[keyName].transform.localPosition = new Vector3(0,0,0);
		}
	}
}
