/*
 * Holds the label for a description text and has no behaviour of its own.
 */
using UnityEngine;

public class MeltDescriptionDetail : MonoBehaviour
{
    public UILabel descriptionLabel;
}
