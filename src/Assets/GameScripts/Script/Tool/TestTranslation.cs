using UnityEngine;

[ExecuteInEditMode]
public class TestTranslation : MonoBehaviour 
{
	public int inputValue;
	public string outputValue;
	public bool toTest;
	
	// Update is called once per frame
	void Update () 
	{
		if (toTest)
		{
			toTest = false;
			outputValue = HelperTools.TranslateLongToGString(inputValue);
		}
	}
}
