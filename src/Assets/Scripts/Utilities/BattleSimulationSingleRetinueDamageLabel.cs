/*
 * Plays the label's animation and sets its text, either from a long formatted by HelperTools or
 * from a string the caller built.
 */
using UnityEngine;

public class BattleSimulationSingleRetinueDamageLabel : MonoBehaviour
{
  public UILabel damageLabel;

  public void ApplyInfo(long damage)
  {
    gameObject.GetComponent<Animation>().Play();
    damageLabel.text = HelperTools.TranslateLongToGString(damage);
  }

  public void ApplyInfo(string inputString)
  {
    gameObject.GetComponent<Animation>().Play();
    damageLabel.text = inputString;
  }
}
