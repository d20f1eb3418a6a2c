/*
 * Base class for list items whose visibility follows their data. Assigning a non-null
 * RelatedPropData shows the object and calls the subclass's ApplyInfo; assigning null hides it.
 */
using UnityEngine;

public abstract class ImprovedUICustomProp : MonoBehaviour {

	public ImprovedUICustomPropRoot thePropRoot;

	private ImprovedUICustomPropData _relatedPropData;
	public ImprovedUICustomPropData RelatedPropData
	{
		get
		{ 
			return _relatedPropData;
		}
		// The value is stored before activation and ApplyInfo, so ApplyInfo reads the new data on
		// an active GameObject.
		set 
		{
			_relatedPropData = value;
			if (_relatedPropData != null) {
				this.gameObject.SetActive (true);
				this.ApplyInfo ();
			}
			else {
				this.gameObject.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Called only from the RelatedPropData setter, after a non-null value is stored.
	/// </summary>
	protected abstract void ApplyInfo();

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
