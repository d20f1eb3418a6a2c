/*
 * A data type with no members, held by ImprovedUICustomProp.RelatedPropData.
 */
using UnityEngine;

public class ImprovedUICustomPropData
{
	public ImprovedUICustomPropData ()
	{
	}
}
